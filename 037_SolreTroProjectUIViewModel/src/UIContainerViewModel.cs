/*
 * Holds the view model for a UI container: one docked content panel, an owner, a project, a
 * workspace folder, a last access time, the id of the last active workspace, and collections of
 * floating panels and workspaces. Each object reference is paired with a Link or Links property
 * that the attributes tie together by name. No code in this class copies values between an object
 * and its link. CreateWithDefaults builds an instance and calls SetDefaults while IsLoading is
 * true. SetDefaults swaps both collections for new empty ones. Every generated property setter
 * sends its change through the inherited ChangeProperty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Platform.ViewModel;


namespace SolreTro.Project.UI.ViewModel
{
    /// <summary>
    /// UIContainer ViewModel
    /// </summary>
    [SolreTro.Annotations.Attributes.In8UIClassDescriptionAttribute(ResourceName = "resource0172B24D829B044EED57CA64BBC88530DE6894A9852367B6E7C6A37EB2BF6B52", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UISingularNameAttribute(ResourceName = "resource0172B24D829B044EED57CA64BBC88530DE6894A9852367B6E7C6A37EB2BF6B52", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPluralNameAttribute(ResourceName = "resourceF4460E6BD0F551C15F19A838C6850843E8961E61EE0C5A2A9EEE6EE856395523", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
    [global::System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class UIContainerViewModel : SolreTro.Project.UI.ViewModel.UIElementBaseViewModel
    {
        /// <summary>
        /// Create a new UIContainerViewModel setting default values defined by configuration
        /// </summary>
        public static SolreTro.Project.UI.ViewModel.UIContainerViewModel CreateWithDefaults ()
        {
            // Uses the parameterless constructor, then fills defaults before the object leaves
            // this method.
            var uIContainerViewModel = new SolreTro.Project.UI.ViewModel.UIContainerViewModel();
            try
            {
                // IsLoading is raised before SetDefaults, so the two collection assignments made
                // there happen while the flag is true.
                uIContainerViewModel.IsLoading = true;
                uIContainerViewModel.SetDefaults();
                
                // The return value is captured before the finally block runs, so callers never see
                // IsLoading left true, even if SetDefaults throws.
                return uIContainerViewModel;
            }
            finally
            {
                // Runs on both the normal path and the exception path, so a failure inside
                // SetDefaults still clears the flag before the exception leaves this method.
                uIContainerViewModel.IsLoading = false;
            }
        }
    
        /// <summary>
        /// Resets the UIContainerViewModel default properties based on the configuration
        /// </summary>
        public override void SetDefaults ()
        {
            // The base defaults are applied first, so the collection values set below are the ones
            // in place once this method returns.
            base.SetDefaults();
            
            // Each call replaces the current collection instance with a new empty one rather than
            // clearing it. Any reference a caller kept to the old collection is no longer what
            // FloatingPanels returns. The assignment goes through the property setter, so
            // ChangeProperty sees the change.
            this.FloatingPanels = new global::System.Collections.ObjectModel.ObservableCollection<SolreTro.Project.UI.ViewModel.FloatingPanelViewModel>();
            // Workspaces is reset the same way as FloatingPanels, with a new empty
            // ObservableCollection assigned through the setter.
            this.Workspaces = new global::System.Collections.ObjectModel.ObservableCollection<SolreTro.Project.UI.ViewModel.WorkspaceViewModel>();
        }
        
        /// <summary>
        /// SetDefaults does not touch this field or any other object reference below, so on a fresh
        /// instance they stay null until a caller assigns them.
        /// </summary>
        private SolreTro.Project.UI.ViewModel.DockedPanelViewModel<SolreTro.Project.UI.ViewModel.DockablePaneBaseViewModel> contentPanel;
        
        /// <summary>
        /// A struct field, so on a new instance it holds default(DateTimeOffset), the minimum date
        /// with a zero offset, until set.
        /// </summary>
        private System.DateTimeOffset lastAccessDate;
        
        /// <summary>
        /// Null means no workspace id has been recorded. SetDefaults leaves it null on a fresh
        /// instance.
        /// </summary>
        private System.Nullable<System.Guid> lastActiveWorkspaceId;
        
        private SolreTro.Platform.ViewModel.UserViewModel owner;
        
        private SolreTro.Platform.ViewModel.ProjectViewModel project;
        
        private SolreTro.Project.UI.ViewModel.WorkspaceFolderViewModel workspaceFolder;
        
        /// <summary>
        /// Typed as ICollection, so a setter can store any collection, or null, and not only the
        /// ObservableCollection that SetDefaults creates.
        /// </summary>
        private global::System.Collections.Generic.ICollection<SolreTro.Project.UI.ViewModel.FloatingPanelViewModel> floatingPanels;
        
        /// <summary>
        /// Like floatingPanels, this holds a null reference until SetDefaults or a caller assigns a
        /// collection.
        /// </summary>
        private global::System.Collections.Generic.ICollection<SolreTro.Project.UI.ViewModel.WorkspaceViewModel> workspaces;
    
        /// <summary>
        /// Gets or sets the ContentPanel
        /// </summary>
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceA586784708FECBF6F102CF607D32BC7D2EF43E1C39A855F307BB1437D7CD0560", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceA586784708FECBF6F102CF607D32BC7D2EF43E1C39A855F307BB1437D7CD0560", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceA586784708FECBF6F102CF607D32BC7D2EF43E1C39A855F307BB1437D7CD0560", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceA586784708FECBF6F102CF607D32BC7D2EF43E1C39A855F307BB1437D7CD0560", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name="resourceA586784708FECBF6F102CF607D32BC7D2EF43E1C39A855F307BB1437D7CD0560", ShortName="resourceA586784708FECBF6F102CF607D32BC7D2EF43E1C39A855F307BB1437D7CD0560", Description="resourceA586784708FECBF6F102CF607D32BC7D2EF43E1C39A855F307BB1437D7CD0560", Prompt="resourceA586784708FECBF6F102CF607D32BC7D2EF43E1C39A855F307BB1437D7CD0560", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::SolreTro.Annotations.Attributes.LinkPropertyAttribute("ContentPanelLink")]
        public virtual SolreTro.Project.UI.ViewModel.DockedPanelViewModel<SolreTro.Project.UI.ViewModel.DockablePaneBaseViewModel> ContentPanel
        {
            get
            {
                // Returns the stored field directly with no lazy creation, so this is null until a
                // value is assigned.
                return this.contentPanel;
            }
            set
            {
                // The property name is passed as a string literal, not nameof, so renaming the
                // property also needs this string updated.
                this.ChangeProperty<SolreTro.Project.UI.ViewModel.DockedPanelViewModel<SolreTro.Project.UI.ViewModel.DockablePaneBaseViewModel>>(ref this.contentPanel, value, "ContentPanel");
            }
        }
    
        /// <summary>
        /// Gets or sets the LastAccessDate
        /// </summary>
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceEB20DFA39B8EAADB81B1D390888A2611DFBCB2F2CDD023E9BC545CEF1755F4ED", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceEB20DFA39B8EAADB81B1D390888A2611DFBCB2F2CDD023E9BC545CEF1755F4ED", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceEB20DFA39B8EAADB81B1D390888A2611DFBCB2F2CDD023E9BC545CEF1755F4ED", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceEB20DFA39B8EAADB81B1D390888A2611DFBCB2F2CDD023E9BC545CEF1755F4ED", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name="resourceEB20DFA39B8EAADB81B1D390888A2611DFBCB2F2CDD023E9BC545CEF1755F4ED", ShortName="resourceEB20DFA39B8EAADB81B1D390888A2611DFBCB2F2CDD023E9BC545CEF1755F4ED", Description="resourceEB20DFA39B8EAADB81B1D390888A2611DFBCB2F2CDD023E9BC545CEF1755F4ED", Prompt="resourceEB20DFA39B8EAADB81B1D390888A2611DFBCB2F2CDD023E9BC545CEF1755F4ED", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public System.DateTimeOffset LastAccessDate
        {
            get
            {
                // Before any assignment this returns the default DateTimeOffset described at the
                // field.
                return this.lastAccessDate;
            }
            set
            {
                // This property is not virtual, unlike the object-reference properties, so
                // subclasses cannot override it.
                this.ChangeProperty<System.DateTimeOffset>(ref this.lastAccessDate, value, "LastAccessDate");
            }
        }
    
        /// <summary>
        /// Gets or sets the LastActiveWorkspaceId
        /// </summary>
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource86EE35A25CADCBBE146C3E6CF8875C7AADAA417EE1EF16FB4BA37F25B41FD785", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource86EE35A25CADCBBE146C3E6CF8875C7AADAA417EE1EF16FB4BA37F25B41FD785", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource86EE35A25CADCBBE146C3E6CF8875C7AADAA417EE1EF16FB4BA37F25B41FD785", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource86EE35A25CADCBBE146C3E6CF8875C7AADAA417EE1EF16FB4BA37F25B41FD785", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name="resource86EE35A25CADCBBE146C3E6CF8875C7AADAA417EE1EF16FB4BA37F25B41FD785", ShortName="resource86EE35A25CADCBBE146C3E6CF8875C7AADAA417EE1EF16FB4BA37F25B41FD785", Description="resource86EE35A25CADCBBE146C3E6CF8875C7AADAA417EE1EF16FB4BA37F25B41FD785", Prompt="resource86EE35A25CADCBBE146C3E6CF8875C7AADAA417EE1EF16FB4BA37F25B41FD785", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public System.Nullable<System.Guid> LastActiveWorkspaceId
        {
            get
            {
                // Callers must handle the null case, which is the value on a new instance.
                return this.lastActiveWorkspaceId;
            }
            set
            {
                // The nullable type is passed as ChangeProperty's type argument, so null is a
                // valid value to store.
                this.ChangeProperty<System.Nullable<System.Guid>>(ref this.lastActiveWorkspaceId, value, "LastActiveWorkspaceId");
            }
        }
    
        /// <summary>
        /// Gets or sets the Owner
        /// </summary>
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name="resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46", ShortName="resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46", Description="resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46", Prompt="resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::SolreTro.Annotations.Attributes.LinkPropertyAttribute("OwnerLink")]
        public virtual SolreTro.Platform.ViewModel.UserViewModel Owner
        {
            get
            {
                // Returns null on a fresh instance, since SetDefaults leaves the owner unassigned.
                return this.owner;
            }
            set
            {
                // Routed through ChangeProperty with the name "Owner". The paired OwnerLink, named
                // in the LinkProperty attribute, is not changed here.
                this.ChangeProperty<SolreTro.Platform.ViewModel.UserViewModel>(ref this.owner, value, "Owner");
            }
        }
    
        /// <summary>
        /// Gets or sets the Project
        /// </summary>
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name="resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B", ShortName="resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B", Description="resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B", Prompt="resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::SolreTro.Annotations.Attributes.LinkPropertyAttribute("ProjectLink")]
        public virtual SolreTro.Platform.ViewModel.ProjectViewModel Project
        {
            get
            {
                // Returns null on a fresh instance, since SetDefaults leaves the project
                // unassigned.
                return this.project;
            }
            set
            {
                // Changing Project leaves ProjectLink as it was. The two are related only through
                // the LinkProperty attribute.
                this.ChangeProperty<SolreTro.Platform.ViewModel.ProjectViewModel>(ref this.project, value, "Project");
            }
        }
    
        /// <summary>
        /// Gets or sets the WorkspaceFolder
        /// </summary>
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceFFEC6AF89EFF0832E31E7E90A4D08FCB1D99E30B699A1910E00F735FCB5B476B", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceFFEC6AF89EFF0832E31E7E90A4D08FCB1D99E30B699A1910E00F735FCB5B476B", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceFFEC6AF89EFF0832E31E7E90A4D08FCB1D99E30B699A1910E00F735FCB5B476B", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceFFEC6AF89EFF0832E31E7E90A4D08FCB1D99E30B699A1910E00F735FCB5B476B", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name="resourceFFEC6AF89EFF0832E31E7E90A4D08FCB1D99E30B699A1910E00F735FCB5B476B", ShortName="resourceFFEC6AF89EFF0832E31E7E90A4D08FCB1D99E30B699A1910E00F735FCB5B476B", Description="resourceFFEC6AF89EFF0832E31E7E90A4D08FCB1D99E30B699A1910E00F735FCB5B476B", Prompt="resourceFFEC6AF89EFF0832E31E7E90A4D08FCB1D99E30B699A1910E00F735FCB5B476B", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::SolreTro.Annotations.Attributes.LinkPropertyAttribute("WorkspaceFolderLink")]
        public virtual SolreTro.Project.UI.ViewModel.WorkspaceFolderViewModel WorkspaceFolder
        {
            get
            {
                // Returns null on a fresh instance, since SetDefaults leaves the workspace folder
                // unassigned.
                return this.workspaceFolder;
            }
            set
            {
                // Setting the folder object leaves WorkspaceFolderLink as it was. Code that relies
                // on the link must assign it separately.
                this.ChangeProperty<SolreTro.Project.UI.ViewModel.WorkspaceFolderViewModel>(ref this.workspaceFolder, value, "WorkspaceFolder");
            }
        }
    
        /// <summary>
        /// Gets or sets the link for the ContentPanel
        /// </summary>
        public virtual global::SolreTro.DataTypes.Link ContentPanelLink
        {
            // An auto-property, so reading or writing it never calls ChangeProperty. Its name must
            // stay equal to the string in ContentPanel's LinkProperty attribute for that pairing
            // to hold.
            get;
            set;
        }
    
        /// <summary>
        /// Gets or sets the link for the Owner
        /// </summary>
        public virtual global::SolreTro.DataTypes.Link OwnerLink
        {
            // Plain auto-property with no change handling. It is named by Owner's LinkProperty
            // attribute and must keep that exact name.
            get;
            set;
        }
    
        /// <summary>
        /// Gets or sets the link for the Project
        /// </summary>
        public virtual global::SolreTro.DataTypes.Link ProjectLink
        {
            // Plain auto-property with no change handling. It is named by Project's LinkProperty
            // attribute and must keep that exact name.
            get;
            set;
        }
    
        /// <summary>
        /// Gets or sets the link for the WorkspaceFolder
        /// </summary>
        public virtual global::SolreTro.DataTypes.Link WorkspaceFolderLink
        {
            // Plain auto-property with no change handling. It is named by WorkspaceFolder's
            // LinkProperty attribute and must keep that exact name.
            get;
            set;
        }
    
        /// <summary>
        /// Gets or sets the FloatingPanels
        /// </summary>
        [global::SolreTro.Annotations.Attributes.AssociationAttribute("FloatingPanel", null, null)]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource1B9CA2A026405338E0D924B53D7342FF74C12F9F9C0E50F2C5456A474B06AB95", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource1B9CA2A026405338E0D924B53D7342FF74C12F9F9C0E50F2C5456A474B06AB95", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource1B9CA2A026405338E0D924B53D7342FF74C12F9F9C0E50F2C5456A474B06AB95", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource1B9CA2A026405338E0D924B53D7342FF74C12F9F9C0E50F2C5456A474B06AB95", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name="resource1B9CA2A026405338E0D924B53D7342FF74C12F9F9C0E50F2C5456A474B06AB95", ShortName="resource1B9CA2A026405338E0D924B53D7342FF74C12F9F9C0E50F2C5456A474B06AB95", Description="resource1B9CA2A026405338E0D924B53D7342FF74C12F9F9C0E50F2C5456A474B06AB95", Prompt="resource1B9CA2A026405338E0D924B53D7342FF74C12F9F9C0E50F2C5456A474B06AB95", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::SolreTro.Annotations.Attributes.LinkPropertyAttribute("FloatingPanelLinks")]
        public virtual global::System.Collections.Generic.ICollection<SolreTro.Project.UI.ViewModel.FloatingPanelViewModel> FloatingPanels
        {
            get
            {
                // Returns whatever collection was last assigned. After CreateWithDefaults this is
                // an empty ObservableCollection; on an instance built with the plain constructor
                // it is null.
                return this.floatingPanels;
            }
            set
            {
                // Only replacing the whole collection passes through ChangeProperty. Adding or
                // removing items on the returned collection does not go through this setter.
                this.ChangeProperty<global::System.Collections.Generic.ICollection<SolreTro.Project.UI.ViewModel.FloatingPanelViewModel>>(ref this.floatingPanels, value, "FloatingPanels");
            }
        }

        /// <summary>
        /// Gets or sets the link for the property FloatingPanels
        /// </summary>
        [global::SolreTro.Annotations.Attributes.SourcePropertyAttribute("FloatingPanels")]
        public virtual global::SolreTro.DataTypes.Links FloatingPanelLinks
        {
            // Uses the plural Links type for the collection side, and its SourceProperty attribute
            // names FloatingPanels, the reverse of FloatingPanels' LinkProperty attribute.
            // SetDefaults does not initialise it, so it is null until assigned.
            get;
            set;
        }
    
        /// <summary>
        /// Gets or sets the Workspaces
        /// </summary>
        [global::SolreTro.Annotations.Attributes.AssociationAttribute("Workspace", null, null)]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", ResourceType = typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name="resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", ShortName="resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", Description="resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", Prompt="resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(SolreTro.Project.UI.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::SolreTro.Annotations.Attributes.LinkPropertyAttribute("WorkspaceLinks")]
        public virtual global::System.Collections.Generic.ICollection<SolreTro.Project.UI.ViewModel.WorkspaceViewModel> Workspaces
        {
            get
            {
                // Returns whatever collection was last assigned. After CreateWithDefaults this is
                // an empty ObservableCollection; on an instance built with the plain constructor
                // it is null.
                return this.workspaces;
            }
            set
            {
                // Only replacing the whole collection passes through ChangeProperty. Adding or
                // removing items on the returned collection does not go through this setter.
                this.ChangeProperty<global::System.Collections.Generic.ICollection<SolreTro.Project.UI.ViewModel.WorkspaceViewModel>>(ref this.workspaces, value, "Workspaces");
            }
        }

        /// <summary>
        /// Gets or sets the link for the property Workspaces
        /// </summary>
        [global::SolreTro.Annotations.Attributes.SourcePropertyAttribute("Workspaces")]
        public virtual global::SolreTro.DataTypes.Links WorkspaceLinks
        {
            // An auto-property paired with Workspaces through the SourceProperty and LinkProperty
            // attributes. Assigning Workspaces does not update it, and SetDefaults leaves it null.
            get;
            set;
        }
    }
}
