/*
 * Runs startProtected only once a licence check passes: if the first check fails, the fallback
 * check runs, showing the licence window on a licence exception.
 */
using System;
using Arkance.Licence.UI.WPF.Windows;
using Arkance.Licence.Common.Licence;
using Arkance.Licence.Common.Exceptions;
using Ac.Gui.Forms;

namespace PelroTro.Licensing
{
    public static class LicencingValidation
    {
        public static void StartIfValid(Action startProtected, Action checkArkanceLicencing, ILicenceManager arkanceLicenceManager)
        {
            StartIfValid(startProtected, null, checkArkanceLicencing, arkanceLicenceManager);
        }

        public static void StartIfValid(Action startProtected, Action checkSoftwarePotentialLicencing, Action checkArkanceLicencing, ILicenceManager arkanceLicenceManager)
        {
            try
            {
                bool isValid = PelroTro.Licensing.Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing);
                if (!isValid)
                {
                    try
                    {
                        checkArkanceLicencing();
                    }
                    catch (LicenceException)
                    {
                        WindowLicenceBox.Show(arkanceLicenceManager);
                    }
                    finally
                    {
                        // This is in finally so the activation state is read even after the window
                        // closes; any other exception from the check still reaches the outer
                        // handler after this read.
                        isValid = arkanceLicenceManager.LicenceState == LicenceState.LicenceStatusActivated;
                    }
                }
                if (isValid) startProtected();
            }
            catch (Exception ex)
            {
                // Failures, including those from startProtected, are shown rather than rethrown.
                ExceptionHandler.Show(ex);
            }
        }
    }
}
