using System;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using MachineQA.Model;
using MachineQA.ViewModel;


namespace MachineQA.View
{
    /// <summary>
    /// Interaction logic for MachinesView.xaml
    /// </summary>
    public partial class MachinesView : UserControl
    {
        #region Constructor

        public MachinesView()
        {
            InitializeComponent();
        }

        #endregion // Constructor
        #region External Event Handlers

        private void NewMachineNameBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            TryEnableSaveButton();
        }

        private void TryEnableSaveButton()
        {
            
            // Save is enabled only for a non-empty name, a chosen location and no machine with
            // that name at that location. The query runs against the shared context on every
            // keystroke.
            MachineSaveButton.IsEnabled = NewMachineNameBox.Text != string.Empty && LocationCombobox.SelectedItem != null && 
                                    (Constants.entities.Machines.Where(i => i.Name == NewMachineNameBox.Text && i.Location.Name == ((LocationViewModel)this.LocationCombobox.SelectedValue).Name)).Count() == 0;
        }

        /// <summary>
        /// NewMachine returns a new wrapper on each read, but the location set here still reaches
        /// the one shared unsaved machine. Only a picked location is passed on; the selection
        /// clears when AvailableLocations is read again after a save.
        /// </summary>
        private void LocationCombobox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (LocationCombobox.SelectedItem != null)
                ((MachinesViewModel)DataContext).NewMachine.Location = (LocationViewModel)LocationCombobox.SelectedItem;
            TryEnableSaveButton();
        }

        private void ShowButton_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show(((MachinesViewModel)DataContext).NewMachine.Name);
        }

        private void MachinesList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only a newly selected MachineViewModel is passed on; clearing the selection leaves
            // SelectedMachine unchanged.
            if (e.AddedItems.Count > 0 && (e.AddedItems[0] as MachineViewModel) != null)
                ((MachinesViewModel)DataContext).SelectedMachine = (MachineViewModel)e.AddedItems[0];
        }
        #endregion // External Event Handlers

        private void MachineDeleteButton_Click(object sender, RoutedEventArgs e)
        {
            MachinesList.UpdateLayout();
        }
    }
}
