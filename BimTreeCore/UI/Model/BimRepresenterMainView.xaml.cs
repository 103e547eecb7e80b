/*
 * Window bound to the BimRepresenterModel passed into its constructor. The model becomes the
 * DataContext, and its Close event is wired so the model can close the window with a dialog
 * result. ViewLoaded is called once on first load, and a user-initiated close is cancelled
 * whenever the model's CanClose returns false.
 */
using System.ComponentModel;
using System.Windows;
using RalbeMex.BimTreeCore.Models;
using RalbeMex.Wpf.Extensions.Base;

// ReSharper disable once CheckNamespace
namespace RalbeMex.BimTreeCore.UI.Model
{
    public partial class BimRepresenterMainView
    {
        #region Constructors

        public BimRepresenterMainView(BimRepresenterModel bimModel)
        {
            DataContext = bimModel;
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            bimModel.Close += CloseView;
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((BimRepresenterModel)DataContext).ViewLoaded();
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // The cast assumes BimRepresenterModel derives from ViewModelBaseWithUIValidation; any
            // other DataContext makes closing throw InvalidCastException.
            ViewModelBaseWithUIValidation viewModel = (ViewModelBaseWithUIValidation)DataContext;
            if (!viewModel.CanClose())
            {
                e.Cancel = true;
                return;
            }

            // Detaching first means that if the model's CloseView raises Close, this window's
            // CloseView is no longer attached to run during the close already in progress.
            viewModel.Close -= CloseView;
            viewModel.CloseView(true);
        }


        private void CloseView(bool dialogResult)
        {
            DialogResult = dialogResult;
            ((BimRepresenterModel)DataContext).Close -= CloseView;
            Close();
        }

        #endregion Methods
    }
}
