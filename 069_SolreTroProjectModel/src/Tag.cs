namespace SolreTro.Project.Model
{
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using SolreTro.Annotations.Attributes;
	using ComponentModel = System.ComponentModel;

	using SolreTro.DataTypes.Model;
	#region Class

	/// <summary>
	/// Class Tag.
	/// </summary>
	[In8UIClassDescriptionAttribute(ResourceType=typeof(Properties.Strings), ResourceName= nameof(Properties.Strings.resource1503916A2AB2B0FD6768D3455FD8F2D9AA3B31333A8507DADCAD983704A975D7))]
	[In8UISingularNameAttribute(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource1503916A2AB2B0FD6768D3455FD8F2D9AA3B31333A8507DADCAD983704A975D7))]
	[In8UIPluralNameAttribute(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource1331275BC537B4C2BF1E46F7275677967515342E30B572E6852FA6F51B831FE8))]

	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class Tag : KeyedObjectBase, ITag
	{
		#region Properties

		/// <summary>
		/// Gets or sets the Color.
		/// </summary>
		/// <value>Color.</value>
		[In8UIPropertyLabelAttribute(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource6B73191A0A4B67420E61D51C9F207C35277EAF18FBBF5BEB52A320A23FE09653))]
		[In8UIColumnLabelAttribute(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource6B73191A0A4B67420E61D51C9F207C35277EAF18FBBF5BEB52A320A23FE09653))]
		[In8UIPropertyDescriptionAttribute(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource6B73191A0A4B67420E61D51C9F207C35277EAF18FBBF5BEB52A320A23FE09653))]
		[In8UIPropertyWatermarkAttribute(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource6B73191A0A4B67420E61D51C9F207C35277EAF18FBBF5BEB52A320A23FE09653))]
		[ComponentModel.DataAnnotations.Display(Name=nameof(Properties.Strings.resource6B73191A0A4B67420E61D51C9F207C35277EAF18FBBF5BEB52A320A23FE09653),ShortName=nameof(Properties.Strings.resource6B73191A0A4B67420E61D51C9F207C35277EAF18FBBF5BEB52A320A23FE09653),Description=nameof(Properties.Strings.resource6B73191A0A4B67420E61D51C9F207C35277EAF18FBBF5BEB52A320A23FE09653),Prompt=nameof(Properties.Strings.resource6B73191A0A4B67420E61D51C9F207C35277EAF18FBBF5BEB52A320A23FE09653), GroupName= nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),ResourceType=typeof(Properties.Strings))]
		public virtual System.Drawing.Color Color { get; set;}

		/// <summary>
		/// Gets or sets the Description.
		/// </summary>
		/// <value>Description.</value>
		[In8UIPropertyLabelAttribute(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA))]
		[In8UIColumnLabelAttribute(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA))]
		[In8UIPropertyDescriptionAttribute(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA))]
		[In8UIPropertyWatermarkAttribute(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA))]
		[ComponentModel.DataAnnotations.Display(Name=nameof(Properties.Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA),ShortName=nameof(Properties.Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA),Description=nameof(Properties.Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA),Prompt=nameof(Properties.Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), GroupName= nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),ResourceType=typeof(Properties.Strings))]
		public string Description { get; set;}

		/// <summary>
		/// Gets or sets the QuickKeyLink.
		/// </summary>
		/// <value>QuickKeyLink.</value>
		[In8UIPropertyLabelAttribute(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource839F28FA850F636DE0A2C3088BAC9D2F6CB72F917B48A1991499CD3E97306585))]
		[In8UIColumnLabelAttribute(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource839F28FA850F636DE0A2C3088BAC9D2F6CB72F917B48A1991499CD3E97306585))]
		[In8UIPropertyDescriptionAttribute(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource839F28FA850F636DE0A2C3088BAC9D2F6CB72F917B48A1991499CD3E97306585))]
		[In8UIPropertyWatermarkAttribute(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource839F28FA850F636DE0A2C3088BAC9D2F6CB72F917B48A1991499CD3E97306585))]
		[ComponentModel.DataAnnotations.Display(Name=nameof(Properties.Strings.resource839F28FA850F636DE0A2C3088BAC9D2F6CB72F917B48A1991499CD3E97306585),ShortName=nameof(Properties.Strings.resource839F28FA850F636DE0A2C3088BAC9D2F6CB72F917B48A1991499CD3E97306585),Description=nameof(Properties.Strings.resource839F28FA850F636DE0A2C3088BAC9D2F6CB72F917B48A1991499CD3E97306585),Prompt=nameof(Properties.Strings.resource839F28FA850F636DE0A2C3088BAC9D2F6CB72F917B48A1991499CD3E97306585), GroupName= nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),ResourceType=typeof(Properties.Strings))]
		public string QuickKeyLink { get; set;}

		/// <summary>
		/// Gets or sets the Taggables.
		/// </summary>
		/// <value>ICollection < ITaggable >.</value>
		[AssociationAttribute("Taggable", null, null)]
		[In8UIPropertyLabelAttribute(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource023C0A8820240D42AABA1CE30C0C4648B4B35653B04800DCD668F02CE4A1E4D6))]
		[In8UIColumnLabelAttribute(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource023C0A8820240D42AABA1CE30C0C4648B4B35653B04800DCD668F02CE4A1E4D6))]
		[In8UIPropertyDescriptionAttribute(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource023C0A8820240D42AABA1CE30C0C4648B4B35653B04800DCD668F02CE4A1E4D6))]
		[In8UIPropertyWatermarkAttribute(ResourceType=typeof(Properties.Strings), ResourceName=nameof(Properties.Strings.resource023C0A8820240D42AABA1CE30C0C4648B4B35653B04800DCD668F02CE4A1E4D6))]
		[ComponentModel.DataAnnotations.Display(Name=nameof(Properties.Strings.resource023C0A8820240D42AABA1CE30C0C4648B4B35653B04800DCD668F02CE4A1E4D6),ShortName=nameof(Properties.Strings.resource023C0A8820240D42AABA1CE30C0C4648B4B35653B04800DCD668F02CE4A1E4D6),Description=nameof(Properties.Strings.resource023C0A8820240D42AABA1CE30C0C4648B4B35653B04800DCD668F02CE4A1E4D6),Prompt=nameof(Properties.Strings.resource023C0A8820240D42AABA1CE30C0C4648B4B35653B04800DCD668F02CE4A1E4D6), GroupName= nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),ResourceType=typeof(Properties.Strings))]
		public virtual System.Collections.Generic.ICollection<ITaggable> Taggables { get; set;}

		#endregion Properties

		#region Default Values
		/// <summary>
		/// Creates a new instance of the Tag class with default values assigned.
		/// </summary>
		public static Tag CreateWithDefaults()
		{
			var model = new Tag();
			model.SetDefaults();
			return model;
		}

		/// <summary>
		/// Assigns the default properties.
		/// </summary>
		public override void SetDefaults()
		{
			base.SetDefaults();
			
			Taggables = new System.Collections.ObjectModel.Collection<ITaggable>();
		}

		#endregion Default Values
	}
		#endregion Class
    #region Localized resources
    #region Strings
    #region Language tracking

    namespace Properties
    {
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0"), System.Diagnostics.DebuggerNonUserCode]
    public class Strings
    {
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings()
        {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SolreTro.Project.Model.Properties.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resourceCDBF082540D40DAFD1E530896C9803F89C7ED349C9C413EDDAC3AB344BE5FB0C {
            get {
                return ResourceManager.GetString("resourceCDBF082540D40DAFD1E530896C9803F89C7ED349C9C413EDDAC3AB344BE5FB0C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1 {
            get {
                return ResourceManager.GetString("resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resource91E5FC2337DA7B5C71431121A4E2AD00DF8B935B91D1FF668051A1410288BA52 {
            get {
                return ResourceManager.GetString("resource91E5FC2337DA7B5C71431121A4E2AD00DF8B935B91D1FF668051A1410288BA52", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resource157BFF32BBBBDB2F0F3E936BC5DD240926C09AFC6CB28857A979CF7B255AC390 {
            get {
                return ResourceManager.GetString("resource157BFF32BBBBDB2F0F3E936BC5DD240926C09AFC6CB28857A979CF7B255AC390", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resource0906DE1188E6218114184678C052788C5DC174BCD1463FA54B76C8F35E4ED43F {
            get {
                return ResourceManager.GetString("resource0906DE1188E6218114184678C052788C5DC174BCD1463FA54B76C8F35E4ED43F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resourceC9524D5D8889AEA07A8061CB67FDC1A02A40EF4E9745721259446380ABC65209 {
            get {
                return ResourceManager.GetString("resourceC9524D5D8889AEA07A8061CB67FDC1A02A40EF4E9745721259446380ABC65209", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA {
            get {
                return ResourceManager.GetString("resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120 {
            get {
                return ResourceManager.GetString("resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resource9936BDA16991CDC7BEA3B1FF80D5DF39193FB1FCEB507942197F3CC84FED2FE1 {
            get {
                return ResourceManager.GetString("resource9936BDA16991CDC7BEA3B1FF80D5DF39193FB1FCEB507942197F3CC84FED2FE1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resource6F64B16CA30BF216C2094601358B562C9A2A2CC581E2B1581D568C530915664E {
            get {
                return ResourceManager.GetString("resource6F64B16CA30BF216C2094601358B562C9A2A2CC581E2B1581D568C530915664E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resourceB8985E8D6C98E245CE88DD3EDDDEEB0D937DD182B0B5C9D9E56CB31989B0D47F {
            get {
                return ResourceManager.GetString("resourceB8985E8D6C98E245CE88DD3EDDDEEB0D937DD182B0B5C9D9E56CB31989B0D47F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resource089B8303B001F7F3A571D9C647DB58BE2A15027970753E8EF93704013D7B27FC {
            get {
                return ResourceManager.GetString("resource089B8303B001F7F3A571D9C647DB58BE2A15027970753E8EF93704013D7B27FC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resourceD60DBBA079223254D4C49C230A515BC107A997E69F811365DA2387F8557B9CEC {
            get {
                return ResourceManager.GetString("resourceD60DBBA079223254D4C49C230A515BC107A997E69F811365DA2387F8557B9CEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resourceC4DB13FAFE5D75D903A76538E01558562FFCBE341718E2952E65F337303BA9E9 {
            get {
                return ResourceManager.GetString("resourceC4DB13FAFE5D75D903A76538E01558562FFCBE341718E2952E65F337303BA9E9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resource22A970D2E5B1CC233E462BE7C7B64E135A275BB09D83D87683BF4236C43113A1 {
            get {
                return ResourceManager.GetString("resource22A970D2E5B1CC233E462BE7C7B64E135A275BB09D83D87683BF4236C43113A1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resource38F45D68AD83CE45B01AC560BEAA4CE0ED85841A7AC4907AC70E161C3A4EC770 {
            get {
                return ResourceManager.GetString("resource38F45D68AD83CE45B01AC560BEAA4CE0ED85841A7AC4907AC70E161C3A4EC770", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resource033C8918A228B4449E86E2E3240143BD3CE3E9FB9BDB4362CFF8365A7F337B2D {
            get {
                return ResourceManager.GetString("resource033C8918A228B4449E86E2E3240143BD3CE3E9FB9BDB4362CFF8365A7F337B2D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resourceB0A79F5D3D13F6839946439734A2A68B6020C0290BF8D86F657CF1CAF53F1B0D {
            get {
                return ResourceManager.GetString("resourceB0A79F5D3D13F6839946439734A2A68B6020C0290BF8D86F657CF1CAF53F1B0D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resource0E0D425DF78CCC6536AE9ED961DE85EDC15CCF01E0C9737E181FD3DED3597DC2 {
            get {
                return ResourceManager.GetString("resource0E0D425DF78CCC6536AE9ED961DE85EDC15CCF01E0C9737E181FD3DED3597DC2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resource7173B09D19BE1E31291773FC521BE7F637FB63A96666E99EE32AE788E0F6CC57 {
            get {
                return ResourceManager.GetString("resource7173B09D19BE1E31291773FC521BE7F637FB63A96666E99EE32AE788E0F6CC57", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resourceFC33F73246F48295702F404001E74D56F14D2F82689B2816422DC1A4C2EC4FB2 {
            get {
                return ResourceManager.GetString("resourceFC33F73246F48295702F404001E74D56F14D2F82689B2816422DC1A4C2EC4FB2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resourceBF484317F609D52CA79EDE4FC366C34772A097A0CA64D06436F3C672E521F5CB {
            get {
                return ResourceManager.GetString("resourceBF484317F609D52CA79EDE4FC366C34772A097A0CA64D06436F3C672E521F5CB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resource595D2BC8781553AD953D93D5965877819E138D385032532B9942F3AA6E5E210E {
            get {
                return ResourceManager.GetString("resource595D2BC8781553AD953D93D5965877819E138D385032532B9942F3AA6E5E210E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resourceC666591DF0537CF226CC7D33D50A72A2D9D4C7651FF7CAEAE045F723528C3917 {
            get {
                return ResourceManager.GetString("resourceC666591DF0537CF226CC7D33D50A72A2D9D4C7651FF7CAEAE045F723528C3917", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resource1503916A2AB2B0FD6768D3455FD8F2D9AA3B31333A8507DADCAD983704A975D7 {
            get {
                return ResourceManager.GetString("resource1503916A2AB2B0FD6768D3455FD8F2D9AA3B31333A8507DADCAD983704A975D7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resourceA2E3F225D40A393AE19AB42C273D4D8C145B89ADE3A372AEE72F364EF9D71C96 {
            get {
                return ResourceManager.GetString("resourceA2E3F225D40A393AE19AB42C273D4D8C145B89ADE3A372AEE72F364EF9D71C96", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resource1331275BC537B4C2BF1E46F7275677967515342E30B572E6852FA6F51B831FE8 {
            get {
                return ResourceManager.GetString("resource1331275BC537B4C2BF1E46F7275677967515342E30B572E6852FA6F51B831FE8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resourceC045C1D6F82600668F216DE935B6AFC6DAC0D20A1A2E9058419C9E9430759302 {
            get {
                return ResourceManager.GetString("resourceC045C1D6F82600668F216DE935B6AFC6DAC0D20A1A2E9058419C9E9430759302", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resourceF16FD9ABAD47276DD03F6D33C63FAB110873DDCD10909583411916FD49A0057A {
            get {
                return ResourceManager.GetString("resourceF16FD9ABAD47276DD03F6D33C63FAB110873DDCD10909583411916FD49A0057A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resource666637981749361E1853613F0B4D20EB5F53169D308A9C230F3DBF9A7FE2D1F2 {
            get {
                return ResourceManager.GetString("resource666637981749361E1853613F0B4D20EB5F53169D308A9C230F3DBF9A7FE2D1F2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resourceF8B384B75F2E20B515342227D2488EBAE27BFD93B410C8AEB097BCAA4B489F7E {
            get {
                return ResourceManager.GetString("resourceF8B384B75F2E20B515342227D2488EBAE27BFD93B410C8AEB097BCAA4B489F7E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resourceB1B39AB649929701A7ECE01EDA297CAC11FA19E54BAC2FBA5009D63D86A7159B {
            get {
                return ResourceManager.GetString("resourceB1B39AB649929701A7ECE01EDA297CAC11FA19E54BAC2FBA5009D63D86A7159B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resource5C540D40DB14E75EA628195DA104E480A5592F0C1E529AF35F2854004C675305 {
            get {
                return ResourceManager.GetString("resource5C540D40DB14E75EA628195DA104E480A5592F0C1E529AF35F2854004C675305", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resource224C768AE825EDAE28FBF98116C54C8875C091D82B4EE77962D8E0F6C37D40F3 {
            get {
                return ResourceManager.GetString("resource224C768AE825EDAE28FBF98116C54C8875C091D82B4EE77962D8E0F6C37D40F3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resource8198B202A8B8DC7D434C7B15F59A09DBB88C5C89DB362DE56845CF82C386CCC1 {
            get {
                return ResourceManager.GetString("resource8198B202A8B8DC7D434C7B15F59A09DBB88C5C89DB362DE56845CF82C386CCC1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resource6C1290DB6300639A3BD03B4F842132A08C12557FC42875F82C1A8911158076F5 {
            get {
                return ResourceManager.GetString("resource6C1290DB6300639A3BD03B4F842132A08C12557FC42875F82C1A8911158076F5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resource899ACF9F40BB32848D53256811E4697F6197E61FF80698DDBBE79E2AA4F3B778 {
            get {
                return ResourceManager.GetString("resource899ACF9F40BB32848D53256811E4697F6197E61FF80698DDBBE79E2AA4F3B778", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resource475B8C353B9C6ECCC9C0233CB1836ECD7F23450373CD86FCF29FEAF75D07AE43 {
            get {
                return ResourceManager.GetString("resource475B8C353B9C6ECCC9C0233CB1836ECD7F23450373CD86FCF29FEAF75D07AE43", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resource1D79D2E2492EBAEF8601A35FE10BBBD466692872AFFAC0E96BA9A4834A2D153D {
            get {
                return ResourceManager.GetString("resource1D79D2E2492EBAEF8601A35FE10BBBD466692872AFFAC0E96BA9A4834A2D153D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resource78B6B5AB25CBF4D1A2581E791C9CE1FDB10CD596E03B25C30D3A2C0FEF73C22E {
            get {
                return ResourceManager.GetString("resource78B6B5AB25CBF4D1A2581E791C9CE1FDB10CD596E03B25C30D3A2C0FEF73C22E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resource2F9B3845D452C7010548907983979D12EA6A26759427A8B340F26736E019098E {
            get {
                return ResourceManager.GetString("resource2F9B3845D452C7010548907983979D12EA6A26759427A8B340F26736E019098E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resource235FDCF450F8FE3486D2C91013C4697C1275B335874B8E277BB27A74FCDB2302 {
            get {
                return ResourceManager.GetString("resource235FDCF450F8FE3486D2C91013C4697C1275B335874B8E277BB27A74FCDB2302", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resource4473CD0B44C2FFB42B2350CFF168AAA585E1BE0E237B9437147D42EB3AC8CD54 {
            get {
                return ResourceManager.GetString("resource4473CD0B44C2FFB42B2350CFF168AAA585E1BE0E237B9437147D42EB3AC8CD54", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resourceD8DA2C49DF39D91DF7ECD199B92DA7BF264F026242CCC69B08DAEADFE587C45B {
            get {
                return ResourceManager.GetString("resourceD8DA2C49DF39D91DF7ECD199B92DA7BF264F026242CCC69B08DAEADFE587C45B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resource8A7525B1492FB84833F5C4A69B30F4BFBB134F9B666B61A2C1872D63D234C085 {
            get {
                return ResourceManager.GetString("resource8A7525B1492FB84833F5C4A69B30F4BFBB134F9B666B61A2C1872D63D234C085", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resource6B73191A0A4B67420E61D51C9F207C35277EAF18FBBF5BEB52A320A23FE09653 {
            get {
                return ResourceManager.GetString("resource6B73191A0A4B67420E61D51C9F207C35277EAF18FBBF5BEB52A320A23FE09653", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resource839F28FA850F636DE0A2C3088BAC9D2F6CB72F917B48A1991499CD3E97306585 {
            get {
                return ResourceManager.GetString("resource839F28FA850F636DE0A2C3088BAC9D2F6CB72F917B48A1991499CD3E97306585", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string resource023C0A8820240D42AABA1CE30C0C4648B4B35653B04800DCD668F02CE4A1E4D6 {
            get {
                return ResourceManager.GetString("resource023C0A8820240D42AABA1CE30C0C4648B4B35653B04800DCD668F02CE4A1E4D6", resourceCulture);
            }
        }
    }
    }
    #endregion
    #endregion
    #endregion
}
