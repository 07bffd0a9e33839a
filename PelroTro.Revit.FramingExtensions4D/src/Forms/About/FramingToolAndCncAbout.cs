using Ac.Products;

namespace PelroTro.Revit.FramingExtensions4D.Forms.About
{
    /// <summary>
    /// This is just a static holder class to generate the common about window.
    /// </summary>
    public static class FramingToolAndCncAbout
    {

        /// <summary>
        /// Shows license info window.
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="p"></param>
        /// <param name="cid"></param>
        /// <param name="defaultAboutText"></param>
        /// <param name="currentToolName"></param>
        /// <param name="title"></param>
        public static void ShowAboutInfo(InstalledPackageBase ip, 
                                    Package p, 
                                    string cid,
                                    string defaultAboutText, 
                                    string currentToolName,
                                    string title)
        {

            // The text passed in as defaultAboutText is never used here; the window always shows
            // this fixed note about the CNC Exporter instead.
            string aboutText = "Note: This " + currentToolName + " release requires the latest release of CNC Exporter";

  
            FormAbout aboutWindow;

            // Licence copying stays turned off for this window, because false is always passed in.
            bool allowLicenceCopy = false;


            aboutWindow = new FormAbout(ip, 
                                        p, 
                                        cid, 
                                        aboutText, 
                                        allowLicenceCopy)
            { 
                Text = title
            };
            


            // The call is modal and blocks until the user closes the window.
            aboutWindow.ShowDialog();

        }

    }
}
