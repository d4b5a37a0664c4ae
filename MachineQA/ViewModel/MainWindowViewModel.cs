/*
 * Top-level view model for the main window: it creates one repository per entity kind over the
 * shared Constants.entities context, hosts the machines, locations and energies workspaces, and
 * exposes one command per tab that makes the matching workspace current. The workspace collection
 * is built lazily on first access, and its CollectionChanged handler keeps each workspace's
 * RequestClose event wired to disposal and removal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using MachineQA.DataAccess;


namespace MachineQA.ViewModel
{
    public class MainWindowViewModel : WorkspaceViewModel
    {
        ReadOnlyCollection<CommandViewModel> _commands;
        readonly MachineRepository _machineRepository;
        readonly LocationRepository _locationRepository;
        readonly EnergyRepository _energyRepository;

        public MainWindowViewModel()
        {
            base.DisplayName = Properties.Resources.MainWindowViewModel_DisplayName;

            // All three repositories share the one context passed by ref, so a SaveChanges from
            // any of them commits every pending change in that context, including ones made
            // through the others.
            _machineRepository = new MachineRepository(ref Constants.entities);
            _locationRepository = new LocationRepository(ref Constants.entities);
            _energyRepository = new EnergyRepository(ref Constants.entities);

        }

        
        /// <summary> 
        /// Returns a read-only list of commands 
        /// that the UI can display and execute. 
        /// </summary> 
        public ReadOnlyCollection<CommandViewModel> Commands
        {
            get
            {
                // Built once on first read; later reads return the same read-only list.
                if (_commands == null)
                {
                    List<CommandViewModel> cmds = this.CreateCommands();
                    _commands = new ReadOnlyCollection<CommandViewModel>(cmds);
                }
                return _commands;
            }
        }
        List<CommandViewModel> CreateCommands()
        {
            return new List<CommandViewModel>
            {
                new CommandViewModel(Properties.Resources.Machines_Tab_DisplayName,
                    new RelayCommand(param => this.ShowMachines())),
                new CommandViewModel(Properties.Resources.Energies_Tab_DisplayName,
                    new RelayCommand(param => this.ShowEnergies())),
                new CommandViewModel(Properties.Resources.Locations_Tab_DisplayName,
                    new RelayCommand(param => this.ShowLocations()))
            };
        }

        /// <summary>
        /// First finds the workspace by type and throws InvalidOperationException if that workspace
        /// has been closed and removed; reading Workspaces here also creates the workspaces on
        /// first use.
        /// </summary>
        void ShowMachines()
        {
            this.SetActiveWorkspace(this.Workspaces.First(i => i is MachinesViewModel));
        }

        void ShowEnergies()
        {
            this.SetActiveWorkspace(this.Workspaces.First(i => i is EnergiesViewModel));
        }

        void ShowLocations()
        {
            this.SetActiveWorkspace(this.Workspaces.First(i => i is LocationsViewModel));
        }

        ObservableCollection<WorkspaceViewModel> _workspaces;

        public ObservableCollection<WorkspaceViewModel> Workspaces
        {
            get
            {
                // The CollectionChanged handler is attached before the three initial workspaces are
                // added, so each of them gets a RequestClose subscription.
                if (_workspaces == null)
                {
                    _workspaces = new ObservableCollection<WorkspaceViewModel>();
                    _workspaces.CollectionChanged += this.OnWorkspacesChanged;
                    _workspaces.Add(new MachinesViewModel(_machineRepository));
                     _workspaces.Add(new LocationsViewModel(_locationRepository));
                     _workspaces.Add(new EnergiesViewModel(_energyRepository));
                }
                return _workspaces;
            }
        }
        /// <summary>
        /// Subscribes added workspaces and unsubscribes removed ones, so a closed workspace no
        /// longer reaches OnWorkspaceRequestClose.
        /// </summary>
        void OnWorkspacesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null && e.NewItems.Count != 0)
                foreach (WorkspaceViewModel workspace in e.NewItems)
                    workspace.RequestClose += this.OnWorkspaceRequestClose;

            if (e.OldItems != null && e.OldItems.Count != 0)
                foreach (WorkspaceViewModel workspace in e.OldItems)
                    workspace.RequestClose -= this.OnWorkspaceRequestClose;
        }

        /// <summary>
        /// Disposes the workspace before removing it; the removal then fires OnWorkspacesChanged,
        /// which drops this handler from it. A sender that is not a WorkspaceViewModel leaves
        /// workspace null and fails on Dispose.
        /// </summary>
        void OnWorkspaceRequestClose(object sender, EventArgs e)
        {
            WorkspaceViewModel workspace = sender as WorkspaceViewModel;
            workspace.Dispose();
            this.Workspaces.Remove(workspace);
        }

        void SetActiveWorkspace(WorkspaceViewModel workspace)
        {
            Debug.Assert(this.Workspaces.Contains(workspace));

            // Moving the current item of the collection's default view changes the current item
            // seen by controls bound to Workspaces; the assertion before it runs only in debug
            // builds.
            ICollectionView collectionView = CollectionViewSource.GetDefaultView(this.Workspaces);
            if (collectionView != null)
                collectionView.MoveCurrentTo(workspace);
        }
    }
}
