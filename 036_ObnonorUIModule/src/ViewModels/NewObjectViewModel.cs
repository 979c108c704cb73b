using System;
using AutoMapper;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DependencyInjection;
using SolreTro.Api.ServiceDefinitions;
using System.Threading.Tasks;

namespace Obnonor.UIModule.ViewModels
{
    /// <summary>
    /// Represents the view model used for creating new model objects in the system.
    /// </summary>    
    public class NewObjectViewModel : ObjectViewModelBase
    {
        #region Properties

        /// <summary>
        /// Gets or sets the function that creates the target instance.
        /// </summary>
        /// <value>The type creator function.</value>
        public Func<ViewModelBase> TypeCreatorFunc { get; set; }

        #endregion

        #region Construction
        
        /// <summary>
        /// Initializes a new instance of the <see cref="NewObjectViewModel"/> class.
        /// </summary>
        /// <param name="blobService">The BLOB service.</param>
        /// <param name="projectService">The project service.</param>
        /// <param name="mapperGenericProvider">The mapper provider.</param>
        public NewObjectViewModel(IBlobService blobService, IProjectService projectService, IGenericProvider<IMapper> mapperGenericProvider) : base(blobService, projectService, mapperGenericProvider)
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NewObjectViewModel"/> class.
        /// </summary>
        /// <param name="blobService">The BLOB service.</param>
        /// <param name="projectService">The project service.</param>
        public NewObjectViewModel(IBlobService blobService, IProjectService projectService) : base(blobService, projectService, null)
        {

        }
        #endregion

        #region Methods

        /// <summary>
        /// Initialize the ViewModel for display.
        /// </summary>
        /// <returns>A task representing the initialization.</returns>
        public override async Task InitializeAsync()
        {
            // TypeCreatorFunc must be assigned before initialization; otherwise there is no
            // instance to edit.
            if (TypeCreatorFunc == null)
            {
                throw new InvalidOperationException("The TypeCreatorFunc must be set before initializing.");
            }

            // The instance is created before base initialization so that the base sees a target
            // when it runs.
            TargetInstance = TypeCreatorFunc();

            await base.InitializeAsync();
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            
            // A target swapped in after initialization re-runs Initialize, while a null target or
            // one set during startup does not.
            if (propertyName == nameof(ObjectViewModelBase.TargetInstance) && IsInitialized && TargetInstance != null)
            {
                this.Initialize();
            }
        }

        #endregion
    }
}
