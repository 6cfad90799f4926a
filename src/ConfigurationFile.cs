using System;
using System.IO;

namespace Pololu.Jrk
{
    /// <summary>
    /// A settings file: one line for each setting the window holds, its parameter's name and its
    /// value, such as "InputMode 1".
    /// </summary>
    static class ConfigurationFile
    {
        public static void save(StreamWriter writer, IJrkParameterHolder holder)
        {
            foreach (jrkParameter parameter in MainWindow.formParameters)
                writer.WriteLine(parameter + " " + holder.getJrkParameter(parameter));
        }

        /// <summary>
        /// Blank lines are skipped. A line that isn't a parameter name and a value throws, naming
        /// the line; the lines before it are already loaded.
        /// </summary>
        public static void load(StreamReader reader, IJrkParameterHolder holder)
        {
            string line;
            for (int number = 1; (line = reader.ReadLine()) != null; number++)
            {
                string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                    continue;
                jrkParameter parameter;
                uint value;
                if (words.Length != 2 || !Enum.TryParse(words[0], out parameter) || !Enum.IsDefined(typeof(jrkParameter), parameter)
                    || !uint.TryParse(words[1], out value))
                    throw new Exception("Line " + number + " of the settings file could not be read: \"" + line + "\".");
                holder.setJrkParameter(parameter, value);
            }
        }
    }
}
