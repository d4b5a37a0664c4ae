using System.Linq;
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
            // Save is enabled only for a non-empty name.
            SaveButton.IsEnabled = NewMachineNameBox.Text != string.Empty;
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            // Uses its own context, separate from Constants.entities, so open view models do not
            // see these rows until they query again. The site's location is stored once and then
            // reused; it is saved together with the machine, so a failed save stores neither.
            using (QADatabaseEntities entities = new QADatabaseEntities())
            {
                Location loc = entities.Locations.FirstOrDefault(i => i.Name == "EVLELIO");
                if (loc == null)
                {
                    loc = new Location();
                    loc.Name = "EVLELIO";
                    entities.AddToLocations(loc);
                }

                Machine mach = new Machine();
                mach.Name = NewMachineNameBox.Text;
                mach.Location = loc;
                entities.AddToMachines(mach);
                entities.SaveChanges();
            }
        }

        private void SiteConfiguration_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
