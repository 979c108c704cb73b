/*
 * Holds one document export together with links to an export reason and an investigation project,
 * for display in the UI. Each of the two object properties is paired with a Link property:
 * LinkProperty on the object property names its Link, and SourceProperty on the Link names the
 * object back. Both object setters write through the inherited ChangeProperty. Callers get a ready
 * instance from CreateWithDefaults, which keeps IsLoading set while SetDefaults runs and clears it
 * before the instance is handed back. SetDefaults adds nothing of its own and runs the base
 * defaults.
 */
using Enum = global::System.Enum;
using AssociationAttribute = global::SolreTro.Annotations.Attributes.AssociationAttribute;
using In8UIPropertyLabelAttribute = global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute;
using In8UIColumnLabelAttribute = global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute;
using In8UIPropertyDescriptionAttribute = global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute;
using In8UIPropertyWatermarkAttribute = global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute;
using DisplayAttribute = global::System.ComponentModel.DataAnnotations.DisplayAttribute;
using RelationshipAttribute = global::SolreTro.DataTypes.Annotations.RelationshipAttribute;
using RelationshipType = global::SolreTro.DataTypes.RelationshipType;
using In8UIVisibleAttribute = global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute;
using BrowsableAttribute = global::System.ComponentModel.BrowsableAttribute;
using LinkPropertyAttribute = global::SolreTro.Annotations.Attributes.LinkPropertyAttribute;
using SourcePropertyAttribute = global::SolreTro.Annotations.Attributes.SourcePropertyAttribute;
using ViewModelBase = global::SolreTro.DataTypes.ViewModel.ViewModelBase;
using Byte = global::System.Byte;
using Char = global::System.Char;
using DateTime = global::System.DateTime;
using Decimal = global::System.Decimal;
using Double = global::System.Double;
using Guid = global::System.Guid;
using Int16 = global::System.Int16;
using Int32 = global::System.Int32;
using Int64 = global::System.Int64;
using SByte = global::System.SByte;
using Single = global::System.Single;
using String = global::System.String;
using UInt16 = global::System.UInt16;
using UInt32 = global::System.UInt32;
using UInt64 = global::System.UInt64;
using StringLength = global::System.ComponentModel.DataAnnotations.StringLengthAttribute;
using In8UISingularNameAttribute = global::SolreTro.Annotations.Attributes.In8UISingularNameAttribute;
using In8UIPluralNameAttribute = global::SolreTro.Annotations.Attributes.In8UIPluralNameAttribute;
using In8UIClassDescriptionAttribute = global::SolreTro.Annotations.Attributes.In8UIClassDescriptionAttribute;

using System;
using System.ComponentModel;
using Calendar = global::System.Globalization.Calendar;
using Environment = global::System.Environment;
using DocumentExportReasonViewModel = global::SolreTro.ConfigurationPackage.Investigation.ViewModel.DocumentExportReasonViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// These class attributes put the type in the "Export" search category and turn off add, update
    /// and delete in metadata lists (CanAdd, CanUpdate and CanDelete are all false). They mark it
    /// to show on the canvas. Singular name and class description use the same resource key, while
    /// the plural name uses a different one.
    /// </summary>
    [global::SolreTro.Annotations.Attributes.SearchCategory(CategoryName = "Export")]
    [In8UIClassDescription(ResourceName = nameof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings.resource821D51AEF854CDF58D2C80A9D5C4B66B44E6E7759746834236BDF2BB7B63CD49), ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [In8UISingularName(ResourceName = nameof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings.resource821D51AEF854CDF58D2C80A9D5C4B66B44E6E7759746834236BDF2BB7B63CD49), ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [In8UIPluralName(ResourceName = nameof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings.resourceF90FB18EA947EE8E7D62627585D1D002C1BD273F2B362BF4B047B2ED13C6714F), ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [global::SolreTro.Annotations.Attributes.MetadataListSettings(CanAdd = false, CanUpdate = false, CanDelete = false)]
    [global::SolreTro.Annotations.Attributes.In8UIClassCanvasObject(ShowOnCanvas = true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class InvestigationDocumentExportViewModel : global::SolreTro.Documents.ViewModel.DocumentExportViewModel
    {
        /// <summary>
        /// Instance variable associated to the DocumentExportReason property.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification = "Generated code instance member(s)")]
        private DocumentExportReasonViewModel documentExportReason;
        /// <summary>
        /// Instance variable associated to the InvestigationProject property.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification = "Generated code instance member(s)")]
        private InvestigationProjectViewModel investigationProject;

        /// <summary>
        /// This is a foreign-key association in the "InvestigationDocumentExport" association.
        /// Label, column label, description, watermark and the Display name, short name,
        /// description and prompt all read one resource key. GroupName uses a second key that
        /// InvestigationProject shares, so both properties land in one group. Browsable(false)
        /// hides it from standard property grids while In8UIVisible is also applied.
        /// </summary>
        [Association("InvestigationDocumentExport", IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = nameof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings.resource2E28EEC2E43BD52D599AB2A0BD3CDF76B47F0B8BC876C8619DF232E905BCF94A), ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings.resource2E28EEC2E43BD52D599AB2A0BD3CDF76B47F0B8BC876C8619DF232E905BCF94A), ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings.resource2E28EEC2E43BD52D599AB2A0BD3CDF76B47F0B8BC876C8619DF232E905BCF94A), ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings.resource2E28EEC2E43BD52D599AB2A0BD3CDF76B47F0B8BC876C8619DF232E905BCF94A), ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = nameof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings.resource2E28EEC2E43BD52D599AB2A0BD3CDF76B47F0B8BC876C8619DF232E905BCF94A), ShortName = nameof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings.resource2E28EEC2E43BD52D599AB2A0BD3CDF76B47F0B8BC876C8619DF232E905BCF94A), Description = nameof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings.resource2E28EEC2E43BD52D599AB2A0BD3CDF76B47F0B8BC876C8619DF232E905BCF94A), Prompt = nameof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings.resource2E28EEC2E43BD52D599AB2A0BD3CDF76B47F0B8BC876C8619DF232E905BCF94A), GroupName = nameof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIVisible]
        [BrowsableAttribute(false)]
        [LinkProperty(nameof(DocumentExportReasonLink))]
        public virtual DocumentExportReasonViewModel DocumentExportReason
        {
            // The getter and setter work on the private field alone, and DocumentExportReasonLink
            // is a separate auto-property. Nothing in this class copies a value between the object
            // and its Link.
            get
            {
                // This returns the field exactly as last stored, and it is null until something
                // assigns it.
                return documentExportReason;
            }
            // Assignment goes through ChangeProperty and not through a direct field write, so the
            // base class decides how the field is updated.
            set
            {
                // The field is passed by ref so ChangeProperty can write it. nameof ties the name
                // string to the property, so a rename cannot leave a stale literal behind.
                ChangeProperty(ref documentExportReason, value, nameof(DocumentExportReason));
            }
        }

        /// <summary>
        /// Gets or sets the DocumentExportReason
        /// </summary>
        [SourceProperty(nameof(DocumentExportReason))]
        public virtual global::SolreTro.DataTypes.Link DocumentExportReasonLink { get; set; }

        /// <summary>
        /// Like DocumentExportReason, this is a foreign key in the same association and shares the
        /// group resource key. Its own labels all read one key. Relationship declares OneToMany for
        /// the first object and OneToOne for the second, with RelationshipTypesLocked set to true.
        /// </summary>
        [Association("InvestigationDocumentExport", IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = nameof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings.resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A), ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings.resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A), ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings.resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A), ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings.resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A), ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = nameof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings.resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A), ShortName = nameof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings.resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A), Description = nameof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings.resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A), Prompt = nameof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings.resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A), GroupName = nameof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Relationship(RelationshipTypeObject1 = RelationshipType.OneToMany, RelationshipTypeObject2 = RelationshipType.OneToOne, RelationshipTypesLocked = true)]
        [In8UIVisible]
        [BrowsableAttribute(false)]
        [LinkProperty(nameof(InvestigationProjectLink))]
        public virtual InvestigationProjectViewModel InvestigationProject
        {
            // This works like DocumentExportReason: a plain backing field, with
            // InvestigationProjectLink kept as an independent auto-property.
            get
            {
                // This returns the stored reference, which is null until it is set.
                return investigationProject;
            }
            // Setting the project also goes through the inherited ChangeProperty, which keeps both
            // object properties on the same update path.
            set
            {
                // The field is passed by ref together with the property name, so ChangeProperty
                // writes the field and knows which property changed.
                ChangeProperty(ref investigationProject, value, nameof(InvestigationProject));
            }
        }

        /// <summary>
        /// Gets or sets the InvestigationProject
        /// </summary>
        [SourceProperty(nameof(InvestigationProject))]
        public virtual global::SolreTro.DataTypes.Link InvestigationProjectLink { get; set; }

        /// <summary>
        /// Create a new instance of the <see cref="InvestigationDocumentExportViewModel"/> class
        /// with its default property values set according to their specification.
        /// </summary>
        /// <returns>The new instance of <see cref="InvestigationDocumentExportViewModel"/> </returns>
        public static InvestigationDocumentExportViewModel CreateWithDefaults()
        {
            // The instance is built with the parameterless constructor before the try block. That
            // way the finally block always has a non-null object on which to clear IsLoading.
            var returnValue = new InvestigationDocumentExportViewModel();
            // try/finally guarantees that IsLoading goes back to false even if SetDefaults throws.
            // Without it, a failed default setup would leave the object stuck in the loading
            // state.
            try
            {
                // IsLoading is raised before any default is assigned, so every property write made
                // by SetDefaults happens while the object reports that it is loading.
                returnValue.IsLoading = true;
                // This virtual call runs the override below, which passes through to the base
                // defaults.
                returnValue.SetDefaults();
                // The return value is fixed here, but the finally block still runs before control
                // reaches the caller. In order: IsLoading becomes true, SetDefaults runs, the
                // reference is captured, IsLoading becomes false, and then the caller receives the
                // instance.
                return returnValue;
            }
            finally
            {
                // This runs on both the normal return and an exception, so a returned instance
                // always has IsLoading set to false.
                returnValue.IsLoading = false;
            }
        }

        /// <summary>
        /// Sets all properties to their default values according to their specification.
        /// </summary>
        public override void SetDefaults()
        {
            // Only the base defaults are applied here, because neither DocumentExportReason nor
            // InvestigationProject gets a default in this class. A subclass override should keep
            // calling base so these inherited defaults still apply.
            base.SetDefaults();
        }

    }
}
