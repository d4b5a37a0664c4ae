using System.Reflection;
using System.Windows;

namespace MachineQA
{
    /// <summary>
    /// Interaction logic for AboutBox.xaml: shows the program's title and version; its OK button
    /// is the dialog's cancel button, so a click closes it.
    /// </summary>
    public partial class AboutBox : Window
    {
        public AboutBox()
        {
            InitializeComponent();
            VersionLabel.Content = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
