/*
 * Drives a window that toggles between its starting width and a 59-unit collapsed strip. The first
 * resize with a nonzero previous width records the starting width and restricts SizeToContent to
 * height, so later width assignments take effect. The collapse button from the template switches
 * the width, its arrow icon and the title. When the native handle exists, the window asks DWM for
 * unrounded corners and hides its minimize and maximize buttons.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using QuareTor.Wpf.Controls;
using QuareTor.Wpf.Preload;
using QuareTor.Wpf.Styles.Controls;

namespace QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class CollapsableAsyncMainView
    {
        #region WindowRoundingFix

        /// <summary>
        /// Corner preference values passed to DwmSetWindowAttribute; only DWMWCP_DONOTROUND is
        /// used.
        /// </summary>
        private enum DwmWindowCornerPreference { DWMWCP_DEFAULT = 0, DWMWCP_DONOTROUND = 1, DWMWCP_ROUND = 2, DWMWCP_ROUNDSMALL = 3 }

        [DllImport("dwmapi.dll")]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);

        #endregion
        #region Collapse

        /// <summary>
        /// Stays 0 until the first qualifying size change; expanding returns to this width.
        /// </summary>
        private double _widthOnStart;
        private double _widthCollapsed = 59;
        /// <summary>
        /// Set by SetStartAsCollapsed so the collapse can be applied again once the starting width
        /// is known.
        /// </summary>
        private bool _startCollapsed;

        #endregion

        #region Title

        private string _title = string.Empty;

        /// <summary>
        /// Passing no title leaves _title null, so expanding later sets a null Title.
        /// </summary>
        public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null) : base()
        {
            _title = title;
            Preloader.Load();
            InitializeComponent();
            DataContext = viewModel;

            SizeChanged += OnWindowSizeChanged;
            SourceInitialized += OnSourceInitialized;
        }

        #endregion

        private void OnSourceInitialized(object sender, EventArgs e)
        {
            var hwnd = new System.Windows.Interop.WindowInteropHelper(this).Handle;

            SetWindowSharpCorners(hwnd);
        }

        private void SetWindowSharpCorners(IntPtr hwnd)
        {
            DwmWindowCornerPreference attribute = DwmWindowCornerPreference.DWMWCP_DONOTROUND;

            // The return code of the native call is ignored, so a failure leaves the default
            // corners in place.
            DwmSetWindowAttribute(hwnd, 33, ref attribute, Marshal.SizeOf(attribute));
        }

        /// <summary>
        /// Requires the sender to be an element of a window's control template, because its
        /// TemplatedParent is cast to Window.
        /// </summary>
        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            ((Window)((FrameworkElement)sender).TemplatedParent).Close();
        }

        #region Collapsing

        protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            var newSize = e.NewSize.Width;
            var oldSize = e.PreviousSize.Width;

            // A change from width 0 is the initial layout and is skipped. For example, a change
            // from 800 to 820 records 820, pins that width, and stops reapplying because
            // _widthOnStart is no longer 0.
            if (_widthOnStart == 0 && oldSize != 0)
            {
                _widthOnStart = newSize;

                SizeToContent = SizeToContent.Height;

                Width = newSize;

                // The flag is cleared after the call because SetStartAsCollapsed sets it to true
                // again.
                if (_startCollapsed)
                {
                    SetStartAsCollapsed();

                    _startCollapsed = false;
                }
            }
        }

        public override void OnApplyTemplate()
        {
            // The collapse handler is attached only if the template has a part named btnCollapse.
            var button = GetTemplateChild("btnCollapse");

            if (button != null)
            {
                ((Button)button).Click += btnCollapseClick;
            }

            base.OnApplyTemplate();
        }

        public void SetStartAsCollapsed()
        {
            _startCollapsed = true;

            var button = GetTemplateChild("btnCollapse");

            // Changing the width raises SizeChanged, which can record this width as the starting
            // width if it is the first qualifying change.
            Width = _widthCollapsed;

            if (button != null)
            {
                ((XamlImage)((Button)button).Content).SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
            }
        }

        public bool IsCollapsed()
        {
            // Allows a difference below 1 unit, while btnCollapseClick compares the width for
            // exact equality.
            return Math.Abs(Width - _widthCollapsed) < 1;
        }


        private void btnCollapseClick(object sender, RoutedEventArgs e)
        {
            // Exactly 59 expands to the recorded width and restores the title; any other width
            // collapses and blanks the title.
            if (Width == _widthCollapsed)
            {
                Width = _widthOnStart;

                ((XamlImage)((Button)sender).Content).SetResourceReference(TemplateProperty, "Icon_ArrowsLeft");

                Title = _title;
            }
            else
            {
                Width = _widthCollapsed;

                ((XamlImage)((Button)sender).Content).SetResourceReference(TemplateProperty, "Icon_ArrowsRight");

                Title = "";
            }
        }


        #endregion

        /// <summary>
        /// The base call raises SourceInitialized, which runs OnSourceInitialized(object,
        /// EventArgs) and applies the sharp corners before the buttons are hidden.
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);

            WindowExtensions.HideMinimizeAndMaximizeButtons(this);
        }
    }
}
