using System;
using System.Collections.Generic;
using Pololu.Jrk;
using System.Windows.Forms;

namespace Pololu.Jrk
{
    // The idea behind having an IJrkParameterHolder is that we have two
    // types of items on this form: things that are read/written directly to
    // the J-Rk and things that are just stored on the PC.  If we account for
    // this difference in the getters and setters, then the rest of the code
    // can access the parameters the same way regardless of wheter there is
    // a J-Rk connected.  The alternative is to have two copies of the entire
    // program, but this would be more trouble to maintain.
    interface IJrkParameterHolder
    {
        void setJrkParameter(jrkParameter parameter, UInt32 value);
        UInt32 getJrkParameter(jrkParameter parameter);
    }

    /// <summary>
    /// PC-side store used when no device is read or written. Assigning a parameter again overwrites
    /// its value.
    /// </summary>
    class CachedParameters : IJrkParameterHolder
    {
        private Dictionary<jrkParameter, UInt32> dictionary =
            new Dictionary<jrkParameter, UInt32>();

        public void setJrkParameter(jrkParameter parameter, UInt32 value)
        {
            dictionary[parameter] = value;
        }

        public UInt32 getJrkParameter(jrkParameter parameter)
        {
            // Reading a parameter that was never set throws KeyNotFoundException; no default is
            // returned.
            return dictionary[parameter];
        }
    }
}
