/*
 * Code-behind for a settings view that only loads its XAML; it adds no fields, handlers or view
 * model calls of its own.
 */
#region Usings

using System.Windows.Controls;
using System.Reflection;

#endregion

namespace PelroTro.Revit.SmartWalls.UI.InterlockSplit
{
    /// <summary>
    ///     Interaction logic for InterlockSplitSettingView.xaml
    /// </summary>
    [Obfuscation]
    public partial class InterlockSplitSettingView
    {
        #region Construct

        public InterlockSplitSettingView()
        {
            InitializeComponent();
        }


        #endregion
    }
}
