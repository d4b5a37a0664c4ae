/*
 * Code-behind for a user control whose constructor only loads its XAML content through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace MachineQA.View
{
    /// <summary>
    /// Interaction logic for LocationView.xaml
    /// </summary>
    public partial class LocationView : UserControl
    {
        #region Constructor

        public LocationView()
        {
            InitializeComponent();
        }

        #endregion // Constructor
    }
}
