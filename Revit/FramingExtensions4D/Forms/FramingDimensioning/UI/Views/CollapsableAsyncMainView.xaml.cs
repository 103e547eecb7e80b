/*
 * Shows a view model in a window that toggles between a 59-wide strip and the width recorded at
 * startup. The size handler records that width from the first real resize, switches the window to
 * content-driven height, and reapplies a collapse that SetStartAsCollapsed requested early. The
 * template's collapse button, wired in OnApplyTemplate, flips the width, arrow icon and title.
 * Once the native handle exists, the window requests unrounded corners and hides minimize and
 * maximize.
 */
using RalbeMex.Common;
using RalbeMex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Threading;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  /// <summary>
  /// Interaction logic for CollapsableAsyncMainView.xaml
  /// </summary>
  public partial class CollapsableAsyncMainView : Window
  {

    /// <summary>
    /// Collapsed width; IsCollapsed treats any width within 1 of it as collapsed.
    /// </summary>
    private double _widthCollapsed = 59;
    /// <summary>
    /// Expanded width, zero until OnWindowSizeChanged records it; the zero doubles as the
    /// not-yet-recorded flag.
    /// </summary>
    private double _widthOnStart;
    /// <summary>
    /// Set by SetStartAsCollapsed and cleared once the collapse has been reapplied after startup
    /// sizing.
    /// </summary>
    private bool _startCollapsed;
    private string _title = string.Empty;

    [DllImport("dwmapi.dll")]
    static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);

    enum DwmWindowCornerPreference
    {
      DWMWCP_DEFAULT = 0,
      DWMWCP_DONOTROUND = 1,
      DWMWCP_ROUND = 2,
      DWMWCP_ROUNDSMALL = 3
    }

    public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
    {
      _title = title;
      Wpf.Preload.Preloader.Load();
      InitializeComponent();
      DataContext = viewModel;

      SizeChanged += OnWindowSizeChanged;
      SourceInitialized += OnSourceInitialized;
    }

    private void OnSourceInitialized(object sender, EventArgs e)
    {
      var hwnd = new WindowInteropHelper(this).Handle;
      SetWindowSharpCorners(hwnd);
    }

    private void SetWindowSharpCorners(IntPtr hwnd)
    {
      var value = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
      // The last argument is the byte size of the int-backed enum passed by reference.
      DwmSetWindowAttribute(hwnd, 33, ref value, 4);
    }

    private void OnCloseClick(object sender, RoutedEventArgs e)
    {
      // The sender sits in the window's control template, so its templated parent is the window
      // itself.
      var w = (Window)((FrameworkElement)sender).TemplatedParent;
      w.Close();

    }

    protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
    {
      var newSize = e.NewSize.Width;
      var oldSize = e.PreviousSize.Width;

      // Runs once: the first event, whose previous width is 0, is skipped, and setting Width or
      // collapsing below re-enters with _widthOnStart already nonzero.
      if (_widthOnStart == 0 && oldSize != 0)
      {
        _widthOnStart = newSize;
        //we need to resize the height of the window, on start and when we have a good value for the updated width 
        SizeToContent = SizeToContent.Height;
        Width = newSize;
        if (_startCollapsed)
        {
          SetStartAsCollapsed();
          // Cleared after the call because SetStartAsCollapsed sets the flag again.
          _startCollapsed = false;
        }
      }

    }

    public override void OnApplyTemplate()
    {
      DependencyObject btnCollapse = this.GetTemplateChild("btnCollapse");
      if (btnCollapse != null)
      {
        ((Button)btnCollapse).Click += btnCollapseClick;
      }
      base.OnApplyTemplate();
    }

    public void SetStartAsCollapsed()
    {
      _startCollapsed = true;
      DependencyObject btnCollapse = this.GetTemplateChild("btnCollapse");
      Width = _widthCollapsed;
      if (btnCollapse != null)
      {
        (((Button)btnCollapse).Content as Wpf.Styles.Controls.XamlImage).SetResourceReference(Control.TemplateProperty, "Icon_ArrowsRight");

      }
    }

    public bool IsCollapsed()
    {
      // Tolerance of 1, e.g. 59.5 counts as collapsed and 60 does not.
      return Math.Abs(Width - _widthCollapsed) < 1;
    }

    private void btnCollapseClick(object sender, RoutedEventArgs e)
    {
      // Expanding restores the stored title and the left arrow; collapsing clears the title and
      // shows the right arrow.
      if (Width == _widthCollapsed)
      {
        Width = _widthOnStart;
        ((sender as Button).Content as Wpf.Styles.Controls.XamlImage).SetResourceReference(Control.TemplateProperty, "Icon_ArrowsLeft");
        Title = _title;
      }
      else
      {
        Width = _widthCollapsed;
        ((sender as Button).Content as Wpf.Styles.Controls.XamlImage).SetResourceReference(Control.TemplateProperty, "Icon_ArrowsRight");
        Title = "";
      }

    }

    protected override void OnSourceInitialized(EventArgs e)
    {
      base.OnSourceInitialized(e);
      // base.OnSourceInitialized raises SourceInitialized, so the corner handler runs before the
      // buttons are hidden.
      WindowExtensions.HideMinimizeAndMaximizeButtons(this);
    }


  }
}
