/*
 * Lets the user view and add energies, each a numeric value tied to a modality, working directly
 * on the shared Constants.entities context. On load it makes sure the photons and electrons
 * modalities exist, fills the list box and binds the combo box to modality names. Typing in the
 * value box or changing the modality reruns validation, which enables saving only for a number not
 * already stored for that modality and trims or clears text that can't parse. Saving adds the
 * energy, detaches it if the save fails, and rebuilds the list either way.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using MachineQA.Model;

namespace MachineQA
{
    /// <summary>
    /// Interaction logic for EnergiesTab.xaml
    /// </summary>
    public partial class EnergiesTab : UserControl
    {
        public EnergiesTab()
        {
            InitializeComponent();
            
        }
        
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Runs before the list and combo box are filled, so a newly added modality shows up in
            // them.
            AddPhotonsAndElectronsIfNeeded();
            InitializeEnergyListbox();

            ModalityComboBox.DataContext = Constants.entities.Modalities.Select(i => i.Name);
        }

        private void InitializeEnergyListbox()
        {
            EnergiesListbox.Items.Clear();
            // Sorted by modality name, then value: for example electrons 6 and 9 come before
            // photons 6 and 18.
            foreach (Energy e in Constants.entities.Energies.OrderBy(i=>i.Modality.Name).ThenBy(i=>i.value).ToList())
            {
                StackPanel internalPanel = new StackPanel();
                internalPanel.Orientation = Orientation.Horizontal;
                Label value = new Label();
                value.Content = e.value;
                Label label = new Label();
                // Only photons and electrons get a unit; any other modality shows its own name
                // after the value, so 6 with photons reads "6 MV".
                switch (e.Modality.Name)
                {
                    case ("photons"):
                        label.Content = "MV";
                        break;
                    case ("electrons"):
                        label.Content = "MeV";
                        break;
                    default:
                        label.Content = e.Modality.Name;
                        break;
                }
                label.Margin = new Thickness(2, 0, 0, 0);
                internalPanel.Children.Add(value);
                internalPanel.Children.Add(label);
                EnergiesListbox.Items.Add(internalPanel);
            }
        }

        /// <summary>
        /// Each modality is checked and saved on its own, so a failure adding one does not stop the
        /// other: a modality that fails to save is detached from the shared context, so no later
        /// save sends it again. Errors are shown to the user and not rethrown.
        /// </summary>
        private void AddPhotonsAndElectronsIfNeeded()
        {
            if (Constants.entities.Modalities.Where(i => i.Name == "photons").Count() == 0)
            {
                    Modality photons = new Modality();
                    try
                    {
                        photons.Name = "photons";
                        Constants.entities.Modalities.AddObject(photons);
                        Constants.entities.SaveChanges();
                    }
                    catch
                    (Exception exc)
                    {
                       Constants.entities.Detach(photons);
                       MessageBox.Show("Problem while adding missing photon modality:\n" + exc.Message);
                    }
            }
            // Checked after the photons block, so whether electrons is added doesn't depend on
            // photons saving.
            if (Constants.entities.Modalities.Where(i => i.Name == "electrons").Count() == 0)
            {
                Modality electrons = new Modality();
                try
                {
                    electrons.Name = "electrons";
                    Constants.entities.Modalities.AddObject(electrons);
                    Constants.entities.SaveChanges();
                }
                catch
                (Exception exc)
                {
                    Constants.entities.Detach(electrons);
                    MessageBox.Show("Problem while adding missing electron modality:\n" + exc.Message);
                }
            }
        }

        

        private void NewEnergyNameBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            TryEnableSaveButton();
        }

        private void TryEnableSaveButton()
        {           
            double enteredValue;
            if (Double.TryParse(NewEnergyNameBox.Text, out enteredValue))
            {
                // Needs a selected modality and no stored energy with the same value in it; with
                // "6" typed and photons selected, the button stays disabled if a 6 MV energy
                // exists. SelectedValue is a string because the combo box is bound to modality
                // names.
                EnergySaveButton.IsEnabled = (NewEnergyNameBox.Text != String.Empty) && (this.ModalityComboBox.SelectedItem != null) && Constants.entities.Energies.Where(i => i.value == enteredValue && i.Modality.Name == ((String)ModalityComboBox.SelectedValue)).Count() == 0;
            }
            else
            {
                String num = NewEnergyNameBox.Text;
                // Fewer than 3 parts means at most one '.'; "1.2.3" splits into 3 parts and goes
                // to the clearing branch.
                if (num.Split('.').Count() < 3)
                {
                    // Empty text fails TryParse but has nothing to trim, so it is left alone.
                    if (num.Length > 0)
                    {
                        // Detached while Text is set here so the assignment doesn't re-enter this
                        // method and show the message again.
                        NewEnergyNameBox.TextChanged -= new TextChangedEventHandler(NewEnergyNameBox_TextChanged);
                        // Drops characters from the end until the text parses or is empty: "12a"
                        // becomes "12", while "a5" becomes "a" and then "".
                        while ((num.Length > 0) && (!Double.TryParse(num, out enteredValue)))
                        {
                            num = num.Substring(0, num.Length - 1);
                        }
                        NewEnergyNameBox.Text = num;
                        MessageBox.Show("Entered a character that can't be part of a number. Please enter only numeric values.Units will be generated automatically for photon and electron energies.");
                        NewEnergyNameBox.TextChanged += new TextChangedEventHandler(NewEnergyNameBox_TextChanged);
                    }
                }
                else
                {
                    MessageBox.Show("More than one decimal point was found. Value has been cleared please re-enter the value desired.");
                    NewEnergyNameBox.TextChanged -= new TextChangedEventHandler(NewEnergyNameBox_TextChanged);
                    NewEnergyNameBox.Text = "";
                    NewEnergyNameBox.TextChanged += new TextChangedEventHandler(NewEnergyNameBox_TextChanged);
                }

            }
        }

        private void EnergySaveButton_Click(object sender, RoutedEventArgs e)
        {
            // The modality is looked up by the name shown in the combo box; First() throws if none
            // has that name.
            Energy newEnergy = new Energy(){value = Double.Parse(NewEnergyNameBox.Text), Modality = Constants.entities.Modalities.Where(i=>i.Name==((String)ModalityComboBox.SelectedValue)).First()};
            Constants.entities.Energies.AddObject(newEnergy);
            try
            {
                Constants.entities.SaveChanges();
                // Disabled after success because the same value and modality would now be a
                // duplicate.
                EnergySaveButton.IsEnabled = false;
            }
            catch (Exception exc)
            {
                // Detached so that the next save doesn't send the failed energy again.
                Constants.entities.Detach(newEnergy);
                MessageBox.Show("There was a problem loading the new energy. Error: \n" + exc.Message);
            }
            // Rebuilt whether or not the save worked, so the list matches what the context returns
            // now.
            InitializeEnergyListbox();
        }

        private void ModalityComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            TryEnableSaveButton();
        }
    }
}
