using System.Windows;
using System.Windows.Controls;

namespace MachineQA.View
{
    /// <summary>
    /// Interaction logic for MachineView.xaml
    /// </summary>
    public partial class MachineView : UserControl
    {
        /// <summary>
        /// InitializeComponent must run first; until it does, NameLabel and locationLabel stay
        /// null.
        /// </summary>
        public MachineView()
        {
            InitializeComponent();
        }
    }
}
