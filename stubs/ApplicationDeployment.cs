// Stand-in for ClickOnce's System.Deployment.Application, which Mono lacks: it answers as for a
// program that ClickOnce did not install.
using System;

namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        public static bool IsNetworkDeployed
        {
            get { return false; }
        }

        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidOperationException("This program was not installed by ClickOnce."); }
        }

        public Version CurrentVersion
        {
            get { return null; }
        }
    }
}
