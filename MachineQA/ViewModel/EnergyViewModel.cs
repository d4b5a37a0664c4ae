/*
 * Holds one Energy and its EnergyRepository for the energies workspace; the DisplayName comes from
 * a resource string, so it is the same for every Energy.
 */
using MachineQA.DataAccess;
using MachineQA.Model;
using MachineQA.Properties;

namespace MachineQA.ViewModel
{
    /// <summary>
    /// Wraps one Energy for the energies workspace.
    /// </summary>
    public class EnergyViewModel : WorkspaceViewModel
    {
        /// <summary>
        /// Neither argument is checked for null; both are stored as given.
        /// </summary>
        public EnergyViewModel(Energy energy, EnergyRepository energyRepository)
        {
            _energy = energy;
            _energyRepository = energyRepository;
        }

        public override string DisplayName
        {
            get
            {
                return Resources.EnergyViewModel_DisplayName;
            }
        }

        #region Private Members
        private readonly Energy _energy;
        private readonly EnergyRepository _energyRepository;
        #endregion
    }
}
