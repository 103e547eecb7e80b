/*
 * Dialog window for a settings view model, closed either by the view model's Close event or by the
 * user. Either path detaches the window from that event; only the user path also calls
 * CloseView(false) on the view model, forces a false dialog result and clears DataContext.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Autodesk.Revit.DB;
using RalbeMex.Common.UI.ViewInitialization;
using RalbeMex.Common.UI.ViewInitialization.ViewInitiliazers;
using RalbeMex.Revit.Extentions;
using RalbeMex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using RalbeMex.Wpf.Styles.Controls;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  /// <summary>
  /// Interaction logic for ConfigurationSettingsMainView.xaml
  /// </summary>
  public partial class ConfigurationSettingsMainView : Window
  {
    public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel) : this(viewModel, new EmptyViewInitializer()) { }

    public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
    {
      InitializeComponent();
      viewInitializer.InitializeView(this);
      DataContext = viewModel;
      viewModel.Close += CloseView;
      Closing += ViewClosing;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
      // Detached first so a repeated Closing doesn't run this cleanup again.
      Closing -= ViewClosing;

      var viewModel = (ConfigurationSettingsMainViewModel)DataContext;
      viewModel.Close -= CloseView;
      viewModel.CloseView(false);
      DialogResult = false;
      DataContext = null;
    }

    private void CloseView(bool result)
    {
      // Detached before Close so closing at the view model's request keeps its result instead of
      // reporting false.
      Closing -= ViewClosing;

      var viewModel = (ConfigurationSettingsMainViewModel)DataContext;
      viewModel.Close -= CloseView;
      DialogResult = result;
      Close();
    }
  }
}
