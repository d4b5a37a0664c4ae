/*
 * Hosts the main content area and opens modal dialogs for site setup and the about box. On load,
 * the window closes itself if it has no content; otherwise it is made visible.
 */
using System.Windows;
using System.Xml.Serialization;
using System.Windows.Controls.Primitives;

namespace MachineQA
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
		
        private void SetupButton_Click(object sender, RoutedEventArgs e)
        {
            SiteManagementDialog s = new SiteManagementDialog();
            // ShowDialog is modal, so input to the main window is blocked until the site dialog
            // closes.
            s.ShowDialog();
        }
		
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // With no content to show, the window closes itself instead of appearing empty.
            if(MainContent.Content == null)
            {
                Close();
            }
            else
            {
                Visibility = Visibility.Visible;
            }
        }

        private void AboutMenuItem_Click(object sender, RoutedEventArgs e)
        {
            AboutBox about = new AboutBox();
            about.ShowDialog();
        }
		
        private void SetupTab_GotFocus(object sender, RoutedEventArgs e) 
        {}
    }
}
