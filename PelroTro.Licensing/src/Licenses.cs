using System;

namespace PelroTro.Licensing
{
    public static class Licenses
    {
        /// <summary>
        /// True when the Software Potential licence check runs through; false for no check or one
        /// that throws.
        /// </summary>
        public static bool IsSpLicenceValid(Action checkSoftwarePotentialLicencing)
        {
            if (checkSoftwarePotentialLicencing == null)
                return false;

            try
            {
                checkSoftwarePotentialLicencing();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
