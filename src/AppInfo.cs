/*
 * Reports the program's version: the full ClickOnce deployment version when network-deployed,
 * otherwise the assembly version cut to major and minor.
 */
using System;
using System.Reflection;
using System.Deployment.Application;

namespace Pololu.Jrk
{
    class AppInfo
    {
        public static string versionNumber
        {
            get
            {
                if (ApplicationDeployment.IsNetworkDeployed)
                {
                    return ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
                }
                else
                {
                    Version application_version = Assembly.GetAssembly(typeof(AppInfo)).GetName().Version;
                    return application_version.Major + "." + application_version.Minor;
                }
            }
        }
    }
}
