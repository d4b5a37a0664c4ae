using System.Windows;
using System.Windows.Controls;
using MachineQA.Model;

namespace MachineQA
{
    /// <summary>
    /// Interaction logic for SiteManagementDialog.xaml
    /// </summary>
    public partial class SiteManagementDialog : Window
    {
        public SiteManagementDialog()
        {
            InitializeComponent();
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void NewMachineNameBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Any text change enables Save, even one that leaves the box empty.
            SaveButton.IsEnabled = true;
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            // Uses its own context, separate from Constants.entities, so open view models do not
            // see these rows until they query again.
            QADatabaseEntities temp = new QADatabaseEntities();
            Location loc = new Location();
            loc.Name = "EVLELIO";
            temp.AddToLocations(loc);
            // The location is saved first, in its own SaveChanges call, so it is stored even if
            // saving the machine afterwards fails.
            temp.SaveChanges();

            Machine mach = new Machine();
            mach.Name = NewMachineNameBox.Text;
            mach.Location = loc;
            temp.AddToMachines(mach);
            temp.SaveChanges();

        }

        private void SiteConfiguration_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
