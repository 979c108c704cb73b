/*
 * Describes one kind of import file as a bindable view model: a type description, a reader name
 * held as a string, a collection of file-type strings, and collections of linked import file
 * containers and projects. Each collection names a Links property through a LinkProperty
 * attribute. Every settable property stores into a private field through the base class's
 * ChangeProperty, passing its own name as a literal. DisplayDescription and ToString both read
 * TypeDescription, and OnPropertyChanged re-raises a TypeDescription change as a
 * DisplayDescription change so listeners of the derived text hear of it. CreateWithDefaults builds
 * an instance and fills empty association collections through SetDefaults while IsLoading is set,
 * then clears the flag.
 */
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Platform.ViewModel.Properties;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Windows;

namespace SolreTro.Platform.ViewModel
{
    /// <summary>
    /// The name attributes here and the Display attributes below pass resource key names built with
    /// nameof, so renaming an entry in Strings breaks the build instead of leaving a missing label;
    /// ResourceType tells each attribute to read the text from Strings.
    /// </summary>
    [In8UIClassDescription(ResourceName = nameof(Strings.ImportFileTypeViewModelClassDescription),
                           ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.ImportFileTypeViewModelSingularName),
                           ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.ImportFileTypeViewModelPluralName),
					 ResourceType = typeof(Strings))]
    [global::System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class ImportFileTypeViewModel : ViewModelBase, IImportFileType
    {
        /// <summary>
        /// Overrides the base description with a constant; it has no setter and is marked
        /// ReadOnly(true), and Browsable(false) keeps it out of property grids.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(Strings.ImportFileTypeViewModelDetailDescriptionPropertyLabel), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.ImportFileTypeViewModelDetailDescriptionPropertyLabel), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.ImportFileTypeViewModelDetailDescriptionPropertyDescription), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.ImportFileTypeViewModelDetailDescriptionPropertyWatermark), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.ImportFileTypeViewModelDetailDescriptionPropertyName),
                 ShortName = nameof(Strings.ImportFileTypeViewModelDetailDescriptionPropertyShortName),
                 Description = nameof(Strings.ImportFileTypeViewModelDetailDescriptionPropertyDescription),
                 Prompt = nameof(Strings.ImportFileTypeViewModelDetailDescriptionPropertyPrompt), GroupName = nameof(Strings.ImportFileTypeViewModelGroupName), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.Normal)]
        [ReadOnly(true)]
        public override string DetailDescription
        {
            get {
                // Gives string.Empty, never null, for every instance, whatever the other
                // properties hold.
                return string.Empty;
            }
        }
        /// <summary>
        /// Derived text mirroring TypeDescription; DependentProperty names that source and
        /// OnPropertyChanged raises the matching notice, so both ties must be updated if the source
        /// property is renamed.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(Strings.ImportFileTypeViewModelDisplayDescriptionPropertyLabel), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.ImportFileTypeViewModelDisplayDescriptionPropertyLabel), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.ImportFileTypeViewModelDisplayDescriptionPropertyDescription), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.ImportFileTypeViewModelDisplayDescriptionPropertyWatermark), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.ImportFileTypeViewModelDisplayDescriptionPropertyName),
                 ShortName = nameof(Strings.ImportFileTypeViewModelDisplayDescriptionPropertyShortName),
                 Description = nameof(Strings.ImportFileTypeViewModelDisplayDescriptionPropertyDescription),
                 Prompt = nameof(Strings.ImportFileTypeViewModelDisplayDescriptionPropertyPrompt), GroupName = nameof(Strings.ImportFileTypeViewModelGroupName), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.Normal)]
        [ReadOnly(true)]
        [DependentProperty(nameof(TypeDescription))]
        public override string DisplayDescription
        {
            get {
								// Passes TypeDescription through unchanged, so on a fresh instance
								// it is whatever TypeDescription holds, which this class's
								// SetDefaults leaves unset.
								return TypeDescription;
            }
        }
        private String _FileReader;
        /// <summary>
        /// Plain text property; the getter reads the backing field and the setter hands that field
        /// by reference to ChangeProperty, the only write to it in this class.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(Strings.ImportFileTypeViewModelFileReaderPropertyLabel), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.ImportFileTypeViewModelFileReaderPropertyLabel), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.ImportFileTypeViewModelFileReaderPropertyDescription), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.ImportFileTypeViewModelFileReaderPropertyWatermark), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.ImportFileTypeViewModelFileReaderPropertyName),
                 ShortName = nameof(Strings.ImportFileTypeViewModelFileReaderPropertyShortName),
                 Description = nameof(Strings.ImportFileTypeViewModelFileReaderPropertyDescription),
                 Prompt = nameof(Strings.ImportFileTypeViewModelFileReaderPropertyPrompt), GroupName = nameof(Strings.ImportFileTypeViewModelGroupName), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.Normal)]
        public virtual String FileReader 
        {
            get { return _FileReader; }
            // The literal is the name given for the change; unlike nameof it is not checked by the
            // compiler, so it must be kept in step with the property name by hand.
            set { this.ChangeProperty(ref this._FileReader, value, "FileReader"); }
        }
        private ICollection<String> _FileTypes;
        /// <summary>
        /// File-type strings for this import type, paired with FileTypesLinks through LinkProperty;
        /// this class's SetDefaults assigns it no collection, unlike ImportFileContainers and
        /// Projects, so code reading it should allow for null.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(Strings.ImportFileTypeViewModelFileTypesPropertyLabel), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.ImportFileTypeViewModelFileTypesPropertyLabel), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.ImportFileTypeViewModelFileTypesPropertyDescription), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.ImportFileTypeViewModelFileTypesPropertyWatermark), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.ImportFileTypeViewModelFileTypesPropertyName),
                 ShortName = nameof(Strings.ImportFileTypeViewModelFileTypesPropertyShortName),
                 Description = nameof(Strings.ImportFileTypeViewModelFileTypesPropertyDescription),
                 Prompt = nameof(Strings.ImportFileTypeViewModelFileTypesPropertyPrompt), GroupName = nameof(Strings.ImportFileTypeViewModelGroupName), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(FileTypesLinks))]
        public virtual ICollection<String> FileTypes 
        {
            get { return _FileTypes; }
            set { this.ChangeProperty(ref this._FileTypes, value, "FileTypes"); }
        }
        /// <summary>
        /// Auto-property with no change notice, unlike the collection it is linked to; assigning it
        /// does not go through ChangeProperty.
        /// </summary>
        public virtual Links FileTypesLinks { get; set; }
        private String _TypeDescription;
        /// <summary>
        /// Source text for DisplayDescription and ToString; OnPropertyChanged turns a change of
        /// this property into an extra DisplayDescription notice.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(Strings.ImportFileTypeViewModelTypeDescriptionPropertyLabel), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.ImportFileTypeViewModelTypeDescriptionPropertyLabel), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.ImportFileTypeViewModelTypeDescriptionPropertyDescription), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.ImportFileTypeViewModelTypeDescriptionPropertyWatermark), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.ImportFileTypeViewModelTypeDescriptionPropertyName),
                 ShortName = nameof(Strings.ImportFileTypeViewModelTypeDescriptionPropertyShortName),
                 Description = nameof(Strings.ImportFileTypeViewModelTypeDescriptionPropertyDescription),
                 Prompt = nameof(Strings.ImportFileTypeViewModelTypeDescriptionPropertyPrompt), GroupName = nameof(Strings.ImportFileTypeViewModelGroupName), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.Normal)]
        public virtual String TypeDescription 
        {
            get { return _TypeDescription; }
            // This literal must stay exactly "TypeDescription", because OnPropertyChanged matches
            // that same literal to raise the DisplayDescription notice.
            set { this.ChangeProperty(ref this._TypeDescription, value, "TypeDescription"); }
        }
        private ICollection<IImportFileContainer> _ImportFileContainers;
        /// <summary>
        /// Linked import file containers; LinkProperty points at ImportFileContainerLinks, whose
        /// SourceProperty points back here, and the Association attribute tags the relation with
        /// the name ImportFileContainer. SetDefaults starts it as an empty ObservableCollection.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(Strings.ImportFileTypeViewModelImportFileContainersPropertyLabel), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.ImportFileTypeViewModelImportFileContainersPropertyLabel), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.ImportFileTypeViewModelImportFileContainersPropertyDescription), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.ImportFileTypeViewModelImportFileContainersPropertyWatermark), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.ImportFileTypeViewModelImportFileContainersPropertyName),
                 ShortName = nameof(Strings.ImportFileTypeViewModelImportFileContainersPropertyShortName),
                 Description = nameof(Strings.ImportFileTypeViewModelImportFileContainersPropertyDescription),
                 Prompt = nameof(Strings.ImportFileTypeViewModelImportFileContainersPropertyPrompt), GroupName = nameof(Strings.ImportFileTypeViewModelGroupName), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(ImportFileContainerLinks))]
        [SolreTro.Annotations.Attributes.Association("ImportFileContainer", null, null)]
        public virtual ICollection<IImportFileContainer> ImportFileContainers 
        {
            get { return _ImportFileContainers; }
            set { this.ChangeProperty(ref this._ImportFileContainers, value, "ImportFileContainers"); }
        }
        /// <summary>
        /// Back-reference to ImportFileContainers through SourceProperty; a plain auto-property
        /// that raises no change notice.
        /// </summary>
        [SourceProperty(nameof(ImportFileContainers))]
        public virtual Links ImportFileContainerLinks { get; set; }
        private ICollection<IProject> _Projects;
        /// <summary>
        /// Linked projects, paired with ProjectLinks the same way ImportFileContainers is paired
        /// with its links, and tagged with the association name Project.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(Strings.ImportFileTypeViewModelProjectsPropertyLabel), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.ImportFileTypeViewModelProjectsPropertyLabel), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.ImportFileTypeViewModelProjectsPropertyDescription), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.ImportFileTypeViewModelProjectsPropertyWatermark), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.ImportFileTypeViewModelProjectsPropertyName),
                 ShortName = nameof(Strings.ImportFileTypeViewModelProjectsPropertyShortName),
                 Description = nameof(Strings.ImportFileTypeViewModelProjectsPropertyDescription),
                 Prompt = nameof(Strings.ImportFileTypeViewModelProjectsPropertyPrompt), GroupName = nameof(Strings.ImportFileTypeViewModelGroupName), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(ProjectLinks))]
        [SolreTro.Annotations.Attributes.Association("Project", null, null)]
        public virtual ICollection<IProject> Projects 
        {
            get { return _Projects; }
            set { this.ChangeProperty(ref this._Projects, value, "Projects"); }
        }
        [SourceProperty(nameof(Projects))]
        public virtual Links ProjectLinks { get; set; }
        /// <summary>
        /// Builds an instance with the parameterless constructor and runs SetDefaults with
        /// IsLoading raised, lowering the flag again before the caller gets the object.
        /// </summary>
        public static ImportFileTypeViewModel CreateWithDefaults()
        {
            var result = new ImportFileTypeViewModel();
            try
            {
                // Set before SetDefaults so the default assignments happen while the instance
                // reports that it is loading.
                result.IsLoading = true;
                result.SetDefaults();
                // Returning from inside try still runs the finally block first, so the caller
                // receives the instance with IsLoading already false.
                return result;
            }
            finally
            {
                // Runs both on the normal return and when SetDefaults throws, so this path never
                // leaves IsLoading true; on an exception the instance is dropped and the exception
                // propagates.
                result.IsLoading = false;
            }
        }
        /// <summary>
        /// Runs the base defaults first, then replaces both association collections with new empty
        /// ObservableCollection instances; calling it again on a used object drops any items added
        /// earlier, because the references are swapped, not cleared.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            // ObservableCollection raises collection-change events, so bound views can follow
            // additions and removals; the assignment goes through the property setter and so
            // through ChangeProperty.
            ImportFileContainers = new ObservableCollection<IImportFileContainer>();
            Projects = new ObservableCollection<IProject>();
        }
        /// <summary>
        /// Returns DisplayDescription, which is TypeDescription, so an item shown through ToString,
        /// such as in a plain list, displays its type description.
        /// </summary>
        public override String ToString()
        {
            return DisplayDescription;
        }
        /// <summary>
        /// Overrides the base change hook: the base handler runs first, then a TypeDescription
        /// change also raises DisplayDescription, the only property here derived from another.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // Compared as a plain string, so it must match the literal the TypeDescription setter
            // passes; for example setting TypeDescription to "CSV files" gives a TypeDescription
            // notice followed by a DisplayDescription notice, both reading "CSV files".
            if( propertyName == "TypeDescription" )
            {
                RaisePropertyChanged("DisplayDescription");
            }
        }
    }
}
