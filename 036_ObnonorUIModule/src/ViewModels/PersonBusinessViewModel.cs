/*
 * Drives a dialog that edits one person business object and lets the user switch among the person
 * business types supplied by an IPersonBusinessMetadataBuilder. Each type is a selectable entry.
 * Changing the selection creates or restores an instance of that type, and setting PersonBusiness
 * in turn selects the matching entry and hands the instance to the embedded NewObjectViewModel for
 * property editing. Instances are cached by runtime type, so switching to another type and back
 * keeps the edits. Changes to the current instance are reported through OnReportDataChange. OK,
 * Cancel and Delete all end by setting DialogResult; Delete first asks for confirmation and calls
 * a callback that removes the object from the report.
 */
using PropertyChangedEventManager = SolreTro.DataTypes.ViewModel.PropertyChangedEventManager;
using SolreTro.Api.ServiceDefinitions;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities;
using SolreTro.Globalization;
using SolreTro.Threading;
using SolreTro.Windows.Controls;
using SolreTro.Windows.Controls.Converters;
using SolreTro.Windows.Controls.ViewModels;
using SolreTro.Windows.Dialogs;
using SolreTro.Windows.Input;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace Obnonor.UIModule.ViewModels
{
    public class PersonBusinessViewModel : ViewModelBase
    {
        /// <summary>
        /// Holds one entry per builder type. It stays empty when no builder resolves, and
        /// InitializeAsync then creates no instance.
        /// </summary>
        public ObservableCollection<SelectableModelTypeMetadataViewModel> SelectableModelTypeMetadatas { get; } = new ObservableCollection<SelectableModelTypeMetadataViewModel>();

        private IPersonBusiness personBusiness;
        private bool? dialogResult;
        private PropertyChangedEventHandler personBusinessPropertyChangedHandler;
        private INotifyPropertyChanged subscribedPersonBusiness;

        public PersonBusinessViewModel(IBlobService blobService, IProjectService projectService)
        {
            // OK is enabled only while TestValidation passes, Cancel always, and Delete only when
            // editing an existing object.
            this.OkCommand = new AsyncRelayCommand(this.ExecuteOkCommandAsync, o => this.IsOkCommandEnabled);
            this.CancelCommand = new AsyncRelayCommand(this.ExecuteCancelCommandAsync, o => this.IsCancelCommandEnabled);
            this.DeleteCommand = new AsyncRelayCommand(this.ExecuteDeleteCommandAsync, o => this.IsDeleteCommandEnabled);

            this.ObjectViewModel = new NewObjectViewModel(blobService, projectService);

            var builder = DependencyContainerBootstrapper.DependencyContainer
                .Resolve<IPersonBusinessMetadataBuilder>();
            if (builder != null)
            {
                // The first type from the builder starts selected; every later one starts
                // unselected.
                var first = true;
                foreach (var type in builder.GetPersonBusinessTypes())
                {
                    this.SelectableModelTypeMetadatas.Add(new SelectableModelTypeMetadataViewModel
                    {
                        TargetModelTypeMetadata = SolreTro.DataTypes.ModelTypeMetadata.FromType(type),
                        IsSelected = first,
                    });
                    first = false;
                }
            }

            foreach (var item in this.SelectableModelTypeMetadatas)
            {
                // A change to any entry's IsSelected goes to OnSelectionChanged, which swaps the
                // edited instance.
                PropertyChangedEventManager.AddHandler(item, this.ModelPropertyChangedHandler, nameof(item.IsSelected));
            }
        }

        public IPersonBusiness PersonBusiness
        {
            get { return this.personBusiness; }
            set
            {
                // Cache editing instance for re-selecting person type.
                if (value is not null)
                {
                    // Keyed by runtime type and stored before the change notification runs, so
                    // OnSelectionChanged can bring back this same instance when its type is chosen
                    // again. A later value of the same type replaces the earlier entry.
                    editingInstanceCache[value.GetType()] = value as ViewModelBase;
                }
                this.ChangeProperty(ref this.personBusiness, value);
            }
        }

        public NewObjectViewModel ObjectViewModel { get; }

        public Action OnReportDataChange { get; set; }

        /// <summary>
        /// Gets the count of linked supporting documents.
        /// Function receives the binding source object and CurrentEditingContext (original editor context).
        /// </summary>
        public Func<IPersonBusiness, object, int> GetLinkedSupportingDocumentCount { get; set; }

        /// <summary>
        /// Called when the user chooses to remove a person business source from the document report.
        /// </summary>
        public Action<IPersonBusiness> RemovePersonBusinessFromReport { get; set; }

        /// <summary>
        /// Typed display text used to seed the current PersonBusiness (e.g. FirstName), so the editor pre-populates.
        /// </summary>
        public string SeedDisplayText { get; set; }

        /// <summary>
        /// The original binding source object when editing.
        /// </summary>
        public object CurrentEditingContext { get; set; }

        public bool? DialogResult
        {
            get { return this.dialogResult; }
            set
            {
                this.ChangeProperty(ref this.dialogResult, value);
            }
        }

        public ICommand OkCommand { get; }
        public ICommand CancelCommand { get; }
        public ICommand DeleteCommand { get; }

        public bool IsOkCommandEnabled
        {
            get
            {
                return this.TestValidation();
            }
        }

        public bool IsCancelCommandEnabled
        {
            get
            {
                return true;
            }
        }

        public bool IsDeleteCommandEnabled
        {
            get
            {
                // Existing is fixed in InitializeAsync: it is true only if a PersonBusiness was
                // supplied before initialization. Delete also needs an instance to still be
                // present.
                return this.editingExistingPersonBusiness && this.PersonBusiness != null;
            }
        }

        private bool editingExistingPersonBusiness;
        private readonly IDictionary<Type, ViewModelBase> editingInstanceCache = new Dictionary<Type, ViewModelBase>();

        public override async Task InitializeAsync()
        {
            await base.InitializeAsync();
            // Captured before the default instance below is created, so a freshly created object
            // never counts as existing and cannot be deleted.
            this.editingExistingPersonBusiness = this.PersonBusiness != null;
            if (this.PersonBusiness is null)
            {
                // With no PersonBusiness supplied, an instance of the preselected type is created,
                // and assigning it runs the wiring in OnPropertyChanged.
                var selected = this.SelectableModelTypeMetadatas
                    .Where(item => item.IsSelected)
                    .FirstOrDefault();
                if (selected != null)
                {
                    this.PersonBusiness = selected.TargetModelTypeMetadata.CreatorFunc() as IPersonBusiness;
                }
            }
            // Runs after any default creation, so the seed also reaches a newly created instance.
            this.ApplySeedDisplayText();
            this.RaisePropertyChanged(nameof(this.IsDeleteCommandEnabled));
            // IsDeleteCommandEnabled changed without any command event, so WPF is asked to requery
            // command states.
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// Applies the seed display text to the current PersonBusiness (e.g. first name only) so the editor shows the value already typed.
        /// </summary>
        public void ApplySeedDisplayText()
        {
            PersonBusinessTypedTextApplicator.ApplyIfEmpty(this.PersonBusiness, this.SeedDisplayText);
        }

        /// <summary>
        /// Valid only when the base checks pass and the embedded object editor validates; without
        /// an ObjectViewModel the result is false.
        /// </summary>
        public override bool TestValidation()
        {
            if (!base.TestValidation())
            {
                return false;
            }

            if (this.ObjectViewModel == null)
            {
                return false;
            }

            return this.ObjectViewModel.TestValidation();
        }

        void ModelPropertyChangedHandler(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(SelectableModelTypeMetadataViewModel.IsSelected))
            {
                this.OnSelectionChanged();
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == nameof(this.PersonBusiness))
            {
                this.RaisePropertyChanged(nameof(this.IsDeleteCommandEnabled));
                // The old subscription is removed first, so only the current instance's changes
                // reach OnReportDataChange.
                this.UnsubscribeFromPersonBusinessPropertyChanged();
                if (this.PersonBusiness is null)
                {
                    this.ObjectViewModel.TypeCreatorFunc = null;
                    this.ObjectViewModel.TargetInstance = null;
                }
                else
                {
                    this.SubscribeToPersonBusinessPropertyChanged(this.PersonBusiness);
                    this.OnReportDataChange?.Invoke();

                    var targetType = this.PersonBusiness.GetType();
                    Func<object> creatorFunc = null;
                    foreach (var selectableMetadata in this.SelectableModelTypeMetadatas)
                    {
                        // Setting IsSelected raises ModelPropertyChangedHandler for each entry and
                        // re-enters OnSelectionChanged. Entries whose type equals the instance's
                        // runtime type end up selected, and the creator of the last such entry is
                        // kept.
                        selectableMetadata.IsSelected = targetType != null && selectableMetadata.TargetModelTypeMetadata.ModelType == targetType;
                        if (selectableMetadata.IsSelected)
                        {
                            creatorFunc = selectableMetadata.TargetModelTypeMetadata.CreatorFunc;
                        }
                    }

                    // The creator captured here is wrapped so the object editor receives a
                    // ViewModelBase; it is not looked up again later.
                    this.ObjectViewModel.TypeCreatorFunc = () => creatorFunc() as ViewModelBase;

                    if (!this.ObjectViewModel.IsInitialized)
                    {
                        // Make sure the object view model is initialized before the target is assigned.
                        AsyncHelper.RunSync(this.ObjectViewModel.InitializeAsync);
                    }

                    // An instance that is not a ViewModelBase leaves the editor target null.
                    this.ObjectViewModel.TargetInstance = this.PersonBusiness as ViewModelBase;
                }
            }
        }

        private void SubscribeToPersonBusinessPropertyChanged(IPersonBusiness value)
        {
            if (value is INotifyPropertyChanged notifyPropertyChanged)
            {
                // The instance and handler are kept so the unsubscribe step removes this exact
                // delegate. An instance that does not notify gets no subscription.
                this.subscribedPersonBusiness = notifyPropertyChanged;
                this.personBusinessPropertyChangedHandler = (sender, e) =>
                {
                    this.OnReportDataChange?.Invoke();
                };
                notifyPropertyChanged.PropertyChanged += this.personBusinessPropertyChangedHandler;
            }
        }

        private void UnsubscribeFromPersonBusinessPropertyChanged()
        {
            if (this.subscribedPersonBusiness != null && this.personBusinessPropertyChangedHandler != null)
            {
                this.subscribedPersonBusiness.PropertyChanged -= this.personBusinessPropertyChangedHandler;
                this.subscribedPersonBusiness = null;
                this.personBusinessPropertyChangedHandler = null;
            }
        }

        private Task ExecuteOkCommandAsync(object arg)
        {
            this.DialogResult = true;

            return Task.CompletedTask;
        }

        private Task ExecuteCancelCommandAsync(object arg)
        {
            this.DialogResult = false;

            return Task.CompletedTask;
        }

        private Task ExecuteDeleteCommandAsync(object arg)
        {
            var personBusinessToDelete = this.PersonBusiness;
            if (personBusinessToDelete == null)
            {
                return Task.CompletedTask;
            }

            // Without a callback the count is 0, which selects the report-only text. Example: 1
            // linked document picks the single text; 3 pick the multiple text, formatted with the
            // name and 3.
            var linkedCount = this.GetLinkedSupportingDocumentCount?.Invoke(personBusinessToDelete, this.CurrentEditingContext) ?? 0;
            var displayName = PersonBusinessDisplayConverter.GetDisplayDescription(personBusinessToDelete);
            if (string.IsNullOrWhiteSpace(displayName))
            {
                displayName = Properties.UIModuleResources.PersonBusinessEditor;
            }

            string message;
            if (linkedCount == 0)
            {
                message = string.Format(
                    Properties.UIModuleResources.ConfirmDeletePersonBusinessFromReportOnlyText,
                    displayName);
            }
            else if (linkedCount == 1)
            {
                message = string.Format(
                    Properties.UIModuleResources.ConfirmDeletePersonBusinessSingleText,
                    displayName);
            }
            else
            {
                message = string.Format(
                    Properties.UIModuleResources.ConfirmDeletePersonBusinessMultipleText,
                    displayName,
                    linkedCount);
            }

            // The confirmation is owned by the active window if there is one, otherwise by the
            // main window.
            var owner = System.Windows.Application.Current?.Windows.OfType<Window>().FirstOrDefault(window => window.IsActive) ?? System.Windows.Application.Current?.MainWindow;
            // Answering No leaves the object, the selection and DialogResult unchanged.
            if (!WrappedRadWindow.ConfirmWithResult(
                new Telerik.Windows.Controls.DialogParameters
                {
                    Content = message,
                    Header = Properties.UIModuleResources.DeletePersonBusinessText,
                    OkButtonContent = Properties.UIModuleResources.YesText,
                    CancelButtonContent = Properties.UIModuleResources.NoText,
                    Owner = owner,
                }))
            {
                return Task.CompletedTask;
            }

            // The callback receives the reference taken before PersonBusiness is cleared. Clearing
            // it then empties the object editor, and DialogResult true closes the dialog as
            // completed.
            this.RemovePersonBusinessFromReport?.Invoke(personBusinessToDelete);
            this.PersonBusiness = null;
            this.DialogResult = true;
            this.OnReportDataChange?.Invoke();

            return Task.CompletedTask;
        }

        private void OnSelectionChanged()
        {
            var selectableModelTypeMetadataViewModels = this.SelectableModelTypeMetadatas
                .Where(m => m.IsSelected)
                .ToArray();
            // When several entries are selected at once, nothing happens. That state can arise
            // while the loop in OnPropertyChanged updates the entries one at a time.
            if (selectableModelTypeMetadataViewModels.Length > 1)
            {
                return;
            }
            // With nothing selected, the edited instance is cleared.
            if (selectableModelTypeMetadataViewModels.Length == 0)
            {
                this.PersonBusiness = null;
                return;
            }

            var targetType = selectableModelTypeMetadataViewModels[0].TargetModelTypeMetadata.ModelType;
            // A cached instance of the chosen type comes back with its earlier edits. Otherwise a
            // new one is created, and the setter caches it.
            if (this.editingInstanceCache.ContainsKey(targetType))
            {
                PersonBusiness = this.editingInstanceCache[targetType] as IPersonBusiness;
                this.ApplySeedDisplayText();
                return;
            }
            this.PersonBusiness = selectableModelTypeMetadataViewModels[0].TargetModelTypeMetadata.CreatorFunc() as IPersonBusiness;
            this.ApplySeedDisplayText();
        }
    }
}
