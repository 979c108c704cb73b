/*
 * Holds one element of a violation for the UI: its description, help text, programmatic id,
 * element number (0 to 5) and a reference to the parent violation. Each writable property stores
 * its value through the base class's ChangeProperty. OnPropertyChanged then raises change events
 * for the two read-only values built from other properties: DetailDescription follows Description,
 * and DisplayDescription follows ElementNumber. CreateWithDefaults is the factory: it sets
 * IsLoading while SetDefaults runs and clears it afterwards, even when SetDefaults throws. The
 * attributes supply localized labels, validation limits, column and sequence order, and a metadata
 * list that allows no adding, updating or deleting.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Annotations;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Platform.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// The singular name and the class description use the same resource key. The list settings
    /// turn off add, delete and update for these items, while the canvas attribute lets them appear
    /// on the canvas.
    /// </summary>
    [In8UIPluralNameAttribute(ResourceName = "resource1D2C41014CE60DC5202ADC5CB51A08507778F630A68F3F0912C495D47A4E525A", ResourceType = typeof(Properties.Strings))]
    [In8UISingularNameAttribute(ResourceName = "resource01CAE8CE5503F9D2F1D59DF1CE13EEFFD7D3D520372C46CE56DCB4B81F57C025", ResourceType = typeof(Properties.Strings))]
    [In8UIClassDescriptionAttribute(ResourceName = "resource01CAE8CE5503F9D2F1D59DF1CE13EEFFD7D3D520372C46CE56DCB4B81F57C025", ResourceType = typeof(Properties.Strings))]
    [SearchCategoryAttribute(CategoryName="Violation")]
    [MetadataListSettings(CanDelete = false, CanAdd = false, CanUpdate = false), In8UIClassCanvasObject(ShowOnCanvas = true)]
    [global::System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ViolationElementViewModel : MetadataItemViewModel
    {
        #region Private Variables

        /// <summary>
        /// Backing field for the overridden Description, written only through ChangeProperty in its
        /// setter, and also the source of DetailDescription.
        /// </summary>
        private String mDescription;
        private String mHelpDescription;
        /// <summary>
        /// Starts at 0 until set, and 0 is inside the Range(0, 5) declared on ElementNumber.
        /// </summary>
        private Int32 mElementNumber;
        /// <summary>
        /// The lower-case string is the same type as the String used by the other fields.
        /// </summary>
        private string mViolationProgrammaticId;
        /// <summary>
        /// Parent violation reference, read and written only through the Violation property.
        /// </summary>
        private ViolationViewModel mViolation;

	    #endregion

        /// <summary>
        /// Applies no defaults of its own, so a plain construction leaves the strings null,
        /// ElementNumber 0 and Violation null; CreateWithDefaults is the path that runs
        /// SetDefaults.
        /// </summary>
        public ViolationElementViewModel() 
	        : base()
        {
        }

        #region PublicProperties
		        
        /// <summary>
        /// Description is required and limited to 250 characters, and both limits are declared
        /// twice: once with the UI attributes and once with the DataAnnotations ones, so both
        /// validators see them. It takes column position 2 and sequence 2, and its label, name and
        /// short name share one resource key.
        /// </summary>
        [In8UIVisible]
        [System.ComponentModel.Browsable(false), System.ComponentModel.MergableProperty(true), In8UISequence(SequenceType= UISequenceType.AssemblyName, Sequence = 2), In8UICasingAttribute(CasingType = StringCasingType.Normal)]
        [In8UIRequired, In8UIStringLengthValidation(250), StringLength(250), Required, SpellCheck()]
        [In8UIColumnPositionAttribute(2), In8UIColumnLabelAttribute(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Properties.Strings))]
        [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", Description = "resource629D38F704B63ED12FC5C86D18A17CD12CF1ED569D587D800939C490396B7D43", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Properties.Strings)), In8UIPropertyLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Properties.Strings)), In8UIPropertyWatermark(ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", ResourceType = typeof(Properties.Strings)), In8UIPropertyDescription(ResourceName = "resource629D38F704B63ED12FC5C86D18A17CD12CF1ED569D587D800939C490396B7D43", ResourceType = typeof(Properties.Strings))]
	    public override String Description
	    {			
		    get { return mDescription; }
		    set
		    {
		        // OnPropertyChanged matches the literal "Description" to raise DetailDescription.
		        // If this string and that case fall out of step, for example after a rename, the
		        // dependent notification is lost.
		        ChangeProperty(ref mDescription, value, "Description");
		    }
	    }

        /// <summary>
        /// HelpDescription is optional, has no length limit and carries an input mask resource. It
        /// comes third in the sequence but has no column position.
        /// </summary>
        [In8UIVisible]
        [System.ComponentModel.Browsable(false), In8UISequence(SequenceType= UISequenceType.AssemblyName, Sequence = 3), In8UICasingAttribute(CasingType = StringCasingType.Normal)]
        [In8UIMask(ResourceName = "resource4E07408562BEDB8B60CE05C1DECFE3AD16B72230967DE01F640B7E4729B49FCE", ResourceType = typeof(Properties.Strings)), SpellCheck()]
        [In8UIColumnLabelAttribute(ResourceName = "resourceF7EEDE52CA17AD4A8D8FD0B659690A7F16466660F1C40D6FC28E58615A35D56C", ResourceType = typeof(Properties.Strings))]
        [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource0203EB883533D4687B2912157681AC93D526979EA9CBF0604092832EC9191AF1", Description = "resource3A23227FCEBB66117E79F47B14E9646B32C25DE15A3CAF1FC13E8E61081ECA36", ShortName = "resourceF7EEDE52CA17AD4A8D8FD0B659690A7F16466660F1C40D6FC28E58615A35D56C", Name = "resourceF7EEDE52CA17AD4A8D8FD0B659690A7F16466660F1C40D6FC28E58615A35D56C", ResourceType = typeof(Properties.Strings)), In8UIPropertyLabel(ResourceName = "resourceF7EEDE52CA17AD4A8D8FD0B659690A7F16466660F1C40D6FC28E58615A35D56C", ResourceType = typeof(Properties.Strings)), In8UIPropertyWatermark(ResourceName = "resource0203EB883533D4687B2912157681AC93D526979EA9CBF0604092832EC9191AF1", ResourceType = typeof(Properties.Strings)), In8UIPropertyDescription(ResourceName = "resource3A23227FCEBB66117E79F47B14E9646B32C25DE15A3CAF1FC13E8E61081ECA36", ResourceType = typeof(Properties.Strings))]
	    public virtual String HelpDescription
	    {
		    get { return mHelpDescription; }
		    set
		    {
		        // No case in OnPropertyChanged depends on this name, so a change raises only the
		        // base notification.
		        ChangeProperty(ref mHelpDescription, value, "HelpDescription");
		    }
	    }

        /// <summary>
        /// ViolationProgrammaticId is optional but capped at 250 characters, and it has neither a
        /// sequence nor a column position.
        /// </summary>
        [In8UIVisible]
        [System.ComponentModel.Browsable(false), In8UICasingAttribute(CasingType = StringCasingType.Normal)]
        [In8UIStringLengthValidation(250), StringLength(250), SpellCheck()]
        [In8UIColumnLabelAttribute(ResourceName = "resource07160EE38016BEE7C662C54A7200F0A617480CEF1C252F63512D897DC61DF06A", ResourceType = typeof(Properties.Strings))]
        [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource032FB5F32A9FADC37830BF029D3103AF4F014E1C09FD05964CC3D3E743532FC4", Description = "resourceF40C279D4D68958637D391196BC61337ABE289CB042B676A85256FCADC280375", ShortName = "resource07160EE38016BEE7C662C54A7200F0A617480CEF1C252F63512D897DC61DF06A", Name = "resource07160EE38016BEE7C662C54A7200F0A617480CEF1C252F63512D897DC61DF06A", ResourceType = typeof(Properties.Strings)), In8UIPropertyLabel(ResourceName = "resource07160EE38016BEE7C662C54A7200F0A617480CEF1C252F63512D897DC61DF06A", ResourceType = typeof(Properties.Strings)), In8UIPropertyWatermark(ResourceName = "resource032FB5F32A9FADC37830BF029D3103AF4F014E1C09FD05964CC3D3E743532FC4", ResourceType = typeof(Properties.Strings)), In8UIPropertyDescription(ResourceName = "resourceF40C279D4D68958637D391196BC61337ABE289CB042B676A85256FCADC280375", ResourceType = typeof(Properties.Strings))]
	    public virtual string ViolationProgrammaticId
	    {
		    get { return mViolationProgrammaticId; }
		    set
		    {
		        ChangeProperty(ref mViolationProgrammaticId, value, "ViolationProgrammaticId");
		    }
	    }
        
        /// <summary>
        /// Read-only, computed display text; the DependentProperty attribute records that it
        /// follows ElementNumber, which matches the case in OnPropertyChanged.
        /// </summary>
        [In8UIVisible]
        [System.ComponentModel.Browsable(false), System.ComponentModel.MergableProperty(true), In8UICasingAttribute(CasingType = StringCasingType.Normal)]
        [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Properties.Strings)), In8UIColumnLabelAttribute(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Properties.Strings)), In8UIPropertyLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Properties.Strings)), In8UIPropertyWatermark(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(Properties.Strings)), In8UIPropertyDescription(ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType = typeof(Properties.Strings))]
        [DependentProperty("ElementNumber")]
        [System.ComponentModel.ReadOnly(true)]
	    public override String DisplayDescription
	    {			
		    // Concatenates a localized prefix, a space and the number. For ElementNumber 3 the
		    // result is the prefix followed by " 3", and for a new instance it ends in " 0".
		    get { return Properties.Strings.resource4E5B548D6D61F0006840ACA106F7464A4B59E5A854317D5B57861B8423901BF6 + " " + ElementNumber; }
	    }
	    
        /// <summary>
        /// Read-only mirror of Description, declared as dependent on it so that a refresh of the
        /// description also refreshes this value.
        /// </summary>
        [In8UIVisible]
        [System.ComponentModel.Browsable(false), System.ComponentModel.MergableProperty(true), In8UICasingAttribute(CasingType = StringCasingType.Normal)]
        [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Properties.Strings)), In8UIColumnLabelAttribute(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Properties.Strings)), In8UIPropertyLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Properties.Strings)), In8UIPropertyWatermark(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(Properties.Strings)), In8UIPropertyDescription(ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType = typeof(Properties.Strings))]
        [DependentProperty("Description")]
        [System.ComponentModel.ReadOnly(true)]
	    public override String DetailDescription
	    {			
		    // Returns Description unchanged, so it is null whenever Description is null.
		    get { return Description; }
	    }
        	    
        /// <summary>
        /// ElementNumber comes first in the sequence and in column position 1. It is required and
        /// checked with Range(0, 5), while the UI range attribute sets only the upper bound of 5.
        /// </summary>
        [In8UIVisible]
        [System.ComponentModel.Browsable(false), In8UISequence(SequenceType= UISequenceType.AssemblyName, Sequence = 1), In8UIColumnPositionAttribute(1)]
        [In8UIRequired, Required, Range(0, 5)]
        [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource9A52B9DFC62AD168CF5EDC82A8FCA23F28D9BF615D135AE70777685661C433ED", Description = "resource2A88E3EA7158BDC24D31A0751E693FF7BD69FEEFC247DC184410457D66E07F94", ShortName = "resource0C02C935D5816637F8807AC5E2DF951ED5A5971E8E653F32928C2D0940B17A29", Name = "resource0C02C935D5816637F8807AC5E2DF951ED5A5971E8E653F32928C2D0940B17A29", ResourceType = typeof(Properties.Strings)), In8UIColumnLabelAttribute(ResourceName = "resource0C02C935D5816637F8807AC5E2DF951ED5A5971E8E653F32928C2D0940B17A29", ResourceType = typeof(Properties.Strings)), In8UIPropertyLabel(ResourceName = "resource0C02C935D5816637F8807AC5E2DF951ED5A5971E8E653F32928C2D0940B17A29", ResourceType = typeof(Properties.Strings)), In8UIPropertyWatermark(ResourceName = "resource9A52B9DFC62AD168CF5EDC82A8FCA23F28D9BF615D135AE70777685661C433ED", ResourceType = typeof(Properties.Strings)), In8UIPropertyDescription(ResourceName = "resource2A88E3EA7158BDC24D31A0751E693FF7BD69FEEFC247DC184410457D66E07F94", ResourceType = typeof(Properties.Strings))]
        [In8UIRangeValidation(MaxValue = 5d)]
	    public virtual Int32 ElementNumber
	    {			
		    get { return mElementNumber; }
		    set
		    {
		        // The literal "ElementNumber" is the case OnPropertyChanged uses to raise
		        // DisplayDescription.
		        ChangeProperty(ref mElementNumber, value, "ElementNumber");
		    }
	    }

        /// <summary>
        /// Auto-property linked to Violation through SourceProperty. It has no backing field and no
        /// ChangeProperty call, so assigning it raises no change notification from this class.
        /// </summary>
        [SourceProperty("Violation")]
        public virtual Link ViolationLink { get; set;}
        
        /// <summary>
        /// The parent side of the association: LinkProperty points back to ViolationLink, the
        /// association is marked as a foreign key, and the relationship kinds are locked. Every
        /// label, prompt and description resource here uses the same key.
        /// </summary>
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [LinkProperty("ViolationLink"), SolreTro.Annotations.Attributes.Association("ViolationElement", null, null, IsForeignKey = true)]
        [DataTypes.Annotations.Relationship(RelationshipTypeObject1=RelationshipType.Aggregation, RelationshipTypeObject2=RelationshipType.OneInstance, RelationshipTypesLocked=true)]
        [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource12B80B3B248ACF1BE6AF9A462DCF4FF8265FD718744CF7415400872E6B314985", Description = "resource12B80B3B248ACF1BE6AF9A462DCF4FF8265FD718744CF7415400872E6B314985", ShortName = "resource12B80B3B248ACF1BE6AF9A462DCF4FF8265FD718744CF7415400872E6B314985", Name = "resource12B80B3B248ACF1BE6AF9A462DCF4FF8265FD718744CF7415400872E6B314985", ResourceType = typeof(Properties.Strings)), In8UIColumnLabelAttribute(ResourceName = "resource12B80B3B248ACF1BE6AF9A462DCF4FF8265FD718744CF7415400872E6B314985", ResourceType = typeof(Properties.Strings)), In8UIPropertyLabel(ResourceName = "resource12B80B3B248ACF1BE6AF9A462DCF4FF8265FD718744CF7415400872E6B314985", ResourceType = typeof(Properties.Strings)), In8UIPropertyWatermark(ResourceName = "resource12B80B3B248ACF1BE6AF9A462DCF4FF8265FD718744CF7415400872E6B314985", ResourceType = typeof(Properties.Strings)), In8UIPropertyDescription(ResourceName = "resource12B80B3B248ACF1BE6AF9A462DCF4FF8265FD718744CF7415400872E6B314985", ResourceType = typeof(Properties.Strings))]
	    public virtual ViolationViewModel Violation
	    {			
		    get { return mViolation; }
		    set
		    {
		        // Assigning a new parent goes through ChangeProperty like the other properties,
		        // but no dependent property reacts to this name.
		        ChangeProperty(ref mViolation, value, "Violation");
		    }
	    }

        #endregion

        /// <summary>
		/// Creates an instance of the ViolationElementViewModel and sets any defaults
		/// </summary>
        /// <returns>Returns a new instance of the ViolationElementViewModel</returns>
        public static ViolationElementViewModel CreateWithDefaults()
        {
            // The instance is built before the try, so the finally block below always has an
            // object to reset.
            var violationelementviewmodel = new ViolationElementViewModel();
            try
            {
                // IsLoading is true only for the duration of SetDefaults, so any base logic that
                // checks the flag sees those writes as happening during loading.
                violationelementviewmodel.IsLoading = true;
                violationelementviewmodel.SetDefaults();
                // The return value is captured before the finally runs, so callers receive the
                // instance with IsLoading already false. If SetDefaults throws, the flag is still
                // reset, but the exception propagates and no instance is returned.
                return violationelementviewmodel;
            }
            finally
            {
                violationelementviewmodel.IsLoading = false;
            }
        }
        
        /// <summary>
		/// Sets defaults on the ViolationElementViewModel instance
		/// </summary>
        public override void SetDefaults()
        {
            #region SetDefaults
            // Only the base defaults are applied. No member of this class gets a default value
            // here, so the fields keep null, 0 and null.
            base.SetDefaults();
            #endregion
        }

		/// <summary>
		/// Handles property changes for ViolationElementViewModel
		/// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            #region Notify Dependent Properties
            // The base notification for the changed property runs before any dependent property is
            // raised, so listeners get the source change first.
            base.OnPropertyChanged(propertyName);
            // Only two names have dependents. Changes to HelpDescription, ViolationProgrammaticId
            // or Violation fall through with no extra notification.
            switch (propertyName)
            {
                case "Description":
                    // DetailDescription has no field of its own, so this event is the only signal
                    // that its value changed along with Description.
                    this.RaisePropertyChanged("DetailDescription");
                    break;
                case "ElementNumber":
                    // DisplayDescription is rebuilt from ElementNumber on each read, so this event
                    // tells bound views to read the new prefix-and-number text.
                    this.RaisePropertyChanged("DisplayDescription");
                    break;
            }
            #endregion
        }
    }
}
