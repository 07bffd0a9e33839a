// Stand-in for the Arkance licence library. It never grants a licence: the manager's state is never
// activated and its licence check always throws; no key, setting or date changes that.
using System;
using Arkance.Licence.Common.Exceptions;

namespace Arkance.Licence.Common.Licence
{
    public enum LicenceState
    {
        LicenceStatusNotActivated,
        LicenceStatusActivated
    }

    public interface ILicenceManager
    {
        LicenceState LicenceState { get; }
    }

    /// <summary>
    /// The licence manager of one product.
    /// </summary>
    public class LicenceManager : ILicenceManager
    {
        public LicenceManager(string productName)
        {
            ProductName = productName;
        }

        public string ProductName { get; }

        public LicenceState LicenceState => LicenceState.LicenceStatusNotActivated;

        /// <summary>
        /// Always refuses.
        /// </summary>
        public void CheckLicence()
        {
            throw new LicenceException("No licence is activated for " + ProductName + ".");
        }
    }
}

namespace Arkance.Licence.Common.Exceptions
{
    public class LicenceException : Exception
    {
        public LicenceException(string message) : base(message) { }
    }
}

namespace Arkance.Licence.UI.WPF.Windows
{
    using Arkance.Licence.Common.Licence;

    /// <summary>
    /// No window here: the licence box reports the manager's state on the console.
    /// </summary>
    public static class WindowLicenceBox
    {
        public static void Show(ILicenceManager licenceManager)
        {
            Console.WriteLine("Licence: " + licenceManager.LicenceState);
        }
    }
}
