/*
 * Forwards localization calls to the Ac.Mui Localization class, passing this assembly when looking
 * up strings.
 */
using System.Windows;
using System.Windows.Forms;
using Ac.Mui;
 

namespace PelroTro.SmartBrowser.Mui;

public static class SmartBrowserMui {
    /// <summary>
    /// NoInlining keeps GetExecutingAssembly returning this assembly; if the method were inlined
    /// into a caller in another assembly, it could return the caller's assembly instead.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string GetString(string mlCode, string defaultValue = "") {
        return Localization.GetString(System.Reflection.Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
    }
    
    public static void SetControlsText(Control container) {
        Localization.SetControlsText(container);
    }
}

public class SmartBrowserMuiHack {
}
