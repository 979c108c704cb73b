/*
 * Holds one court activity participant's links: references to a court activity, a charged entity
 * and a participant role, and collections of juror challenges, court participants, motions, trial
 * objections and trial statements. Each related item appears twice: as a typed property over a
 * private field that is written through the inherited ChangeProperty, and as a Link or Links
 * companion that the attributes pair with it by name. CreateWithDefaults builds an instance and
 * runs SetDefaults while IsLoading is true, then clears IsLoading on the way out. SetDefaults
 * gives the five collections empty observable collections and leaves the three single references
 * as they were.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
using System.Runtime.CompilerServices;
using SolreTro.Project;
using SolreTro.ConfigurationPackage.Investigation;
using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities.ViewModel;
using SolreTro.Financials.ViewModel;
using SolreTro.Forms.ViewModel;
using SolreTro.Locations.ViewModel;
using SolreTro.Platform.ViewModel;
using SolreTro.Project.ViewModel;


namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// Entity Type
    /// </summary>
    [In8UIClassDescriptionAttribute(ResourceType = typeof(Strings), ResourceName = "resource4212A67209876C4ED21D6D406159D771D005D93C3F064B2903D5C60E7C7608B6")]
    [In8UISingularNameAttribute(ResourceType = typeof(Strings), ResourceName = "resource4212A67209876C4ED21D6D406159D771D005D93C3F064B2903D5C60E7C7608B6")]
    [In8UIPluralNameAttribute(ResourceType = typeof(Strings), ResourceName = "resource54F8FB1187CB26D411431D84DBB2E89B8498018A856A14E7720D045580D0A933")]
    [SearchCategoryAttribute(CategoryName = "Court Activity")]
    [In8UIClassCanvasObjectAttribute(ShowOnCanvas = true)]
    [In8UIUserCreateAttribute(CanUserCreate = true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class CourtActivityParticipantViewModel : ViewModelBase, IUserCreatable, IKeyedObjectBase
    {
    #region Properties
    
        /// <summary>
        /// Backing field for JurorChallanges; nothing in this class assigns it except the property
        /// setter, and SetDefaults is the code here that puts an empty collection in it.
        /// </summary>
        ICollection<JurorChallangeViewModel> jurorChallanges;
        /// <summary>
        /// Backing field for ChargedEntity; SetDefaults here never assigns it, so it stays null on
        /// a new instance until a caller sets the property.
        /// </summary>
        ChargedEntityViewModel chargedEntity;
        /// <summary>
        /// Backing field for CourtActivity; like chargedEntity, it is left untouched by SetDefaults
        /// and starts null.
        /// </summary>
        CourtActivityViewModel courtActivity;
        /// <summary>
        /// Unlike the other collection fields, this one is typed by the IPerson interface rather
        /// than a view model class, so it accepts any IPerson implementation.
        /// </summary>
        ICollection<SolreTro.Entities.IPerson> courtParticipants;
        /// <summary>
        /// Backing field for Motions; gets an empty ObservableCollection in SetDefaults.
        /// </summary>
        ICollection<MotionViewModel> motions;
        /// <summary>
        /// Backing field for TrialObjections; gets an empty ObservableCollection in SetDefaults.
        /// </summary>
        ICollection<TrialObjectionViewModel> trialObjections;
        /// <summary>
        /// Backing field for TrialStatements; gets an empty ObservableCollection in SetDefaults.
        /// </summary>
        ICollection<TrialStatementViewModel> trialStatements;
        /// <summary>
        /// Backing field for CourtActivityParticipantRole; no default is assigned here, so it is
        /// null until set.
        /// </summary>
        CourtActivityParticipantRoleViewModel courtActivityParticipantRole;
        /// <summary>
        /// Links to a collection of JurorChallange entities.
        /// </summary>
        [In8UIPropertyLabelAttribute(ResourceType = typeof(Strings), ResourceName = "resource9FDDDF7E907F7FE78CD20C453F34D2E1089FE410856C83D530EDE94561591358")]
        [In8UIColumnLabelAttribute(ResourceType = typeof(Strings), ResourceName = "resource9FDDDF7E907F7FE78CD20C453F34D2E1089FE410856C83D530EDE94561591358")]
        [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name = "resource9FDDDF7E907F7FE78CD20C453F34D2E1089FE410856C83D530EDE94561591358", ShortName = "resource9FDDDF7E907F7FE78CD20C453F34D2E1089FE410856C83D530EDE94561591358", Prompt = "resource9FDDDF7E907F7FE78CD20C453F34D2E1089FE410856C83D530EDE94561591358", Description = "resource9FDDDF7E907F7FE78CD20C453F34D2E1089FE410856C83D530EDE94561591358", ResourceType = typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceType = typeof(Strings), ResourceName = "resource9FDDDF7E907F7FE78CD20C453F34D2E1089FE410856C83D530EDE94561591358")]
        [In8UIPropertyWatermarkAttribute(ResourceType = typeof(Strings), ResourceName = "resource9FDDDF7E907F7FE78CD20C453F34D2E1089FE410856C83D530EDE94561591358")]
        [In8UIVisible]
        [Association("JurorChallange")]
        [LinkProperty("JurorChallangeLinks")]
		[Browsable(false)]
        public virtual ICollection<JurorChallangeViewModel> JurorChallanges
        {
            get
            {
                // Returns the field as is, with no lazy creation, so a caller that adds items must
                // first make sure SetDefaults or a setter has supplied a collection.
                return jurorChallanges;
            }
            set
            {
                // The field is passed by ref so ChangeProperty can write the new value into it;
                // the name string must match the property name exactly, because nothing ties the
                // two together at compile time.
                ChangeProperty(ref jurorChallanges, value, "JurorChallanges");
            }
        }

        /// <summary>
        /// Links to one or more JurorChallange entities.
        /// </summary>
        [SourceProperty("JurorChallanges")]
        public virtual Links JurorChallangeLinks { get; set; }

        /// <summary>
        /// Links to a(n) ChargedEntity entity.
        /// </summary>
        [In8UIPropertyLabelAttribute(ResourceType = typeof(Strings), ResourceName = "resource90C7CEE08A99CD365AAA93457B2A73754F84FA711962C53E32EC82C8982891DE")]
        [In8UIColumnLabelAttribute(ResourceType = typeof(Strings), ResourceName = "resource90C7CEE08A99CD365AAA93457B2A73754F84FA711962C53E32EC82C8982891DE")]
        [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name = "resource90C7CEE08A99CD365AAA93457B2A73754F84FA711962C53E32EC82C8982891DE", ShortName = "resource90C7CEE08A99CD365AAA93457B2A73754F84FA711962C53E32EC82C8982891DE", Prompt = "resource90C7CEE08A99CD365AAA93457B2A73754F84FA711962C53E32EC82C8982891DE", Description = "resource90C7CEE08A99CD365AAA93457B2A73754F84FA711962C53E32EC82C8982891DE", ResourceType = typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceType = typeof(Strings), ResourceName = "resource90C7CEE08A99CD365AAA93457B2A73754F84FA711962C53E32EC82C8982891DE")]
        [In8UIPropertyWatermarkAttribute(ResourceType = typeof(Strings), ResourceName = "resource90C7CEE08A99CD365AAA93457B2A73754F84FA711962C53E32EC82C8982891DE")]
        [In8UIVisible]
		[Association("Attorney", IsForeignKey = true)]
        [LinkProperty("ChargedEntityLink")]
		[Browsable(false)]
        public virtual ChargedEntityViewModel ChargedEntity
        {
            get
            {
                // Returns the stored reference without checking ChargedEntityLink, so the two can
                // hold different targets if only one is assigned.
                return chargedEntity;
            }
            set
            {
                // Nothing in this setter assigns ChargedEntityLink, so code that changes the
                // reference and relies on the Link must keep both in step itself.
                ChangeProperty(ref chargedEntity, value, "ChargedEntity");
            }
        }

        /// <summary>
        /// Links to the ChargedEntity.
        /// </summary>
        [SourceProperty("ChargedEntity")]
        public virtual Link ChargedEntityLink { get; set; }

        /// <summary>
        /// Links to a(n) CourtActivity entity.
        /// </summary>
        [In8UIPropertyLabelAttribute(ResourceType = typeof(Strings), ResourceName = "resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275")]
        [In8UIColumnLabelAttribute(ResourceType = typeof(Strings), ResourceName = "resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275")]
        [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name = "resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275", ShortName = "resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275", Prompt = "resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275", Description = "resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275", ResourceType = typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceType = typeof(Strings), ResourceName = "resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275")]
        [In8UIPropertyWatermarkAttribute(ResourceType = typeof(Strings), ResourceName = "resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275")]
        [In8UIVisible]
		[Association("CourtActivityParticipant", IsForeignKey = true)]
        [LinkProperty("CourtActivityLink")]
		[Browsable(false)]
        public virtual CourtActivityViewModel CourtActivity
        {
            get
            {
                // Plain read of the field; a null result means no court activity has been assigned
                // yet.
                return courtActivity;
            }
            set
            {
                // The "CourtActivity" string identifies the property to ChangeProperty and must be
                // renamed together with the property.
                ChangeProperty(ref courtActivity, value, "CourtActivity");
            }
        }

        /// <summary>
        /// Links to the CourtActivity.
        /// </summary>
        [SourceProperty("CourtActivity")]
        public virtual Link CourtActivityLink { get; set; }

        /// <summary>
        /// Links to a collection of Person entities.
        /// </summary>
        [In8UIPropertyLabelAttribute(ResourceType = typeof(Strings), ResourceName = "resourceA1DD32EB75951B1C180621A5568F74AC68DBDDE42E59D5E5EA70CAB4BFD9E915")]
        [In8UIColumnLabelAttribute(ResourceType = typeof(Strings), ResourceName = "resourceA1DD32EB75951B1C180621A5568F74AC68DBDDE42E59D5E5EA70CAB4BFD9E915")]
        [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name = "resourceA1DD32EB75951B1C180621A5568F74AC68DBDDE42E59D5E5EA70CAB4BFD9E915", ShortName = "resourceA1DD32EB75951B1C180621A5568F74AC68DBDDE42E59D5E5EA70CAB4BFD9E915", Prompt = "resourceA1DD32EB75951B1C180621A5568F74AC68DBDDE42E59D5E5EA70CAB4BFD9E915", Description = "resourceA1DD32EB75951B1C180621A5568F74AC68DBDDE42E59D5E5EA70CAB4BFD9E915", ResourceType = typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceType = typeof(Strings), ResourceName = "resourceA1DD32EB75951B1C180621A5568F74AC68DBDDE42E59D5E5EA70CAB4BFD9E915")]
        [In8UIPropertyWatermarkAttribute(ResourceType = typeof(Strings), ResourceName = "resourceA1DD32EB75951B1C180621A5568F74AC68DBDDE42E59D5E5EA70CAB4BFD9E915")]
        [In8UIVisible]
        [Association("CourtParticipant")]
        [LinkProperty("CourtParticipantLinks")]
		[Browsable(false)]
        public virtual ICollection<SolreTro.Entities.IPerson> CourtParticipants
        {
            // The getter and setter of CourtParticipants follow the same field and ChangeProperty
            // pattern as the other collections.
            get
            {
                // May return null on an instance built without SetDefaults.
                return courtParticipants;
            }
            set
            {
                // Assigning a new collection replaces the whole field; items in the old collection
                // are not copied across by this code.
                ChangeProperty(ref courtParticipants, value, "CourtParticipants");
            }
        }

        /// <summary>
        /// Links to one or more Person entities.
        /// </summary>
        [SourceProperty("CourtParticipants")]
        public virtual Links CourtParticipantLinks { get; set; }

        /// <summary>
        /// Links to a collection of Motion entities.
        /// </summary>
        [In8UIPropertyLabelAttribute(ResourceType = typeof(Strings), ResourceName = "resource8CA344247C18317EBE13C11E1943CC39D955CE937100F53A8129768C9334819D")]
        [In8UIColumnLabelAttribute(ResourceType = typeof(Strings), ResourceName = "resource8CA344247C18317EBE13C11E1943CC39D955CE937100F53A8129768C9334819D")]
        [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name = "resource8CA344247C18317EBE13C11E1943CC39D955CE937100F53A8129768C9334819D", ShortName = "resource8CA344247C18317EBE13C11E1943CC39D955CE937100F53A8129768C9334819D", Prompt = "resource8CA344247C18317EBE13C11E1943CC39D955CE937100F53A8129768C9334819D", Description = "resource8CA344247C18317EBE13C11E1943CC39D955CE937100F53A8129768C9334819D", ResourceType = typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceType = typeof(Strings), ResourceName = "resource8CA344247C18317EBE13C11E1943CC39D955CE937100F53A8129768C9334819D")]
        [In8UIPropertyWatermarkAttribute(ResourceType = typeof(Strings), ResourceName = "resource8CA344247C18317EBE13C11E1943CC39D955CE937100F53A8129768C9334819D")]
        [In8UIVisible]
        [Association("Motion")]
        [LinkProperty("MotionLinks")]
		[Browsable(false)]
        public virtual ICollection<MotionViewModel> Motions
        {
            get
            {
                // Returns the current Motions collection, which SetDefaults initializes as an
                // ObservableCollection, although the setter accepts any ICollection.
                return motions;
            }
            set
            {
                // The "Motions" name passed here must stay equal to the property name, and the
                // LinkProperty attribute above names MotionLinks, so renaming either member means
                // updating both strings.
                ChangeProperty(ref motions, value, "Motions");
            }
        }

        /// <summary>
        /// Links to one or more Motion entities.
        /// </summary>
        [SourceProperty("Motions")]
        public virtual Links MotionLinks { get; set; }

        /// <summary>
        /// Links to a collection of TrialObjection entities.
        /// </summary>
        [In8UIPropertyLabelAttribute(ResourceType = typeof(Strings), ResourceName = "resource58387E9D84CDA3EAD8D3531FF11F92147D836128B60C8EE4EEB7D15488F41D62")]
        [In8UIColumnLabelAttribute(ResourceType = typeof(Strings), ResourceName = "resource58387E9D84CDA3EAD8D3531FF11F92147D836128B60C8EE4EEB7D15488F41D62")]
        [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name = "resource58387E9D84CDA3EAD8D3531FF11F92147D836128B60C8EE4EEB7D15488F41D62", ShortName = "resource58387E9D84CDA3EAD8D3531FF11F92147D836128B60C8EE4EEB7D15488F41D62", Prompt = "resource58387E9D84CDA3EAD8D3531FF11F92147D836128B60C8EE4EEB7D15488F41D62", Description = "resource58387E9D84CDA3EAD8D3531FF11F92147D836128B60C8EE4EEB7D15488F41D62", ResourceType = typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceType = typeof(Strings), ResourceName = "resource58387E9D84CDA3EAD8D3531FF11F92147D836128B60C8EE4EEB7D15488F41D62")]
        [In8UIPropertyWatermarkAttribute(ResourceType = typeof(Strings), ResourceName = "resource58387E9D84CDA3EAD8D3531FF11F92147D836128B60C8EE4EEB7D15488F41D62")]
        [In8UIVisible]
        [Association("TrialObjection")]
        [LinkProperty("TrialObjectionLinks")]
		[Browsable(false)]
        public virtual ICollection<TrialObjectionViewModel> TrialObjections
        {
            get
            {
                // Returns the field directly, so callers share the same collection instance that
                // the view model holds.
                return trialObjections;
            }
            set
            {
                // Writes through ChangeProperty like every other navigation property here, so
                // assignments made while IsLoading is true go through the same call path.
                ChangeProperty(ref trialObjections, value, "TrialObjections");
            }
        }

        /// <summary>
        /// Links to one or more TrialObjection entities.
        /// </summary>
        [SourceProperty("TrialObjections")]
        public virtual Links TrialObjectionLinks { get; set; }

        /// <summary>
        /// Links to a collection of TrialStatement entities.
        /// </summary>
        [In8UIPropertyLabelAttribute(ResourceType = typeof(Strings), ResourceName = "resourceC85246A2512DD8E2B22B0655910B873A0FC60BA8516BADD011EC22EB67EDD4C8")]
        [In8UIColumnLabelAttribute(ResourceType = typeof(Strings), ResourceName = "resourceC85246A2512DD8E2B22B0655910B873A0FC60BA8516BADD011EC22EB67EDD4C8")]
        [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name = "resourceC85246A2512DD8E2B22B0655910B873A0FC60BA8516BADD011EC22EB67EDD4C8", ShortName = "resourceC85246A2512DD8E2B22B0655910B873A0FC60BA8516BADD011EC22EB67EDD4C8", Prompt = "resourceC85246A2512DD8E2B22B0655910B873A0FC60BA8516BADD011EC22EB67EDD4C8", Description = "resourceC85246A2512DD8E2B22B0655910B873A0FC60BA8516BADD011EC22EB67EDD4C8", ResourceType = typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceType = typeof(Strings), ResourceName = "resourceC85246A2512DD8E2B22B0655910B873A0FC60BA8516BADD011EC22EB67EDD4C8")]
        [In8UIPropertyWatermarkAttribute(ResourceType = typeof(Strings), ResourceName = "resourceC85246A2512DD8E2B22B0655910B873A0FC60BA8516BADD011EC22EB67EDD4C8")]
        [In8UIVisible]
        [Association("TrialStatement")]
        [LinkProperty("TrialStatementLinks")]
		[Browsable(false)]
        public virtual ICollection<TrialStatementViewModel> TrialStatements
        {
            get
            {
                // May be null until SetDefaults or the setter supplies a collection.
                return trialStatements;
            }
            set
            {
                // The name string is matched to TrialStatements; the SourceProperty on
                // TrialStatementLinks points back to this same name.
                ChangeProperty(ref trialStatements, value, "TrialStatements");
            }
        }

        /// <summary>
        /// Links to one or more TrialStatement entities.
        /// </summary>
        [SourceProperty("TrialStatements")]
        public virtual Links TrialStatementLinks { get; set; }

        /// <summary>
        /// Links to a(n) CourtActivityParticipantRole entity.
        /// </summary>
        [In8UIPropertyLabelAttribute(ResourceType = typeof(Strings), ResourceName = "resourceDADAE1D2C906B06847A9CFCDB3E1E4F9AFEABE37B1EC5EF1C09E056A03315144")]
        [In8UIColumnLabelAttribute(ResourceType = typeof(Strings), ResourceName = "resourceDADAE1D2C906B06847A9CFCDB3E1E4F9AFEABE37B1EC5EF1C09E056A03315144")]
        [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name = "resourceDADAE1D2C906B06847A9CFCDB3E1E4F9AFEABE37B1EC5EF1C09E056A03315144", ShortName = "resourceDADAE1D2C906B06847A9CFCDB3E1E4F9AFEABE37B1EC5EF1C09E056A03315144", Prompt = "resourceDADAE1D2C906B06847A9CFCDB3E1E4F9AFEABE37B1EC5EF1C09E056A03315144", Description = "resourceDADAE1D2C906B06847A9CFCDB3E1E4F9AFEABE37B1EC5EF1C09E056A03315144", ResourceType = typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceType = typeof(Strings), ResourceName = "resourceDADAE1D2C906B06847A9CFCDB3E1E4F9AFEABE37B1EC5EF1C09E056A03315144")]
        [In8UIPropertyWatermarkAttribute(ResourceType = typeof(Strings), ResourceName = "resourceDADAE1D2C906B06847A9CFCDB3E1E4F9AFEABE37B1EC5EF1C09E056A03315144")]
        [In8UIVisible]
		[Association("CourtActivityParticipant", IsForeignKey = true)]
        [LinkProperty("CourtActivityParticipantRoleLink")]
		[Browsable(false)]
        public virtual CourtActivityParticipantRoleViewModel CourtActivityParticipantRole
        {
            get
            {
                // Returns the role reference, which SetDefaults leaves unassigned, so it is null
                // on a fresh instance.
                return courtActivityParticipantRole;
            }
            set
            {
                // Like the other single references, CourtActivityParticipantRoleLink is not
                // touched by this setter.
                ChangeProperty(ref courtActivityParticipantRole, value, "CourtActivityParticipantRole");
            }
        }

        /// <summary>
        /// Links to the CourtActivityParticipantRole.
        /// </summary>
        [SourceProperty("CourtActivityParticipantRole")]
        public virtual Link CourtActivityParticipantRoleLink { get; set; }
        /// <summary>
        /// Defines an empty CourtActivityParticipant.
        /// </summary>
        public static CourtActivityParticipantViewModel CreateWithDefaults()
        {
            // The instance is created before the try block so that the finally clause can always
            // reach it to reset IsLoading.
            var result = new CourtActivityParticipantViewModel();
            
            // The try/finally makes sure IsLoading is cleared even if SetDefaults throws, so a
            // failed call cannot leave the flag set on the half-built object.
            try
            {
                // IsLoading is set before the defaults are applied, so whatever the base class
                // does on property changes sees these assignments as loading rather than as user
                // edits.
                result.IsLoading = true;
                
                // Runs the virtual SetDefaults, which fills the five collections with empty
                // observable collections after the base defaults have been applied.
                result.SetDefaults();
                
                // The return value is fixed here, but the finally block still runs before control
                // reaches the caller, so the returned object already has IsLoading false.
                return result;
            }
            finally
            {
                // Runs after both a normal return and an exception; in the normal case the caller
                // receives an instance that is no longer marked as loading.
                result.IsLoading = false;
            }
        }

        /// <summary>
        /// Initializes default values for view model properties.
        /// </summary>
        public override void SetDefaults()
        {
            // Base defaults run first, so anything the base sets is in place before the collection
            // properties below are assigned.
            base.SetDefaults();
            
            // Each collection is assigned through its property rather than its field, so
            // ChangeProperty sees the new empty collection under the property's name.
            JurorChallanges = new ObservableCollection<JurorChallangeViewModel>();
            
            // Uses IPerson as the element type to match the CourtParticipants property; an
            // ObservableCollection of a concrete person type would not convert to ICollection of
            // IPerson.
            CourtParticipants = new ObservableCollection<SolreTro.Entities.IPerson>();
            
            // Calling SetDefaults again replaces any existing Motions collection with a new empty
            // one, dropping earlier items from this property.
            Motions = new ObservableCollection<MotionViewModel>();
            
            // Empty ObservableCollection for TrialObjections; items can then be added without a
            // null check.
            TrialObjections = new ObservableCollection<TrialObjectionViewModel>();
            
            // Last collection default; ChargedEntity, CourtActivity and
            // CourtActivityParticipantRole and all Link or Links properties are not assigned here
            // and keep their current values.
            TrialStatements = new ObservableCollection<TrialStatementViewModel>();
        }
        #endregion
    }
}
