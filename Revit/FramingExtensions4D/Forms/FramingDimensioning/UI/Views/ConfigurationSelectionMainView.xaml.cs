/*
 * Dialog window that binds a view model, optionally adjusted by a view initializer, and closes
 * with the result the view model raises through its Close event. The subscription is removed both
 * when the view model closes the window and when the window closes by other means.
 */
using RalbeMex.Common.UI.ViewInitialization.ViewInitiliazers;
using RalbeMex.Common.UI.ViewInitialization;
using RalbeMex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using RalbeMex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using System.ComponentModel;
using System.Windows;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  /// <summary>
  /// Interaction logic for ConfigurationSelectionMainView.xaml
  /// </summary>
  public partial class ConfigurationSelectionMainView : Window
  {
    public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel) : this(viewModel, new EmptyViewInitializer()) { }

    public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
    {
      Wpf.Preload.Preloader.Load();
      InitializeComponent();
      viewInitializer.InitializeView(this);
      DataContext = viewModel;
      viewModel.Close += CloseView;
      Closing += ViewClosing;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
      // The constructor accepts the base type, but this cast requires a
      // ConfigurationSelectionMainViewModel.
      var viewModel = (ConfigurationSelectionMainViewModel)DataContext;
      viewModel.Close -= CloseView;
    }

    #region CloseView

    private void CloseView(bool result)
    {
      var viewModel = (ConfigurationSelectionMainViewModel)DataContext;
      // Close below raises Closing again; removing the already removed handler there is a no-op.
      viewModel.Close -= CloseView;
      DialogResult = result;
      Close();
    }

    #endregion
  }
}
