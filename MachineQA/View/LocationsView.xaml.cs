/*
 * Code-behind for the locations view: it enables the save button only for a new, unused name and
 * passes list selections on to the LocationsViewModel set as DataContext.
 */
using System;
using System.Linq;
using MachineQA.ViewModel;
using System.Windows.Controls;
using System.Dynamic;
using System.Runtime.CompilerServices;
using MachineQA.Model;

namespace MachineQA.View
{
    /// <summary>
    /// Interaction logic for LocationsView.xaml
    /// </summary>
    public partial class LocationsView : UserControl
    {
        public LocationsView()
        {
            InitializeComponent();
        }
        private void NewLocationNameBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            TryEnableSaveButton();
        }

        private void TryEnableSaveButton()
        {
            // An empty box, or a name that some stored location already has, keeps the button
            // disabled.
            LocationSaveButton.IsEnabled = NewLocationNameBox.Text != string.Empty && Constants.entities.Locations.Where(i => i.Name == NewLocationNameBox.Text).Count() == 0;
        }


        private void LocationsList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only a newly selected LocationViewModel is passed on; clearing the selection leaves
            // SelectedLocation unchanged, and a DataContext of another type throws on the cast.
            if (e.AddedItems.Count > 0 && e.AddedItems[0] is LocationViewModel)
                    ((LocationsViewModel)this.DataContext).SelectedLocation = ((LocationViewModel)e.AddedItems[0]);
        }




    }
}
