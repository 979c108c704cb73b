/*
 * Edits one TargetInstance and writes its changes back to the project. An ObjectStateEntry
 * snapshot is taken each time TargetInstance changes. When keyboard focus leaves the grid, the
 * snapshot is compared, and the detected scalar and relationship changes are turned into one
 * event-sourcing request. After a successful submit the snapshot is reset so the same edits are
 * not sent again.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;

using AutoMapper;

using SolreTro.Annotations;
using SolreTro.Api.Sdk;
using SolreTro.Api.ServiceDefinitions;
using SolreTro.DataTypes;
using SolreTro.Data.Core;

using SolreTro.DependencyInjection;
using SolreTro.Windows.Input;
using SolreTro.Windows.Dialogs;

using Obnonor.UIModule.Properties;


namespace Obnonor.UIModule.ViewModels
{
    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
    public class PropertyGridViewModel : ObjectViewModelBase, ISupportLostFocusViewModel
    {
        private readonly IGenericProvider<IMapper> mapperGenericProvider = null;

        public PropertyGridViewModel(IBlobService blobService, IProjectService projectService, IGenericProvider<IMapper> mapperGenericProvider)
            : base(blobService, projectService, mapperGenericProvider)
        {
            this.ProjectService = projectService ?? throw new ArgumentNullException(nameof(projectService));
            this.mapperGenericProvider = mapperGenericProvider ?? throw new ArgumentNullException(nameof(mapperGenericProvider));

            // Both commands are always executable.
            this.LostKeyboardFocusCommand = new RelayCommand(ExecuteLostKeyboardFocusCommand, o => true);
            this.AlertDialogCommand = new RelayCommand(OnExecuteAlertDialogCommand, o=> true);
        }

        public ICommand LostKeyboardFocusCommand { get; protected set; }
        public ICommand AlertDialogCommand { get; protected set; }

        protected IProjectService ProjectService { get; private set; }

        /// <summary>
        /// Baseline used to detect edits. It is replaced whenever TargetInstance changes and after
        /// each submit.
        /// </summary>
        protected ObjectStateEntry ObjectStateEntry { get; private set; }

        public override async Task InitializeAsync()
        {
            // Set before base initialization runs.
            this.IsShowingAdvanced = true;
            await base.InitializeAsync();
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // Any new target starts from an unmodified baseline, so edits made to the previous
            // target are never attributed to it.
            if (propertyName == "TargetInstance")
                this.ObjectStateEntry = new ObjectStateEntry(TargetInstance, ObjectState.Unmodified);
        }

        /// <summary>
        /// Nothing is sent while validation reports errors or no change was detected.
        /// </summary>
        private void ExecuteLostKeyboardFocusCommand(object arg)
        {
            TestValidation();
            
            if (!HasErrors && this.ObjectStateEntry != null && this.ObjectStateEntry.DetectChanges())
            {
                var requestManager = new EventSourcingRequestManager(mapperGenericProvider);
                
                // The target itself is updated only when one of its own properties changed.
                // Relationship-only edits skip this step.
                if (this.ObjectStateEntry.ModifiedProperties.Count != 0)
                {
                    requestManager.AddUpdateModel(this.TargetInstance);
                }

                foreach (var propertyName in this.ObjectStateEntry.AddedRelatedObjects.Keys)
                {
                    foreach (IKeyedObjectBase item in this.ObjectStateEntry.AddedRelatedObjects[propertyName])
                    {
                        requestManager.AddRelationship(this.TargetInstance, item, propertyName);
                    }
                }

                foreach (var propertyName in this.ObjectStateEntry.UpdatedRelatedObjects.Keys)
                {
                    foreach (IKeyedObjectBase relatedObject in this.ObjectStateEntry.UpdatedRelatedObjects[propertyName])
                    {
                        // A related object already queued by Id is skipped, so an object reported
                        // more than once is updated once.
                        if (!requestManager.ContainsUpdateModel(relatedObject.Id))
                        {
                            requestManager.AddUpdateModel(relatedObject);
                        }
                    }
                }

                foreach (var propertyName in this.ObjectStateEntry.RemovedRelatedObjects.Keys)
                {
                    foreach (IKeyedObjectBase relatedObject in this.ObjectStateEntry.RemovedRelatedObjects[propertyName])
                    {
                        // Removed relationships are soft-deleted rather than removed outright.
                        requestManager.SoftDeleteRelationship(this.TargetInstance, relatedObject, propertyName);
                    }
                }

                // All collected operations go out as one request, and the manager is cleared in
                // the same call.
                this.ProjectService.SubmitChanges(requestManager.CreateRequestAndClear());
                // The new baseline makes the next focus loss send only later edits.
                this.ObjectStateEntry = new ObjectStateEntry(TargetInstance, ObjectState.Unmodified);
            }
        }

        private void OnExecuteAlertDialogCommand(object parameter)
        {
            // Always shows the same fixed grid-errors text.
            In8AlertDialog.Alert(UIModuleResources.PropertyGridHasErorrsText);
        }
    }
}
