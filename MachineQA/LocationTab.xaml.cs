/*
 * Code-behind for a tab that shows stored location names and saves a new location typed by the
 * user, working directly on the shared Constants.entities context rather than through
 * LocationRepository.
 */
using System;
using System.Linq;
using MachineQA.View;
using System.Windows;
using System.Windows.Controls;
using MachineQA.Model;

namespace MachineQA
{
    public partial class LocationTab : UserControl
    {
        public LocationTab()
        {
            InitializeComponent();
          
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            LocationsListbox.DataContext = Constants.entities.Locations.Select(i => i.Name).ToList();
        }

        private void NewLocationNameBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            TryEnableSave();
        }

        private void TryEnableSave()
        {
            // Enabled only when no stored location already has the typed name; the check runs a
            // query against the context on every text change.
            LocationSaveButton.IsEnabled = !Constants.entities.Locations.Select(i => i.Name).Contains(NewLocationNameBox.Text);
        }

        private void LocationSaveButton_Click(object sender, RoutedEventArgs e)
        {
            Location location = new Location();
            location.Name = NewLocationNameBox.Text;
            Constants.entities.AddToLocations(location);
            try
            {
                Constants.entities.SaveChanges();
                LocationSaveButton.IsEnabled = false;
            }
            catch (Exception exc)
            {
                MessageBox.Show("There was a problem loading the new location. Error: \n" + exc.Message);
            }
            // Clearing and resetting the DataContext rebinds the list box to a fresh list of
            // names, which includes the new location after a successful save.
            LocationsListbox.DataContext = null;
            LocationsListbox.DataContext = Constants.entities.Locations.Select(i => i.Name).ToList();
        }
    }
}
