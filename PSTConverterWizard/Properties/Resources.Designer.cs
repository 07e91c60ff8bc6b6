using System.Resources;

namespace PSTConverterWizard.Properties
{
    /// <summary>
    /// The strings of Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("PSTConverterWizard.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static string converionCompleted
        {
            get { return ResourceManager.GetString("converionCompleted"); }
        }

        internal static string trialSaveMsg
        {
            get { return ResourceManager.GetString("trialSaveMsg"); }
        }

        internal static string generatedReportDestriation
        {
            get { return ResourceManager.GetString("generatedReportDestriation"); }
        }

        internal static string pleaseRegister
        {
            get { return ResourceManager.GetString("pleaseRegister"); }
        }

        internal static string seeFullVersion
        {
            get { return ResourceManager.GetString("seeFullVersion"); }
        }

        internal static string pleaseFinishProcess
        {
            get { return ResourceManager.GetString("pleaseFinishProcess"); }
        }

        internal static string resClosing
        {
            get { return ResourceManager.GetString("resClosing"); }
        }
    }
}
