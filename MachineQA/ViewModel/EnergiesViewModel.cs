/*
 * Workspace that wraps every stored energy in an EnergyViewModel for display, seeding a default
 * energy first when the store has none.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using MachineQA.DataAccess;
using MachineQA.Model;

namespace MachineQA.ViewModel
{
    class EnergiesViewModel : WorkspaceViewModel
    {
        readonly EnergyRepository _energyRepository;
        ObservableCollection<EnergyViewModel> _allEnergies;


        public EnergiesViewModel(EnergyRepository energyRepository)
        {
            _energyRepository = energyRepository;
            // On an empty store, adds a 6 MV photon energy with a new "photons" modality (the
            // name EnergiesTab gives the MV unit), so the list is never empty after construction.
            if (_energyRepository.GetEnergies().Count() == 0)
            {
                Modality photon = new Modality();
                photon.Name = "photons";
                photon.Unit = "MV";

                Energy energy = new Energy();
                energy.Modality = photon;
                energy.value = 6;

                _energyRepository.AddEnergy(energy);
            }
            this.CreateAllEnergies();
        }

        /// <summary>
        /// Builds the collection once from the repository's energies at that moment; nothing here
        /// adds energies saved later.
        /// </summary>
        void CreateAllEnergies()
        {
            List<EnergyViewModel> all =
                (from energy in _energyRepository.GetEnergies()
                 select new EnergyViewModel(energy, _energyRepository))
                .ToList();

            _allEnergies = new ObservableCollection<EnergyViewModel>(all);
        }

        /// <summary>
        /// Returns the collection built in the constructor, so it is not null once construction has
        /// finished.
        /// </summary>
        public ObservableCollection<EnergyViewModel> AllEnergies
        {
            get
            {
                return _allEnergies;
            }
        }
    }
}
