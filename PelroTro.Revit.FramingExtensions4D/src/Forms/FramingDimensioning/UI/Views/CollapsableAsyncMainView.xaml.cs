/*
 * A WPF window bound to an AsyncMainViewModel that can fold to a narrow 59-unit strip and expand
 * again through a templated "btnCollapse" button. The constructor hooks size and source events. On
 * source initialization the window asks the Desktop Window Manager for unrounded corners and hides
 * the minimize and maximize buttons. The first size change with a nonzero previous width records
 * the working width, locks the width and applies any collapse requested earlier through
 * SetStartAsCollapsed. Each button click swaps Width, the arrow icon and the title between the
 * collapsed and expanded states.
 */
using PelroTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using PelroTro.Wpf.Extensions;
using PelroTro.Wpf.Preload;
using PelroTro.Wpf.Styles.Controls;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace PelroTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class CollapsableAsyncMainView : Window
    {
        /// <summary>
        /// Zero means the expanded width has not been captured yet; OnWindowSizeChanged uses that
        /// to run its setup block once.
        /// </summary>
        private double _widthOnStart;
        /// <summary>
        /// IsCollapsed allows a 1-unit tolerance against this width, while btnCollapseClick
        /// compares for exact equality.
        /// </summary>
        private double _widthCollapsed = 59;
        private string _title = string.Empty;
        private enum DwmWindowCornerPreference
        {
            DWMWCP_DEFAULT = 0,
            DWMWCP_DONOTROUND = 1,
            DWMWCP_ROUND = 2,
            DWMWCP_ROUNDSMALL = 3
        }

        [DllImport("dwmapi.dll", PreserveSig = true)]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);

        /// <summary>
        /// Set by SetStartAsCollapsed and used once, after the first captured size change.
        /// </summary>
        private bool _startCollapsed;

        public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
        {
            // Kept so the title can be restored on expand after a collapse has cleared it.
            _title = title;
            Preloader.Load();
            InitializeComponent();
            DataContext = viewModel;
            SizeChanged += OnWindowSizeChanged;
            SourceInitialized += OnSourceInitialized;
        }
        private void OnSourceInitialized(object sender, EventArgs e)
        {
            IntPtr hwnd = new WindowInteropHelper(this).Handle;
            SetWindowSharpCorners(hwnd); // Set sharp corners for the window
        }
        private void SetWindowSharpCorners(IntPtr hwnd)
        {
            DwmWindowCornerPreference preference = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
            // The size passed is that of an int, matching the enum's int underlying type. The
            // returned HRESULT is not checked.
            DwmSetWindowAttribute(hwnd, 33, ref preference, sizeof(int));
        }
        private void OnCloseClick(object sender, System.Windows.RoutedEventArgs e)
        {
            Window window = (Window)((FrameworkElement)sender).TemplatedParent;
            window.Close();
        }
        protected void OnWindowSizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
        {
            var widthOnStart = e.NewSize.Width;
            var previousWidth = e.PreviousSize.Width;
            // The first sizing from zero is skipped. For example, 0→400 is ignored, and a later
            // 400→420 records 420 as the start width.
            if (_widthOnStart == 0  && previousWidth != 0)
            {
                _widthOnStart = widthOnStart;
                // From here on only the height follows the content, so the explicit Width set for
                // collapse and expand sticks.
                this.SizeToContent = System.Windows.SizeToContent.Height;
                this.Width = widthOnStart;
                if (_startCollapsed)
                {
                    // This runs after Width has just been set to the measured width, so a collapse
                    // requested earlier is reapplied here.
                    this.SetStartAsCollapsed();
                    _startCollapsed = false;
                }
            }
        }

        public override void OnApplyTemplate()
        {
            DependencyObject obj = this.GetTemplateChild("btnCollapse");
            // If the template has no such part, the window simply cannot be toggled.
            if (obj != null)
            {
                ((Button)obj).Click += new RoutedEventHandler(btnCollapseClick);
            }
            base.OnApplyTemplate();
        }
        public void SetStartAsCollapsed()
        {
            _startCollapsed = true;
            DependencyObject obj = this.GetTemplateChild("btnCollapse");
            // Applied at once, but the first captured size change overwrites it, which is why the
            // flag above is kept.
            this.Width = _widthCollapsed;
            if (obj != null)
            {
                (((Button)obj).Content as XamlImage).SetResourceReference(Control.TemplateProperty, "Icon_ArrowsRight");
            }
        }
        public bool IsCollapsed()
        {
            return Math.Abs(this.Width - _widthCollapsed) < 1;
        }

        private void btnCollapseClick(object sender, RoutedEventArgs e)
        {
            if(Width == _widthCollapsed)
            {
                // If the start width was never captured, this restores a width of 0.
                Width = _widthOnStart;
                Button btnCollapse = (Button)sender;
                (btnCollapse.Content as XamlImage).SetResourceReference(Control.TemplateProperty, "Icon_ArrowsLeft");
                Title = _title;
            }
            else
            {
                Width = _widthCollapsed;
                Button btnCollapse = (Button)sender;
                (btnCollapse.Content as XamlImage).SetResourceReference(Control.TemplateProperty, "Icon_ArrowsRight");
                Title = "";
            }
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            // The base call raises SourceInitialized, so OnSourceInitialized sets the corners
            // before the buttons are hidden.
            base.OnSourceInitialized(e);
            WindowExtensions.HideMinimizeAndMaximizeButtons(this);
        }
    }
}
