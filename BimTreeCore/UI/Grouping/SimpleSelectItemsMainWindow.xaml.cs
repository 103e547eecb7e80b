/*
 * Dialog window that relies on a ViewModelBase DataContext assigned from outside the constructor.
 * On first load the view model is told the view is ready. When the user closes the window, the
 * view model can veto the close through CanClose, and if it allows it, it is asked to
 * CloseView(true).
 */
using System.ComponentModel;
using System.Windows;
using RalbeMex.Wpf.Preload;

namespace RalbeMex.BimTreeCore.UI.Grouping
{
    public partial class SimpleSelectItemsMainWindow
    {
        public SimpleSelectItemsMainWindow()
        {
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((Wpf.Extensions.Base.ViewModelBase)DataContext).ViewLoaded();
            // Removing the handler keeps ViewLoaded to a single call even if Loaded fires again,
            // for example after the window is re-parented.
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var viewModel = (Wpf.Extensions.Base.ViewModelBase)DataContext;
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
            // Setting DialogResult ends a ShowDialog call with this value, which the caller
            // receives.
            DialogResult = dialogResult;
            ((Wpf.Extensions.Base.ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
