using SolreTro.Annotations;
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Input;
using Obnonor.UIModule.Properties;
using SolreTro.Annotations.Attributes;
using SolreTro.Api.Dto.Project;
using SolreTro.Api.ServiceDefinitions;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Filters;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Project.Windows;
using SolreTro.Windows.Input;
using Microsoft.Win32;

namespace Obnonor.UIModule.ViewModels
{
    /// <summary>
    /// Lists the exported types of one module assembly as model type metadata for the user to pick
    /// from, and lets the user start a bulk import from a chosen file.
    /// </summary>
    public class In8ObjectTypeSelectorViewModel : ViewModelBase
    {
        #region Fields

        /// <summary>
        /// The assembly name.
        /// </summary>
        private readonly String assemblyName;

        /// <summary>
        /// The project service.
        /// </summary>
        private readonly IProjectService projectService;

        /// <summary>
        /// The project context.
        /// </summary>
        private readonly IProjectContext projectContext;

        /// <summary>
        /// The type filter.
        /// </summary>
        private readonly ITypeFilter typeFilter;
        
        /// <summary>
        /// The preselected type.
        /// </summary>
        private readonly Type preselectedType;

        /// <summary>
        /// The Obnonor module metadata type view models.
        /// </summary>
        private ObservableCollection<ModelTypeMetadata> modelTypeMetadatas;

        /// <summary>
        /// The selected Obnonor module metadata type view model.
        /// </summary>
        private ModelTypeMetadata selectedModelTypeMetadata;

        #endregion

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="In8ObjectTypeSelectorViewModel"/> class.
        /// </summary>
        /// <param name="assemblyName">Name of the module assembly.</param>
        /// <param name="projectService">The project service.</param>
        /// <param name="projectContext">The project context.</param>
        public In8ObjectTypeSelectorViewModel(String assemblyName, IProjectService projectService, IProjectContext projectContext)
        {
            // Both services are checked here because the project id is read below and the bulk
            // import command calls the project service; the assembly name is not checked, so a
            // null name only fails later in InitializeAsync.
            this.projectService = projectService ?? throw new ArgumentNullException(nameof(projectService));
            this.projectContext = projectContext ?? throw new ArgumentNullException(nameof(projectContext));
            this.assemblyName = assemblyName;

            // The bulk import command can always execute; the file dialog is the only gate.
            this.BulkImportCommand = new RelayCommand(ExecuteBulkAddCommand, param => true);

            // Reads the project id once at construction, so this throws if the context has no
            // project and does not follow later project changes.
            this.CurrentProjectId = projectContext.Project.Id;
            // Starts empty rather than null so bindings and callers see no file until a dialog
            // succeeds.
            this.BulkImportFilePath = String.Empty;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="In8ObjectTypeSelectorViewModel"/> class.
        /// </summary>
        /// <param name="moduleName">Name of the module.</param>
        /// <param name="typeFilter">The type filter.</param>
        /// <param name="projectService">The project service.</param>
        /// <param name="projectContext">The project context.</param>
        [PublicAPI]
        public In8ObjectTypeSelectorViewModel(String moduleName, ITypeFilter typeFilter, IProjectService projectService, IProjectContext projectContext)
            : this(moduleName, projectService, projectContext)
        {
            // A null filter is allowed and means every exported type is listed.
            this.typeFilter = typeFilter;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="In8ObjectTypeSelectorViewModel"/> class.
        /// </summary>
        /// <param name="moduleName">Name of the module.</param>
        /// <param name="typeFilter">The type filter.</param>
        /// <param name="preselectedType">The preselected type.</param>
        /// <param name="projectService">The project service.</param>
        /// <param name="projectContext">The project context.</param>
        public In8ObjectTypeSelectorViewModel(String moduleName, ITypeFilter typeFilter, Type preselectedType, IProjectService projectService, IProjectContext projectContext)
            : this(moduleName, typeFilter, projectService, projectContext)
        {
            // Only applied in InitializeAsync, so it must be set before that call to take effect.
            this.preselectedType = preselectedType;
        }

        #endregion

        #region Events

        /// <summary>
        /// Occurs when bulk import has been requested.
        /// </summary>
        [PublicAPI]
        public event EventHandler BulkImportRequested;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether the bulk import has been requested.
        /// </summary>
        [PublicAPI]
        public bool BulkImportHasBeenRequested { get; set; }

        /// <summary>
        /// Gets the type filter.
        /// </summary>
        /// <value>The type filter.</value>
        [PublicAPI]
        public ITypeFilter TypeFilter => this.typeFilter;

        /// <summary>
        /// Identifier of the current project.
        /// </summary>
        /// <value>Current selected project identifier.</value>
        [PublicAPI]
        public Guid CurrentProjectId { get; set; }

        /// <summary>
        /// Full file path of the selected file, if any.
        /// </summary>
        /// <value>File path.</value>
        public String BulkImportFilePath { get; private set; }

        /// <summary>
        /// Gets or sets the module type metadata view models.
        /// </summary>
        [PublicAPI]
        public ObservableCollection<ModelTypeMetadata> ModelTypeMetadatas
        {
            get { return this.modelTypeMetadatas; }
            set { this.ChangeProperty(ref modelTypeMetadatas, value, nameof(ModelTypeMetadatas)); }
        }

        /// <summary>
        /// Gets or sets the selected module type metadata view model.
        /// </summary>
        [PublicAPI]
        [In8UIRequired]
        public ModelTypeMetadata SelectedModelTypeMetadata
        {
            get { return this.selectedModelTypeMetadata; }
            set { this.ChangeProperty(ref selectedModelTypeMetadata, value, nameof(SelectedModelTypeMetadata)); }
        }

        /// <summary>
        /// Gets the bulk add command.
        /// </summary>
        public ICommand BulkImportCommand { get; private set; }
        #endregion

        #region BO Methods

        /// <summary>
        /// Initialize the ViewModel for display.
        /// </summary>
        /// <returns>
        /// A task that allows step-by-step initialization of inheriting <see cref="ViewModelBase" /> classes.
        /// </returns>
        public override Task InitializeAsync()
        {
            // Assembly.Load throws on a name it cannot resolve, so the null check below only
            // covers a null return.
            var assembly = Assembly.Load(this.assemblyName);
            if (assembly == null)
            {
                throw new InvalidOperationException(String.Format(CultureInfo.InvariantCulture, UIModuleResources.ModuleDefinitionNotFoundFormatter, assemblyName));
            }

            var typeMetadata = new ObservableCollection<ModelTypeMetadata>();
            // ExportedTypes yields public types only, in the assembly's own order, which becomes
            // the list order.
            foreach (var exportedType in assembly.ExportedTypes)
            {
                if (this.typeFilter != null && !this.typeFilter.ShouldInclude(exportedType))
                {
                    continue;
                }

                // Types that pass the filter are added without removing duplicates.
                typeMetadata.Add(ModelTypeMetadata.FromType(exportedType));
            }

            // The whole collection is replaced in one assignment, so bindings get a single change
            // notification instead of one per item.
            this.ModelTypeMetadatas = typeMetadata;

            // Without a preselected type the selection is left as it was, which is null on first
            // use and fails the required check.
            if (this.preselectedType != null)
            {
                // A type that the filter dropped or the assembly does not export gives null here,
                // so nothing is selected.
                this.SelectedModelTypeMetadata = this.ModelTypeMetadatas.Where(item => item.ModelType == preselectedType).FirstOrDefault();
            }

            return base.InitializeAsync();
        }

        /// <summary>
        /// Executes the bulk add command as a result of trigger.
        /// </summary>
        /// <param name="parameter">The command execution parameter.</param>
        private void ExecuteBulkAddCommand(Object parameter)
        {
            // The project is re-read from the context here, and the braced empty GUID is sent when
            // there is none.
            var supportedImportFileFormatsResponse = this.projectService.GetSupportedImportFileFormats(new GetSupportedImportFileFormatsRequest
            {
                ProjectId = this.projectContext?.Project?.Id.ToString("B") ?? Guid.Empty.ToString("B"),
            });

            // The filter string is the service's format entries joined by "|", so each entry must
            // already be a description and pattern pair in OpenFileDialog filter syntax.
            var fileSelectorDialog = new OpenFileDialog
            {
                CheckFileExists = true,
                CheckPathExists = true,
                DereferenceLinks = true,
                Filter = string.Join("|", supportedImportFileFormatsResponse.FileFormats),
            };

            // ShowDialog returns a nullable bool, and cancel or close leaves the flag, path and
            // event untouched.
            if (fileSelectorDialog.ShowDialog() == true)
            {
                // The flag and path are set before the event is raised so that handlers can read
                // them.
                this.BulkImportHasBeenRequested = true;
                this.BulkImportFilePath = fileSelectorDialog.FileName;
                this.BulkImportRequested?.Invoke(this, EventArgs.Empty);
            }
        }
        #endregion
    }
}
