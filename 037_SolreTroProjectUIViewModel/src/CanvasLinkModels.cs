namespace SolreTro.Project.UI.ViewModel
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Collections.ObjectModel;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.IO;
    using global::System.Linq;
    using global::System.Threading.Tasks;
    using global::SolreTro.Annotations;
    using global::SolreTro.Annotations.Attributes;
    using global::SolreTro.DataTypes;
    using global::SolreTro.DataTypes.ViewModel;
    using global::SolreTro.Platform;
    using global::SolreTro.Platform.ViewModel;
    using global::SolreTro.Project.UI;
    using global::System.CodeDom.Compiler;
    using global::System.ComponentModel.DataAnnotations;
    [In8UIClassDescriptionAttribute(ResourceName="resourceA00E309F59245DCA26F6B477ABBA1661977023AFB224D2D47E49E08CC2327409", ResourceType=typeof(Properties.Strings))]
    [In8UISingularNameAttribute(ResourceName="resourceA00E309F59245DCA26F6B477ABBA1661977023AFB224D2D47E49E08CC2327409", ResourceType=typeof(Properties.Strings))]
    [In8UIPluralNameAttribute(ResourceName="resourceCEB2BB11DE4193B4F6A035F7A43E93A7204AA7D2E07A660EFDF4E3A521A282E4", ResourceType=typeof(Properties.Strings))]
    [GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class CanvasLinkToLinkViewModel : CanvasItemBaseViewModel {
        
        private IKeyedObjectBase qualifiedObject;
        
        private string modelObjectId;
        
        private string object1Id;
        
        private string object2Id;
        
        private string qualifiedObjectId;
        
        [In8UIPropertyLabelAttribute(ResourceName="resource04D54B188D40520C9C3A97EA0383671C26535F8A463968FCEA697A8AECF526C0", ResourceType=typeof(Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource04D54B188D40520C9C3A97EA0383671C26535F8A463968FCEA697A8AECF526C0", ResourceType=typeof(Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource04D54B188D40520C9C3A97EA0383671C26535F8A463968FCEA697A8AECF526C0", ResourceType=typeof(Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource04D54B188D40520C9C3A97EA0383671C26535F8A463968FCEA697A8AECF526C0", ResourceType=typeof(Properties.Strings))]
        [Display(Name="resource04D54B188D40520C9C3A97EA0383671C26535F8A463968FCEA697A8AECF526C0", ShortName="resource04D54B188D40520C9C3A97EA0383671C26535F8A463968FCEA697A8AECF526C0", Description="resource04D54B188D40520C9C3A97EA0383671C26535F8A463968FCEA697A8AECF526C0", Prompt="resource04D54B188D40520C9C3A97EA0383671C26535F8A463968FCEA697A8AECF526C0", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
        [In8UIVisibleAttribute()]
        [Browsable(false)]
        [LinkPropertyAttribute("QualifiedObjectLink")]
        public virtual IKeyedObjectBase QualifiedObject {
            get {
                return this.qualifiedObject;
            }
            set {
                this.ChangeProperty(ref this.qualifiedObject, value, "QualifiedObject");
            }
        }
        
        [In8UIPropertyLabelAttribute(ResourceName="resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C", ResourceType=typeof(Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C", ResourceType=typeof(Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C", ResourceType=typeof(Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C", ResourceType=typeof(Properties.Strings))]
        [Display(Name="resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C", ShortName="resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C", Description="resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C", Prompt="resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
        [In8UIVisibleAttribute()]
        [Browsable(false)]
        [In8UICasingAttribute(CasingType=StringCasingType.Default)]
        public virtual string ModelObjectId {
            get {
                return this.modelObjectId;
            }
            set {
                this.ChangeProperty(ref this.modelObjectId, value, "ModelObjectId");
            }
        }
        
        [In8UIPropertyLabelAttribute(ResourceName="resource0BF9B1E072D4F184EC206914806DD955F93F02E034AD76BB500672553D003A7A", ResourceType=typeof(Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource0BF9B1E072D4F184EC206914806DD955F93F02E034AD76BB500672553D003A7A", ResourceType=typeof(Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource0BF9B1E072D4F184EC206914806DD955F93F02E034AD76BB500672553D003A7A", ResourceType=typeof(Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource0BF9B1E072D4F184EC206914806DD955F93F02E034AD76BB500672553D003A7A", ResourceType=typeof(Properties.Strings))]
        [Display(Name="resource0BF9B1E072D4F184EC206914806DD955F93F02E034AD76BB500672553D003A7A", ShortName="resource0BF9B1E072D4F184EC206914806DD955F93F02E034AD76BB500672553D003A7A", Description="resource0BF9B1E072D4F184EC206914806DD955F93F02E034AD76BB500672553D003A7A", Prompt="resource0BF9B1E072D4F184EC206914806DD955F93F02E034AD76BB500672553D003A7A", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
        [In8UIVisibleAttribute()]
        [Browsable(false)]
        [In8UICasingAttribute(CasingType=StringCasingType.Default)]
        public virtual string Object1Id {
            get {
                return this.object1Id;
            }
            set {
                this.ChangeProperty(ref this.object1Id, value, "Object1Id");
            }
        }
        
        [In8UIPropertyLabelAttribute(ResourceName="resource7FAB7F9FE1882BC6503BB7CAF03F9F023CB729B02A9C9FECF204368166BBD5D2", ResourceType=typeof(Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource7FAB7F9FE1882BC6503BB7CAF03F9F023CB729B02A9C9FECF204368166BBD5D2", ResourceType=typeof(Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource7FAB7F9FE1882BC6503BB7CAF03F9F023CB729B02A9C9FECF204368166BBD5D2", ResourceType=typeof(Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource7FAB7F9FE1882BC6503BB7CAF03F9F023CB729B02A9C9FECF204368166BBD5D2", ResourceType=typeof(Properties.Strings))]
        [Display(Name="resource7FAB7F9FE1882BC6503BB7CAF03F9F023CB729B02A9C9FECF204368166BBD5D2", ShortName="resource7FAB7F9FE1882BC6503BB7CAF03F9F023CB729B02A9C9FECF204368166BBD5D2", Description="resource7FAB7F9FE1882BC6503BB7CAF03F9F023CB729B02A9C9FECF204368166BBD5D2", Prompt="resource7FAB7F9FE1882BC6503BB7CAF03F9F023CB729B02A9C9FECF204368166BBD5D2", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
        [In8UIVisibleAttribute()]
        [Browsable(false)]
        [In8UICasingAttribute(CasingType=StringCasingType.Default)]
        public virtual string Object2Id {
            get {
                return this.object2Id;
            }
            set {
                this.ChangeProperty(ref this.object2Id, value, "Object2Id");
            }
        }
        
        [In8UIPropertyLabelAttribute(ResourceName="resourceEC046023F048EB871A124CDDFFB90BA800726D6DD57A71159C5A7F6E139819EC", ResourceType=typeof(Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resourceEC046023F048EB871A124CDDFFB90BA800726D6DD57A71159C5A7F6E139819EC", ResourceType=typeof(Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceEC046023F048EB871A124CDDFFB90BA800726D6DD57A71159C5A7F6E139819EC", ResourceType=typeof(Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resourceEC046023F048EB871A124CDDFFB90BA800726D6DD57A71159C5A7F6E139819EC", ResourceType=typeof(Properties.Strings))]
        [Display(Name="resourceEC046023F048EB871A124CDDFFB90BA800726D6DD57A71159C5A7F6E139819EC", ShortName="resourceEC046023F048EB871A124CDDFFB90BA800726D6DD57A71159C5A7F6E139819EC", Description="resourceEC046023F048EB871A124CDDFFB90BA800726D6DD57A71159C5A7F6E139819EC", Prompt="resourceEC046023F048EB871A124CDDFFB90BA800726D6DD57A71159C5A7F6E139819EC", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
        [In8UIVisibleAttribute()]
        [Browsable(false)]
        [In8UICasingAttribute(CasingType=StringCasingType.Default)]
        public virtual string QualifiedObjectId {
            get {
                return this.qualifiedObjectId;
            }
            set {
                this.ChangeProperty(ref this.qualifiedObjectId, value, "QualifiedObjectId");
            }
        }
        
        public virtual Link QualifiedObjectLink {
            get;
            set;
        }
        
        /// <summary>
        /// Creates a new instance of the CanvasLinkToLinkViewModel class with property values initialized to their default values.
        /// </summary>
        public static CanvasLinkToLinkViewModel CreateWithDefaults() {
            CanvasLinkToLinkViewModel model = new CanvasLinkToLinkViewModel();
            try {
                model.IsLoading = true;
                model.SetDefaults();
                return model;
            }
            finally {
                model.IsLoading = false;
            }
        }
        
        /// <summary>
        /// Sets property values to their default values.
        /// </summary>
        public override void SetDefaults() {
            base.SetDefaults();
        }
    }
    
    [In8UIClassDescriptionAttribute(ResourceName="resourceCA0C92449E821C96865F39B3C12B67D1A4E36A996A59B39BCCD174FB0628A9D7", ResourceType=typeof(Properties.Strings))]
    [In8UISingularNameAttribute(ResourceName="resourceCA0C92449E821C96865F39B3C12B67D1A4E36A996A59B39BCCD174FB0628A9D7", ResourceType=typeof(Properties.Strings))]
    [In8UIPluralNameAttribute(ResourceName="resourceF2EF324ECC5FFE446300F1CF0FD22E23CA0D7AAF8BF9AD93392612FD43DB92CB", ResourceType=typeof(Properties.Strings))]
    [GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class CanvasLinkViewModel : CanvasItemBaseViewModel {
        
        private string modelObjectId;
        
        private string object1Id;
        
        private string object2Id;
        
        [In8UIPropertyLabelAttribute(ResourceName="resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C", ResourceType=typeof(Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C", ResourceType=typeof(Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C", ResourceType=typeof(Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C", ResourceType=typeof(Properties.Strings))]
        [Display(Name="resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C", ShortName="resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C", Description="resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C", Prompt="resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
        [In8UIVisibleAttribute()]
        [Browsable(false)]
        [In8UICasingAttribute(CasingType=StringCasingType.Default)]
        public virtual string ModelObjectId {
            get {
                return this.modelObjectId;
            }
            set {
                this.ChangeProperty(ref this.modelObjectId, value, "ModelObjectId");
            }
        }
        
        [In8UIPropertyLabelAttribute(ResourceName="resource0BF9B1E072D4F184EC206914806DD955F93F02E034AD76BB500672553D003A7A", ResourceType=typeof(Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource0BF9B1E072D4F184EC206914806DD955F93F02E034AD76BB500672553D003A7A", ResourceType=typeof(Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource0BF9B1E072D4F184EC206914806DD955F93F02E034AD76BB500672553D003A7A", ResourceType=typeof(Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource0BF9B1E072D4F184EC206914806DD955F93F02E034AD76BB500672553D003A7A", ResourceType=typeof(Properties.Strings))]
        [Display(Name="resource0BF9B1E072D4F184EC206914806DD955F93F02E034AD76BB500672553D003A7A", ShortName="resource0BF9B1E072D4F184EC206914806DD955F93F02E034AD76BB500672553D003A7A", Description="resource0BF9B1E072D4F184EC206914806DD955F93F02E034AD76BB500672553D003A7A", Prompt="resource0BF9B1E072D4F184EC206914806DD955F93F02E034AD76BB500672553D003A7A", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
        [In8UIVisibleAttribute()]
        [Browsable(false)]
        [In8UICasingAttribute(CasingType=StringCasingType.Default)]
        public virtual string Object1Id {
            get {
                return this.object1Id;
            }
            set {
                this.ChangeProperty(ref this.object1Id, value, "Object1Id");
            }
        }
        
        [In8UIPropertyLabelAttribute(ResourceName="resource7FAB7F9FE1882BC6503BB7CAF03F9F023CB729B02A9C9FECF204368166BBD5D2", ResourceType=typeof(Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource7FAB7F9FE1882BC6503BB7CAF03F9F023CB729B02A9C9FECF204368166BBD5D2", ResourceType=typeof(Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource7FAB7F9FE1882BC6503BB7CAF03F9F023CB729B02A9C9FECF204368166BBD5D2", ResourceType=typeof(Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource7FAB7F9FE1882BC6503BB7CAF03F9F023CB729B02A9C9FECF204368166BBD5D2", ResourceType=typeof(Properties.Strings))]
        [Display(Name="resource7FAB7F9FE1882BC6503BB7CAF03F9F023CB729B02A9C9FECF204368166BBD5D2", ShortName="resource7FAB7F9FE1882BC6503BB7CAF03F9F023CB729B02A9C9FECF204368166BBD5D2", Description="resource7FAB7F9FE1882BC6503BB7CAF03F9F023CB729B02A9C9FECF204368166BBD5D2", Prompt="resource7FAB7F9FE1882BC6503BB7CAF03F9F023CB729B02A9C9FECF204368166BBD5D2", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
        [In8UIVisibleAttribute()]
        [Browsable(false)]
        [In8UICasingAttribute(CasingType=StringCasingType.Default)]
        public virtual string Object2Id {
            get {
                return this.object2Id;
            }
            set {
                this.ChangeProperty(ref this.object2Id, value, "Object2Id");
            }
        }
        
        /// <summary>
        /// Creates a new instance of the CanvasLinkViewModel class with property values initialized to their default values.
        /// </summary>
        public static CanvasLinkViewModel CreateWithDefaults() {
            CanvasLinkViewModel model = new CanvasLinkViewModel();
            try {
                model.IsLoading = true;
                model.SetDefaults();
                return model;
            }
            finally {
                model.IsLoading = false;
            }
        }
        
        /// <summary>
        /// Sets property values to their default values.
        /// </summary>
        public override void SetDefaults() {
            base.SetDefaults();
        }
    }
}
