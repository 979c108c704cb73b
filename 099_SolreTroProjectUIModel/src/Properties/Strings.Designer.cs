namespace SolreTro.Project.UI.Model.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class Strings {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Strings() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SolreTro.Project.UI.Model.Properties.Strings", typeof(Strings).Assembly);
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
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string resource2AA61DADDCAA9777EF93A90F3871F12E87E8E6CEE75F539F975FC8571E972498 {
            get {
                return ResourceManager.GetString("resource2AA61DADDCAA9777EF93A90F3871F12E87E8E6CEE75F539F975FC8571E972498", resourceCulture);
            }
        }
        
        public static string resource7571DA4837964247D3C88D7D271EF43160846BC09A3B5BFEC22778E4DD38E428 {
            get {
                return ResourceManager.GetString("resource7571DA4837964247D3C88D7D271EF43160846BC09A3B5BFEC22778E4DD38E428", resourceCulture);
            }
        }
        
        public static string resource86B87642D0E3BDDE8F87D27E102844DAA855F1A518567355CAEF4EBF783DCFCE {
            get {
                return ResourceManager.GetString("resource86B87642D0E3BDDE8F87D27E102844DAA855F1A518567355CAEF4EBF783DCFCE", resourceCulture);
            }
        }
        
        public static string resourceA00E309F59245DCA26F6B477ABBA1661977023AFB224D2D47E49E08CC2327409 {
            get {
                return ResourceManager.GetString("resourceA00E309F59245DCA26F6B477ABBA1661977023AFB224D2D47E49E08CC2327409", resourceCulture);
            }
        }
        
        public static string resourceA01C95D2F1530C19BEEA0AE0E58E0F6843773FBFE958247FB56F146D130AE6F4 {
            get {
                return ResourceManager.GetString("resourceA01C95D2F1530C19BEEA0AE0E58E0F6843773FBFE958247FB56F146D130AE6F4", resourceCulture);
            }
        }
        
        public static string resourceB9ADF67F1CDB4A7C75F247312DF7EB35339D0F4296ACC2ADB4C87056DBA7DAE8 {
            get {
                return ResourceManager.GetString("resourceB9ADF67F1CDB4A7C75F247312DF7EB35339D0F4296ACC2ADB4C87056DBA7DAE8", resourceCulture);
            }
        }
        
        public static string resourceCEB2BB11DE4193B4F6A035F7A43E93A7204AA7D2E07A660EFDF4E3A521A282E4 {
            get {
                return ResourceManager.GetString("resourceCEB2BB11DE4193B4F6A035F7A43E93A7204AA7D2E07A660EFDF4E3A521A282E4", resourceCulture);
            }
        }
        
        public static string resourceECE17E164D8790DD9F145F5661DA7C0413CD7086D9CABC13B757C0D01CDA272C {
            get {
                return ResourceManager.GetString("resourceECE17E164D8790DD9F145F5661DA7C0413CD7086D9CABC13B757C0D01CDA272C", resourceCulture);
            }
        }
        
        public static string resource04D54B188D40520C9C3A97EA0383671C26535F8A463968FCEA697A8AECF526C0 {
            get {
                return ResourceManager.GetString("resource04D54B188D40520C9C3A97EA0383671C26535F8A463968FCEA697A8AECF526C0", resourceCulture);
            }
        }
        
        public static string resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1 {
            get {
                return ResourceManager.GetString("resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", resourceCulture);
            }
        }
        
        public static string resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C {
            get {
                return ResourceManager.GetString("resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C", resourceCulture);
            }
        }
        
        public static string resource0BF9B1E072D4F184EC206914806DD955F93F02E034AD76BB500672553D003A7A {
            get {
                return ResourceManager.GetString("resource0BF9B1E072D4F184EC206914806DD955F93F02E034AD76BB500672553D003A7A", resourceCulture);
            }
        }
        
        public static string resource7FAB7F9FE1882BC6503BB7CAF03F9F023CB729B02A9C9FECF204368166BBD5D2 {
            get {
                return ResourceManager.GetString("resource7FAB7F9FE1882BC6503BB7CAF03F9F023CB729B02A9C9FECF204368166BBD5D2", resourceCulture);
            }
        }
        
        public static string resourceEC046023F048EB871A124CDDFFB90BA800726D6DD57A71159C5A7F6E139819EC {
            get {
                return ResourceManager.GetString("resourceEC046023F048EB871A124CDDFFB90BA800726D6DD57A71159C5A7F6E139819EC", resourceCulture);
            }
        }
        
        public static string resource8840DC7B1D99C53CE0D57C0CABA9C331515339855E7AD4422F8C80E13A025E98 {
            get {
                return ResourceManager.GetString("resource8840DC7B1D99C53CE0D57C0CABA9C331515339855E7AD4422F8C80E13A025E98", resourceCulture);
            }
        }
        
        public static string resource0FD73BF9214CB329550C9E829C32A9CF1F42D94622108AFAF803AA288C43F496 {
            get {
                return ResourceManager.GetString("resource0FD73BF9214CB329550C9E829C32A9CF1F42D94622108AFAF803AA288C43F496", resourceCulture);
            }
        }
        
        public static string resource8BC52132E106AA0F1C6CE0645148C225446280E7E1D80C2A9225704C5CB39156 {
            get {
                return ResourceManager.GetString("resource8BC52132E106AA0F1C6CE0645148C225446280E7E1D80C2A9225704C5CB39156", resourceCulture);
            }
        }
        
        public static string resource652BCC3A478428893CC505AE19F847B49BE52F861BEDC64BB192CEED409FA733 {
            get {
                return ResourceManager.GetString("resource652BCC3A478428893CC505AE19F847B49BE52F861BEDC64BB192CEED409FA733", resourceCulture);
            }
        }
        
        public static string resource607FB3728F95B3C4451659EEA1E0E9C4FAA4054D873ED51F9A9A79AF9F31F0CC {
            get {
                return ResourceManager.GetString("resource607FB3728F95B3C4451659EEA1E0E9C4FAA4054D873ED51F9A9A79AF9F31F0CC", resourceCulture);
            }
        }
        
        public static string resource9529409AD953582A31B9FDFA32242FE57B43045FF5EA7720285A2D361E68ED75 {
            get {
                return ResourceManager.GetString("resource9529409AD953582A31B9FDFA32242FE57B43045FF5EA7720285A2D361E68ED75", resourceCulture);
            }
        }
        
        public static string resource79B943230555F054BBE618FAD5E12CEA1E9DF2CA76E23DEA80411AE9DAD06650 {
            get {
                return ResourceManager.GetString("resource79B943230555F054BBE618FAD5E12CEA1E9DF2CA76E23DEA80411AE9DAD06650", resourceCulture);
            }
        }
        
        public static string resource8D73562D872FC4AC1B1765457DE000ED8C7342A2646384063ED576F7686A1AB8 {
            get {
                return ResourceManager.GetString("resource8D73562D872FC4AC1B1765457DE000ED8C7342A2646384063ED576F7686A1AB8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dockable Pane Base.
        /// </summary>
        public static string DockablePaneBase_Description {
            get {
                return ResourceManager.GetString("DockablePaneBase_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dockable Pane Base.
        /// </summary>
        public static string DockablePaneBase_SingularName {
            get {
                return ResourceManager.GetString("DockablePaneBase_SingularName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dockable Pane Bases.
        /// </summary>
        public static string DockablePaneBase_PluralName {
            get {
                return ResourceManager.GetString("DockablePaneBase_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dock Location.
        /// </summary>
        public static string DockablePaneBase_DockLocationLabel {
            get {
                return ResourceManager.GetString("DockablePaneBase_DockLocationLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dock Location.
        /// </summary>
        public static string DockablePaneBase_DockLocationDescription {
            get {
                return ResourceManager.GetString("DockablePaneBase_DockLocationDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dock Location.
        /// </summary>
        public static string DockablePaneBase_DockLocationWatermark {
            get {
                return ResourceManager.GetString("DockablePaneBase_DockLocationWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Common.
        /// </summary>
        public static string CommonGroupName {
            get {
                return ResourceManager.GetString("CommonGroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Model Type Name.
        /// </summary>
        public static string DockablePane_ViewModelTypeNameLabel {
            get {
                return ResourceManager.GetString("DockablePane_ViewModelTypeNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Model Type Name.
        /// </summary>
        public static string DockablePane_ViewModelTypeNameDescription {
            get {
                return ResourceManager.GetString("DockablePane_ViewModelTypeNameDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Model Type Name.
        /// </summary>
        public static string DockablePane_ViewModelTypeNameWatermark {
            get {
                return ResourceManager.GetString("DockablePane_ViewModelTypeNameWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Type Name.
        /// </summary>
        public static string DockablePane_ViewTypeNameLabel {
            get {
                return ResourceManager.GetString("DockablePane_ViewTypeNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Type Name.
        /// </summary>
        public static string DockablePane_ViewTypeNameDescription {
            get {
                return ResourceManager.GetString("DockablePane_ViewTypeNameDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Type Name.
        /// </summary>
        public static string DockablePane_ViewTypeNameWatermark {
            get {
                return ResourceManager.GetString("DockablePane_ViewTypeNameWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiview Panes.
        /// </summary>
        public static string DockablePane_MultiviewPanesLabel {
            get {
                return ResourceManager.GetString("DockablePane_MultiviewPanesLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiview Panes.
        /// </summary>
        public static string DockablePane_MultiviewPanesDescription {
            get {
                return ResourceManager.GetString("DockablePane_MultiviewPanesDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiview Panes.
        /// </summary>
        public static string DockablePane_MultiviewPanesWatermark {
            get {
                return ResourceManager.GetString("DockablePane_MultiviewPanesWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Docked Panel.
        /// </summary>
        public static string DockedPanel2_Description {
            get {
                return ResourceManager.GetString("DockedPanel2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Docked Panel.
        /// </summary>
        public static string DockedPanel2_SingularName {
            get {
                return ResourceManager.GetString("DockedPanel2_SingularName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Docked Panels.
        /// </summary>
        public static string DockedPanel2_PluralName {
            get {
                return ResourceManager.GetString("DockedPanel2_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Pinned.
        /// </summary>
        public static string DockedPanel2_IsPinnedLabel {
            get {
                return ResourceManager.GetString("DockedPanel2_IsPinnedLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Pinned.
        /// </summary>
        public static string DockedPanel2_IsPinnedDescription {
            get {
                return ResourceManager.GetString("DockedPanel2_IsPinnedDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Pinned.
        /// </summary>
        public static string DockedPanel2_IsPinnedWatermark {
            get {
                return ResourceManager.GetString("DockedPanel2_IsPinnedWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Panes.
        /// </summary>
        public static string DockedPanel2_PanesLabel {
            get {
                return ResourceManager.GetString("DockedPanel2_PanesLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Panes.
        /// </summary>
        public static string DockedPanel2_PanesDescription {
            get {
                return ResourceManager.GetString("DockedPanel2_PanesDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Panes.
        /// </summary>
        public static string DockedPanel2_PanesWatermark {
            get {
                return ResourceManager.GetString("DockedPanel2_PanesWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Panes.
        /// </summary>
        public static string DockedPanel2_IDockedPanelPanesLabel {
            get {
                return ResourceManager.GetString("DockedPanel2_IDockedPanelPanesLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Panes.
        /// </summary>
        public static string DockedPanel2_IDockedPanelPanesDescription {
            get {
                return ResourceManager.GetString("DockedPanel2_IDockedPanelPanesDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Panes.
        /// </summary>
        public static string DockedPanel2_IDockedPanelPanesWatermark {
            get {
                return ResourceManager.GetString("DockedPanel2_IDockedPanelPanesWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Floating Panel.
        /// </summary>
        public static string FloatingPanel_Description {
            get {
                return ResourceManager.GetString("FloatingPanel_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Floating Panel.
        /// </summary>
        public static string FloatingPanel_SingularName {
            get {
                return ResourceManager.GetString("FloatingPanel_SingularName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Floating Panels.
        /// </summary>
        public static string FloatingPanel_PluralName {
            get {
                return ResourceManager.GetString("FloatingPanel_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Content Panel.
        /// </summary>
        public static string FloatingPanel_ContentPanelLabel {
            get {
                return ResourceManager.GetString("FloatingPanel_ContentPanelLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Content Panel.
        /// </summary>
        public static string FloatingPanel_ContentPanelDescription {
            get {
                return ResourceManager.GetString("FloatingPanel_ContentPanelDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Content Panel.
        /// </summary>
        public static string FloatingPanel_ContentPanelWatermark {
            get {
                return ResourceManager.GetString("FloatingPanel_ContentPanelWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Location.
        /// </summary>
        public static string FloatingPanel_LocationLabel {
            get {
                return ResourceManager.GetString("FloatingPanel_LocationLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Location.
        /// </summary>
        public static string FloatingPanel_LocationDescription {
            get {
                return ResourceManager.GetString("FloatingPanel_LocationDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Location.
        /// </summary>
        public static string FloatingPanel_LocationWatermark {
            get {
                return ResourceManager.GetString("FloatingPanel_LocationWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UI Containers.
        /// </summary>
        public static string FloatingPanel_UIContainersLabel {
            get {
                return ResourceManager.GetString("FloatingPanel_UIContainersLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UI Containers.
        /// </summary>
        public static string FloatingPanel_UIContainersDescription {
            get {
                return ResourceManager.GetString("FloatingPanel_UIContainersDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UI Containers.
        /// </summary>
        public static string FloatingPanel_UIContainersWatermark {
            get {
                return ResourceManager.GetString("FloatingPanel_UIContainersWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Workspaces.
        /// </summary>
        public static string FloatingPanel_WorkspacesLabel {
            get {
                return ResourceManager.GetString("FloatingPanel_WorkspacesLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Workspaces.
        /// </summary>
        public static string FloatingPanel_WorkspacesDescription {
            get {
                return ResourceManager.GetString("FloatingPanel_WorkspacesDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Workspaces.
        /// </summary>
        public static string FloatingPanel_WorkspacesWatermark {
            get {
                return ResourceManager.GetString("FloatingPanel_WorkspacesWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UI Container.
        /// </summary>
        public static string UIContainer_UIContainer_ClassAttribute_Description {
            get {
                return ResourceManager.GetString("UIContainer_UIContainer_ClassAttribute_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UI Containers.
        /// </summary>
        public static string UIContainer_UIContainer_ClassAttribute_PluralName {
            get {
                return ResourceManager.GetString("UIContainer_UIContainer_ClassAttribute_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Content Panel.
        /// </summary>
        public static string UIContainer_ContentPanel_PropertyAttribute_Label {
            get {
                return ResourceManager.GetString("UIContainer_ContentPanel_PropertyAttribute_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiple Panels.
        /// </summary>
        public static string Multiple_Panels {
            get {
                return ResourceManager.GetString("Multiple_Panels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Access Date.
        /// </summary>
        public static string UIContainer_LastAccessDate_PropertyAttribute_Label {
            get {
                return ResourceManager.GetString("UIContainer_LastAccessDate_PropertyAttribute_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Active Workspace Id.
        /// </summary>
        public static string UIContainer_LastActiveWorkspaceId_PropertyAttribute_Label {
            get {
                return ResourceManager.GetString("UIContainer_LastActiveWorkspaceId_PropertyAttribute_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Owner.
        /// </summary>
        public static string UIContainer_Owner_PropertyAttribute_Label {
            get {
                return ResourceManager.GetString("UIContainer_Owner_PropertyAttribute_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Project.
        /// </summary>
        public static string UIContainer_Project_PropertyAttribute_Label {
            get {
                return ResourceManager.GetString("UIContainer_Project_PropertyAttribute_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Workspace Folder.
        /// </summary>
        public static string UIContainer_WorkspaceFolder_PropertyAttribute_Label {
            get {
                return ResourceManager.GetString("UIContainer_WorkspaceFolder_PropertyAttribute_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Floating Panels.
        /// </summary>
        public static string UIContainer_FloatingPanels_NavigationPropertyAttribute_Label {
            get {
                return ResourceManager.GetString("UIContainer_FloatingPanels_NavigationPropertyAttribute_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Workspaces.
        /// </summary>
        public static string UIContainer_Workspaces_NavigationPropertyAttribute_Label {
            get {
                return ResourceManager.GetString("UIContainer_Workspaces_NavigationPropertyAttribute_Label", resourceCulture);
            }
        }
        
        public static string resource764CF4E38BF87C57EEC652C9EAE02D4416AD0F0331406B35E8542194ED6D64F9 {
            get {
                return ResourceManager.GetString("resource764CF4E38BF87C57EEC652C9EAE02D4416AD0F0331406B35E8542194ED6D64F9", resourceCulture);
            }
        }
        
        public static string resource5B9CC5C96BF77A9251D8E610DE7B9A01CE9ED9B9ADE1966190538ABE9CF9254C {
            get {
                return ResourceManager.GetString("resource5B9CC5C96BF77A9251D8E610DE7B9A01CE9ED9B9ADE1966190538ABE9CF9254C", resourceCulture);
            }
        }
        
        public static string resourceBFE2ECA401797325BC268F93C7397554551DE4274D5D73ED421EE36FE9CD3AE0 {
            get {
                return ResourceManager.GetString("resourceBFE2ECA401797325BC268F93C7397554551DE4274D5D73ED421EE36FE9CD3AE0", resourceCulture);
            }
        }
        
        public static string resource58EB9032E3BB83F0E39D644EBC87CA254117B95BF458483BEC7379BEA0B419D0 {
            get {
                return ResourceManager.GetString("resource58EB9032E3BB83F0E39D644EBC87CA254117B95BF458483BEC7379BEA0B419D0", resourceCulture);
            }
        }
        
        public static string resourceA158B7AD1F8EA6570CD58D127DA545544392D1FA5DB48DDF745B6D1FC297C3A8 {
            get {
                return ResourceManager.GetString("resourceA158B7AD1F8EA6570CD58D127DA545544392D1FA5DB48DDF745B6D1FC297C3A8", resourceCulture);
            }
        }
        
        public static string resource9F4E0E0F10350EE3E12C7F38549AE60D1F7AC9205F04F7A49C2153EF92AB83A5 {
            get {
                return ResourceManager.GetString("resource9F4E0E0F10350EE3E12C7F38549AE60D1F7AC9205F04F7A49C2153EF92AB83A5", resourceCulture);
            }
        }
        
        public static string resource5EC9E4EFBA8AAE0A68B40E4635A8C0E7CE3E061C056F2D3B19F1034DE4F8FC37 {
            get {
                return ResourceManager.GetString("resource5EC9E4EFBA8AAE0A68B40E4635A8C0E7CE3E061C056F2D3B19F1034DE4F8FC37", resourceCulture);
            }
        }
        
        public static string resource37C6BE5E5730C14DBC1D3544D11DD43C153BA494610A0BF7766D6485B4E37B29 {
            get {
                return ResourceManager.GetString("resource37C6BE5E5730C14DBC1D3544D11DD43C153BA494610A0BF7766D6485B4E37B29", resourceCulture);
            }
        }
        
        public static string resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6 {
            get {
                return ResourceManager.GetString("resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", resourceCulture);
            }
        }
        
        public static string resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674 {
            get {
                return ResourceManager.GetString("resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674", resourceCulture);
            }
        }
        
        public static string resourceD5CDFCF7FF75338FA974145A13378EE35F7EA04CFABD74B8F5FB6DF350CFBCCA {
            get {
                return ResourceManager.GetString("resourceD5CDFCF7FF75338FA974145A13378EE35F7EA04CFABD74B8F5FB6DF350CFBCCA", resourceCulture);
            }
        }
        
        public static string resource1C6C1737BB1D6C30EA0DA39F9B2B0ED5B51F7E16FE909BF22BC1B3D0C228D2A5 {
            get {
                return ResourceManager.GetString("resource1C6C1737BB1D6C30EA0DA39F9B2B0ED5B51F7E16FE909BF22BC1B3D0C228D2A5", resourceCulture);
            }
        }
        
        public static string resourceF8F524A1BA77BE51DDF60D314226C2161CAFE21148ED3151A479FC9F232E166E {
            get {
                return ResourceManager.GetString("resourceF8F524A1BA77BE51DDF60D314226C2161CAFE21148ED3151A479FC9F232E166E", resourceCulture);
            }
        }
        
        public static string resource3019947B6DAF18B0534A15D8C7AC30AB587E36CC93FB45A6E7B750348006D620 {
            get {
                return ResourceManager.GetString("resource3019947B6DAF18B0534A15D8C7AC30AB587E36CC93FB45A6E7B750348006D620", resourceCulture);
            }
        }
        
        public static string resourceB02575BE50C196036E9B71745C3811D53E5557A852F86EFDCF3CECB78F5DAC27 {
            get {
                return ResourceManager.GetString("resourceB02575BE50C196036E9B71745C3811D53E5557A852F86EFDCF3CECB78F5DAC27", resourceCulture);
            }
        }
        
        public static string resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7 {
            get {
                return ResourceManager.GetString("resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", resourceCulture);
            }
        }
        
        public static string resource1377264BA3B0A7172621971B49AC3E82E33B64B14328D9275D02807E67EA8460 {
            get {
                return ResourceManager.GetString("resource1377264BA3B0A7172621971B49AC3E82E33B64B14328D9275D02807E67EA8460", resourceCulture);
            }
        }
        
        public static string resourceA586784708FECBF6F102CF607D32BC7D2EF43E1C39A855F307BB1437D7CD0560 {
            get {
                return ResourceManager.GetString("resourceA586784708FECBF6F102CF607D32BC7D2EF43E1C39A855F307BB1437D7CD0560", resourceCulture);
            }
        }
        
        public static string resourceEB20DFA39B8EAADB81B1D390888A2611DFBCB2F2CDD023E9BC545CEF1755F4ED {
            get {
                return ResourceManager.GetString("resourceEB20DFA39B8EAADB81B1D390888A2611DFBCB2F2CDD023E9BC545CEF1755F4ED", resourceCulture);
            }
        }
        
        public static string resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46 {
            get {
                return ResourceManager.GetString("resource4B1B8AA3608A26DA451AE0630D75B60AB1BC2DD229C41A80838FC7993E835C46", resourceCulture);
            }
        }
        
        public static string resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B {
            get {
                return ResourceManager.GetString("resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B", resourceCulture);
            }
        }
        
        public static string resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA {
            get {
                return ResourceManager.GetString("resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", resourceCulture);
            }
        }
        
        public static string resource4A1EC33CBDB1C205A43B55D4FFCF58CE895BE7AC8B5F4F360151E076A3A20107 {
            get {
                return ResourceManager.GetString("resource4A1EC33CBDB1C205A43B55D4FFCF58CE895BE7AC8B5F4F360151E076A3A20107", resourceCulture);
            }
        }
        
        public static string resource1B9CA2A026405338E0D924B53D7342FF74C12F9F9C0E50F2C5456A474B06AB95 {
            get {
                return ResourceManager.GetString("resource1B9CA2A026405338E0D924B53D7342FF74C12F9F9C0E50F2C5456A474B06AB95", resourceCulture);
            }
        }
        
        public static string resourceFFEC6AF89EFF0832E31E7E90A4D08FCB1D99E30B699A1910E00F735FCB5B476B {
            get {
                return ResourceManager.GetString("resourceFFEC6AF89EFF0832E31E7E90A4D08FCB1D99E30B699A1910E00F735FCB5B476B", resourceCulture);
            }
        }
        
        public static string resource229CE3FD8D697E5FAC5F360E6B9F95EBA25F6FA66E6D1AAE4723E91F85F7E7B7 {
            get {
                return ResourceManager.GetString("resource229CE3FD8D697E5FAC5F360E6B9F95EBA25F6FA66E6D1AAE4723E91F85F7E7B7", resourceCulture);
            }
        }
        
        public static string resource63F874A89021E5137CE6177D48D012E33FB504EEEF6C91864081AB2DFF454C67 {
            get {
                return ResourceManager.GetString("resource63F874A89021E5137CE6177D48D012E33FB504EEEF6C91864081AB2DFF454C67", resourceCulture);
            }
        }
        
        public static string resourceA94BF1B35A7F1AD1ECD676803813CEFDF0AE8A34F790DD139AB70D2944F60908 {
            get {
                return ResourceManager.GetString("resourceA94BF1B35A7F1AD1ECD676803813CEFDF0AE8A34F790DD139AB70D2944F60908", resourceCulture);
            }
        }
        
        public static string resource60BBB3C1989D8D2D099C93881EE8579F97B3B74ED8BCAA2E7F65232BDBC66D16 {
            get {
                return ResourceManager.GetString("resource60BBB3C1989D8D2D099C93881EE8579F97B3B74ED8BCAA2E7F65232BDBC66D16", resourceCulture);
            }
        }
        
        public static string resource49818957AC3A68AD8801C2E4CFD24D2FE79FB8B2705938ACD6F4A05C0EBAC4DB {
            get {
                return ResourceManager.GetString("resource49818957AC3A68AD8801C2E4CFD24D2FE79FB8B2705938ACD6F4A05C0EBAC4DB", resourceCulture);
            }
        }
    }
}
