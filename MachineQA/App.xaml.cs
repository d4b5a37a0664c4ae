/*
 * Creates the main window and its view model at startup, binds them, and closes the window when
 * the view model raises RequestClose.
 */
using System;
using System.Windows;

namespace MachineQA
{

    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            this.ShutdownMode = ShutdownMode.OnLastWindowClose;
            base.OnStartup(e);

            var window = new MainWindow();
            var viewModel = new ViewModel.MainWindowViewModel();
            EventHandler handler = null;
            // The handler unsubscribes itself before closing, so it runs at most once.
            handler = delegate { viewModel.RequestClose -= handler; window.Close(); };
            viewModel.RequestClose += handler;

            window.DataContext = viewModel;
            window.Show();
        }
    }
}
