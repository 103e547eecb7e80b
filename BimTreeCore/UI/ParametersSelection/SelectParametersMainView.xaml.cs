/*
 * Dialog window driven by a ViewModelBase DataContext set outside the constructor. The view model
 * is told once that the view has loaded, can veto a user close through CanClose, and is asked to
 * CloseView(true) when the close goes ahead.
 */
using System.ComponentModel;
using System.Windows;

using RalbeMex.Wpf.Extensions.Base;
using RalbeMex.Wpf.Preload;

namespace RalbeMex.BimTreeCore.UI.ParametersSelection
{
    public partial class SelectParametersMainView
    {
        public SelectParametersMainView()
        {
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }
        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((ViewModelBase)DataContext).ViewLoaded();
            // Unsubscribing keeps ViewLoaded to one call if Loaded fires again.
            Loaded -= MainView_Loaded;
        }
        private void ViewClosing(object sender, CancelEventArgs e)
        {
            ViewModelBase viewModel = (ViewModelBase)DataContext;
            if (!viewModel.CanClose())
            {
                e.Cancel = true;
                return;
            }

            viewModel.Close -= CloseView;
            viewModel.CloseView(true);
        }

        public void CloseView(bool dialogResult)
        {
            DialogResult = dialogResult;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }

    }
}
