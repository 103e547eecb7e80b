/*
 * Dialog window for a dimension configuration view model with two close paths: the view model's
 * Close event keeps its result, while a user close calls CloseView(false) on the view model, sets
 * a false dialog result and drops DataContext. On first load it calls the view model's Load.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Interop;
using RalbeMex.Common.UI.ViewInitialization.ViewInitiliazers;
using RalbeMex.Common.UI.ViewInitialization;
using RalbeMex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  /// <summary>
  /// Interaction logic for DimensionConfigurationMainView.xaml
  /// </summary>
  public partial class DimensionConfigurationMainView : Window
  {
    public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel) : this(viewModel, new EmptyViewInitializer()) { }

    public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel, IViewInitializer viewInitializer)
    {
      Wpf.Preload.Preloader.Load();
      InitializeComponent();
      viewInitializer.InitializeView(this);
      DataContext = viewModel;
      Loaded += Load;
      viewModel.Close += CloseView;
      Closing += ViewClosing;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
      // Removed first so no later Closing repeats the false result and view model call.
      Closing -= ViewClosing;

      var viewModel = (DimensionConfigurationMainViewModel)DataContext;
      viewModel.Close -= CloseView;
      viewModel.CloseView(false);
      DialogResult = false;
      DataContext = null;
    }

    private void CloseView(bool result)
    {
      // Detaching ViewClosing keeps Close from overwriting the result with false.
      Closing -= ViewClosing;

      var viewModel = (DimensionConfigurationMainViewModel)DataContext;
      viewModel.Close -= CloseView;
      DialogResult = result;
      Close();
    }

    private void Load(object sender, EventArgs args)
    {
      // Unsubscribed so Load runs only for the first Loaded event.
      Loaded -= Load;
      var viewModel = (DimensionConfigurationMainViewModel)DataContext;
      viewModel.Load();
    }


  }
}
