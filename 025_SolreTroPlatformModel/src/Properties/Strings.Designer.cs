namespace SolreTro.Platform.Model.Properties {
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SolreTro.Platform.Model.Properties.Strings", typeof(Strings).Assembly);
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
        
        public static string resource521A4BA6C273C9FAEB360CCE4E046E34AAE228093D69F4D9F611FD539CCE3205 {
            get {
                return ResourceManager.GetString("resource521A4BA6C273C9FAEB360CCE4E046E34AAE228093D69F4D9F611FD539CCE3205", resourceCulture);
            }
        }
        
        public static string resourceA7CDFAA20144330493030E58B1270399B8171D4E2D70E680E8CA2FDD31B94D10 {
            get {
                return ResourceManager.GetString("resourceA7CDFAA20144330493030E58B1270399B8171D4E2D70E680E8CA2FDD31B94D10", resourceCulture);
            }
        }
        
        public static string resource95E48D98F26124E5E9CAD7BA2FCFC26211ADD145547E5725518FB05F4708584D {
            get {
                return ResourceManager.GetString("resource95E48D98F26124E5E9CAD7BA2FCFC26211ADD145547E5725518FB05F4708584D", resourceCulture);
            }
        }
        
        public static string resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1 {
            get {
                return ResourceManager.GetString("resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", resourceCulture);
            }
        }
        
        public static string resource5B3F48451619F556D17C19E3CD8FC642308E4FBA728D10EAB47BAED39AAAB67B {
            get {
                return ResourceManager.GetString("resource5B3F48451619F556D17C19E3CD8FC642308E4FBA728D10EAB47BAED39AAAB67B", resourceCulture);
            }
        }
        
        public static string resourceC507C9F85EF225DD37C3650459250B4801B4F7385D6DBEE5CD5F24E704029224 {
            get {
                return ResourceManager.GetString("resourceC507C9F85EF225DD37C3650459250B4801B4F7385D6DBEE5CD5F24E704029224", resourceCulture);
            }
        }
        
        public static string resource604A34188EB1123261726CA3B15D20B42F1BD5F4AC5070AA10A17ECD00FE6F67 {
            get {
                return ResourceManager.GetString("resource604A34188EB1123261726CA3B15D20B42F1BD5F4AC5070AA10A17ECD00FE6F67", resourceCulture);
            }
        }
        
        public static string resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045 {
            get {
                return ResourceManager.GetString("resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045", resourceCulture);
            }
        }
        
        public static string resourceA5AC8462ABA113F00684BD75FE9430BB2E232285D3E0FC58AD8FFE86023D8F6F {
            get {
                return ResourceManager.GetString("resourceA5AC8462ABA113F00684BD75FE9430BB2E232285D3E0FC58AD8FFE86023D8F6F", resourceCulture);
            }
        }
        
        public static string resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50 {
            get {
                return ResourceManager.GetString("resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", resourceCulture);
            }
        }
        
        public static string resource4E818C7471861DF2A2D83CCCE71274BF2977A80B586C357838E396AB7ABDEF52 {
            get {
                return ResourceManager.GetString("resource4E818C7471861DF2A2D83CCCE71274BF2977A80B586C357838E396AB7ABDEF52", resourceCulture);
            }
        }
        
        public static string resource6619D74C9304798FE28E74754A62FC588BE1880D0427945D0C5D96E410838EAC {
            get {
                return ResourceManager.GetString("resource6619D74C9304798FE28E74754A62FC588BE1880D0427945D0C5D96E410838EAC", resourceCulture);
            }
        }
        
        public static string resource6E7606CEBC06C996ABC52D98106A72BEB881843250597BF3B014FA4A0D8565FD {
            get {
                return ResourceManager.GetString("resource6E7606CEBC06C996ABC52D98106A72BEB881843250597BF3B014FA4A0D8565FD", resourceCulture);
            }
        }
        
        public static string resource35F11E2F1740BA2200D2A387322CE259B814D9BFB6356D11C6194E499AFCB0D4 {
            get {
                return ResourceManager.GetString("resource35F11E2F1740BA2200D2A387322CE259B814D9BFB6356D11C6194E499AFCB0D4", resourceCulture);
            }
        }
        
        public static string resource76E5F921B803B1C4A4F40A590FAE3F1FAE5802AF90F533165DB618CBDD5DEF4C {
            get {
                return ResourceManager.GetString("resource76E5F921B803B1C4A4F40A590FAE3F1FAE5802AF90F533165DB618CBDD5DEF4C", resourceCulture);
            }
        }
        
        public static string resourceA7485C8F55055B927A61ACE87460579644F033B383D6889D35FDF95265CC9DBE {
            get {
                return ResourceManager.GetString("resourceA7485C8F55055B927A61ACE87460579644F033B383D6889D35FDF95265CC9DBE", resourceCulture);
            }
        }
        
        public static string resource2D8D5E9D4126B05EE0383793DF71DAD82843790960207BAEF64D52C377C48B49 {
            get {
                return ResourceManager.GetString("resource2D8D5E9D4126B05EE0383793DF71DAD82843790960207BAEF64D52C377C48B49", resourceCulture);
            }
        }
        
        public static string resourceCBEC4ABD5CAEFFEC9AD04F7811E5A9713E7D6B1022F669131784C62D60FDF070 {
            get {
                return ResourceManager.GetString("resourceCBEC4ABD5CAEFFEC9AD04F7811E5A9713E7D6B1022F669131784C62D60FDF070", resourceCulture);
            }
        }
        
        public static string resource1EF95EF0B5EACA40726B424800F34B1B4EC790176D3E85ABE77058B7F81A4D55 {
            get {
                return ResourceManager.GetString("resource1EF95EF0B5EACA40726B424800F34B1B4EC790176D3E85ABE77058B7F81A4D55", resourceCulture);
            }
        }
        
        public static string resourceCD3C8DEA398B9D3F8170036B9AD8850F948A92E180344E2A6B2C1E57E9AF8644 {
            get {
                return ResourceManager.GetString("resourceCD3C8DEA398B9D3F8170036B9AD8850F948A92E180344E2A6B2C1E57E9AF8644", resourceCulture);
            }
        }
        
        public static string resource46B119538150BB6D41A020AD0C7DE7AA8A5714616760F131E1E25DEAED589FAD {
            get {
                return ResourceManager.GetString("resource46B119538150BB6D41A020AD0C7DE7AA8A5714616760F131E1E25DEAED589FAD", resourceCulture);
            }
        }
        
        public static string resource983BCEB414CF32F6EDB9E805DC5D6B8D57958CCB36FC54E92024192C71C7A7ED {
            get {
                return ResourceManager.GetString("resource983BCEB414CF32F6EDB9E805DC5D6B8D57958CCB36FC54E92024192C71C7A7ED", resourceCulture);
            }
        }
        
        public static string resource05CEEEC5CD7DBE285FCC12D8E053462EB739199182A650EA36223637B3A9A1B7 {
            get {
                return ResourceManager.GetString("resource05CEEEC5CD7DBE285FCC12D8E053462EB739199182A650EA36223637B3A9A1B7", resourceCulture);
            }
        }
        
        public static string resourceF6C254B812CBD044B2881B8EF1116FCE34EE44F42392BAD20E847D4D413E8EFB {
            get {
                return ResourceManager.GetString("resourceF6C254B812CBD044B2881B8EF1116FCE34EE44F42392BAD20E847D4D413E8EFB", resourceCulture);
            }
        }
        
        public static string resourceDD167905DE0DEFCAF72DE673EE44C07431770D129CCFFAB286BD2EDFDAF62396 {
            get {
                return ResourceManager.GetString("resourceDD167905DE0DEFCAF72DE673EE44C07431770D129CCFFAB286BD2EDFDAF62396", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import File Container.
        /// </summary>
        public static string ImportFileContainer {
            get {
                return ResourceManager.GetString("ImportFileContainer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import File Containers.
        /// </summary>
        public static string ImportFileContainers {
            get {
                return ResourceManager.GetString("ImportFileContainers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fully Qualified Type Formatter.
        /// </summary>
        public static string ImportFileContainerClassFullyQualifiedTypeFormatter {
            get {
                return ResourceManager.GetString("ImportFileContainerClassFullyQualifiedTypeFormatter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entity Information.
        /// </summary>
        public static string EntityInformation {
            get {
                return ResourceManager.GetString("EntityInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Header Range.
        /// </summary>
        public static string ImportFileContainerClassHeaderRange {
            get {
                return ResourceManager.GetString("ImportFileContainerClassHeaderRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Type In Row.
        /// </summary>
        public static string ImportFileContainerClassIsTypeInRow {
            get {
                return ResourceManager.GetString("ImportFileContainerClassIsTypeInRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string ImportFileContainerClassName {
            get {
                return ResourceManager.GetString("ImportFileContainerClassName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Named Range.
        /// </summary>
        public static string ImportFileContainerClassNamedRange {
            get {
                return ResourceManager.GetString("ImportFileContainerClassNamedRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Project Storage Location.
        /// </summary>
        public static string ImportFileContainerClassProjectStorageLocation {
            get {
                return ResourceManager.GetString("ImportFileContainerClassProjectStorageLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Row Type.
        /// </summary>
        public static string ImportFileContainerClassRowType {
            get {
                return ResourceManager.GetString("ImportFileContainerClassRowType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Skip Container.
        /// </summary>
        public static string ImportFileContainerClassSkipContainer {
            get {
                return ResourceManager.GetString("ImportFileContainerClassSkipContainer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type Field.
        /// </summary>
        public static string ImportFileContainerClassTypeField {
            get {
                return ResourceManager.GetString("ImportFileContainerClassTypeField", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import File Container Columns.
        /// </summary>
        public static string ImportFileContainerClassImportFileContainerColumn {
            get {
                return ResourceManager.GetString("ImportFileContainerClassImportFileContainerColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import File Map Overrides.
        /// </summary>
        public static string ImportFileContainerClassImportFileMapOverride {
            get {
                return ResourceManager.GetString("ImportFileContainerClassImportFileMapOverride", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import File Types.
        /// </summary>
        public static string ImportFileContainerClassImportFileType {
            get {
                return ResourceManager.GetString("ImportFileContainerClassImportFileType", resourceCulture);
            }
        }
        
        public static string resource37157DE1F268CACD21A1BF5C49CAF1BA39EE74A7C9C78CD915B50AF0ABEFC867 {
            get {
                return ResourceManager.GetString("resource37157DE1F268CACD21A1BF5C49CAF1BA39EE74A7C9C78CD915B50AF0ABEFC867", resourceCulture);
            }
        }
        
        public static string resource8D1F7E465E967560376F488A3B66A58A30B2D71BAC92A055E8647E54277866AA {
            get {
                return ResourceManager.GetString("resource8D1F7E465E967560376F488A3B66A58A30B2D71BAC92A055E8647E54277866AA", resourceCulture);
            }
        }
        
        public static string resource4970FAA587D28004F4BE1E66ABBD3F1E816C2FA9525A583E0101E58E0424B270 {
            get {
                return ResourceManager.GetString("resource4970FAA587D28004F4BE1E66ABBD3F1E816C2FA9525A583E0101E58E0424B270", resourceCulture);
            }
        }
        
        public static string resource55C03CD2897C16EB27C962316981A05B2D0B00CCA07D2CD2EC786A8432098D8D {
            get {
                return ResourceManager.GetString("resource55C03CD2897C16EB27C962316981A05B2D0B00CCA07D2CD2EC786A8432098D8D", resourceCulture);
            }
        }
        
        public static string resource36C31220D2022E772DB928FCE97ECEB80D134E96A22DA2F1FDB8316358D65E6F {
            get {
                return ResourceManager.GetString("resource36C31220D2022E772DB928FCE97ECEB80D134E96A22DA2F1FDB8316358D65E6F", resourceCulture);
            }
        }
        
        public static string resource07E6A64B8BCABCAA58FAAA4A40B14303EC6F248D4C2D9B1B7160505231C54FC7 {
            get {
                return ResourceManager.GetString("resource07E6A64B8BCABCAA58FAAA4A40B14303EC6F248D4C2D9B1B7160505231C54FC7", resourceCulture);
            }
        }
        
        public static string resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760 {
            get {
                return ResourceManager.GetString("resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760", resourceCulture);
            }
        }
        
        public static string resource3661A578FA5AEC55C28BDCC0C029C6CEB364480D634312998FC829D2B50257C4 {
            get {
                return ResourceManager.GetString("resource3661A578FA5AEC55C28BDCC0C029C6CEB364480D634312998FC829D2B50257C4", resourceCulture);
            }
        }
        
        public static string resource0ADD977B6BBB9E971C9518257063FB97BB5E8777CBB70DCE4BAA01BA4D36EC7D {
            get {
                return ResourceManager.GetString("resource0ADD977B6BBB9E971C9518257063FB97BB5E8777CBB70DCE4BAA01BA4D36EC7D", resourceCulture);
            }
        }
        
        public static string resourceE80F70313CDAFBEB40573F71A3A50E878BD48A2E5F4B7788A7779E979F65A751 {
            get {
                return ResourceManager.GetString("resourceE80F70313CDAFBEB40573F71A3A50E878BD48A2E5F4B7788A7779E979F65A751", resourceCulture);
            }
        }
        
        public static string resource64DB67033D8918F460E60B4D1117413F7F63EE503BE397505F1749FB83CC7B0F {
            get {
                return ResourceManager.GetString("resource64DB67033D8918F460E60B4D1117413F7F63EE503BE397505F1749FB83CC7B0F", resourceCulture);
            }
        }
        
        public static string resource66A514CEEEDB7C78323B25D319B8B8051362A9E2E001AACEEA48579ECC0C2AF1 {
            get {
                return ResourceManager.GetString("resource66A514CEEEDB7C78323B25D319B8B8051362A9E2E001AACEEA48579ECC0C2AF1", resourceCulture);
            }
        }
        
        public static string resource29D0E439704E1E013BC65081E7B162E6232D06A6141F002EA2A8A20D891136CA {
            get {
                return ResourceManager.GetString("resource29D0E439704E1E013BC65081E7B162E6232D06A6141F002EA2A8A20D891136CA", resourceCulture);
            }
        }
        
        public static string resource0EC9DBC20FF1484ED8D342339C4151AED16553DB98122BFF77D33606C9D49870 {
            get {
                return ResourceManager.GetString("resource0EC9DBC20FF1484ED8D342339C4151AED16553DB98122BFF77D33606C9D49870", resourceCulture);
            }
        }
        
        public static string resource7F8498BCD1519A885DC68E297C430858E2198A352FA5C3E82E59AFA0DAF7BBF7 {
            get {
                return ResourceManager.GetString("resource7F8498BCD1519A885DC68E297C430858E2198A352FA5C3E82E59AFA0DAF7BBF7", resourceCulture);
            }
        }
        
        public static string resourceAAB61CE2CFF4E3690F55D96A7F3374568287537F59090C756A92A507334EEE15 {
            get {
                return ResourceManager.GetString("resourceAAB61CE2CFF4E3690F55D96A7F3374568287537F59090C756A92A507334EEE15", resourceCulture);
            }
        }
        
        public static string resourceBE52F3689C1FD3B5C7883B6E1EC1BA56915C17AD56388E9FD1B3EA7C0303BF1A {
            get {
                return ResourceManager.GetString("resourceBE52F3689C1FD3B5C7883B6E1EC1BA56915C17AD56388E9FD1B3EA7C0303BF1A", resourceCulture);
            }
        }
        
        public static string resourceC2529F1249979DCF403D30FBD059F973D0A8BB28BA1D2F5BA7EE963AE4CBEE34 {
            get {
                return ResourceManager.GetString("resourceC2529F1249979DCF403D30FBD059F973D0A8BB28BA1D2F5BA7EE963AE4CBEE34", resourceCulture);
            }
        }
        
        public static string resource6F202F54A7B2D8FE42AA804EABE48EF900CDF73A74C570A47FD1B1A4920A051D {
            get {
                return ResourceManager.GetString("resource6F202F54A7B2D8FE42AA804EABE48EF900CDF73A74C570A47FD1B1A4920A051D", resourceCulture);
            }
        }
        
        public static string resource1C9BA70C3A6158C6D35850CD363C30923128859BD9D41813ED0A87DA21B605C9 {
            get {
                return ResourceManager.GetString("resource1C9BA70C3A6158C6D35850CD363C30923128859BD9D41813ED0A87DA21B605C9", resourceCulture);
            }
        }
        
        public static string resource646B3AAB99EA6953A2DBF71E72E527A03D448671E6FEE05609E074EC85297EC5 {
            get {
                return ResourceManager.GetString("resource646B3AAB99EA6953A2DBF71E72E527A03D448671E6FEE05609E074EC85297EC5", resourceCulture);
            }
        }
        
        public static string resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D {
            get {
                return ResourceManager.GetString("resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D", resourceCulture);
            }
        }
        
        public static string resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA {
            get {
                return ResourceManager.GetString("resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", resourceCulture);
            }
        }
        
        public static string resourceFFEB33EA2460E9244B5242B14010AE4508B7A5C99F9C52A5A7A31E58100275E2 {
            get {
                return ResourceManager.GetString("resourceFFEB33EA2460E9244B5242B14010AE4508B7A5C99F9C52A5A7A31E58100275E2", resourceCulture);
            }
        }
        
        public static string resourceF1DA323D9B041B2B7DD74CB074FB6D8AAAF693A0C423BE75907BCB9D0CE6ED28 {
            get {
                return ResourceManager.GetString("resourceF1DA323D9B041B2B7DD74CB074FB6D8AAAF693A0C423BE75907BCB9D0CE6ED28", resourceCulture);
            }
        }
        
        public static string resourceFB8E7A1A3CB7B25D262793159145759E97EB540A2B61DBBDF8F58841A81CF1A8 {
            get {
                return ResourceManager.GetString("resourceFB8E7A1A3CB7B25D262793159145759E97EB540A2B61DBBDF8F58841A81CF1A8", resourceCulture);
            }
        }
        
        public static string resourceE635848D27B597621C55B3E6A205EFA2FDF49468C1A4233A919B0390FB958DCA {
            get {
                return ResourceManager.GetString("resourceE635848D27B597621C55B3E6A205EFA2FDF49468C1A4233A919B0390FB958DCA", resourceCulture);
            }
        }
        
        public static string resourceEC5A777BB7F99D5182F666AC38D033F0D019375E7F33C95D33E18793F9450E40 {
            get {
                return ResourceManager.GetString("resourceEC5A777BB7F99D5182F666AC38D033F0D019375E7F33C95D33E18793F9450E40", resourceCulture);
            }
        }
        
        public static string resource04682772011275886849BC38117B3670E07A11D3B48AB8327974229611700837 {
            get {
                return ResourceManager.GetString("resource04682772011275886849BC38117B3670E07A11D3B48AB8327974229611700837", resourceCulture);
            }
        }
        
        public static string resourceDFA1CD49C34665F782B467F81C0535F7EED4B97D500643912EC185A29B8DF803 {
            get {
                return ResourceManager.GetString("resourceDFA1CD49C34665F782B467F81C0535F7EED4B97D500643912EC185A29B8DF803", resourceCulture);
            }
        }
        
        public static string resource71458C539BBC01F8668B87E10DF9B1D4B389A9048719D72B7DF7F17246460577 {
            get {
                return ResourceManager.GetString("resource71458C539BBC01F8668B87E10DF9B1D4B389A9048719D72B7DF7F17246460577", resourceCulture);
            }
        }
        
        public static string resource1F14A4B85048F48C3A21FCE66182D2CB15BD5CFC7820711F9488A81951F4775D {
            get {
                return ResourceManager.GetString("resource1F14A4B85048F48C3A21FCE66182D2CB15BD5CFC7820711F9488A81951F4775D", resourceCulture);
            }
        }
        
        public static string resourceB48747BB54D197DAC6F40EBA07BB31AACFA54D5284D0A8950987AE6A485AD4C4 {
            get {
                return ResourceManager.GetString("resourceB48747BB54D197DAC6F40EBA07BB31AACFA54D5284D0A8950987AE6A485AD4C4", resourceCulture);
            }
        }
        
        public static string resource99D4703A7BE50C148098D26A89F646441BDAF756CFD867802DD3A8BABA8850F8 {
            get {
                return ResourceManager.GetString("resource99D4703A7BE50C148098D26A89F646441BDAF756CFD867802DD3A8BABA8850F8", resourceCulture);
            }
        }
        
        public static string resourceFC8E29106278ABDD72513754F06467536BB2FDFBEF8A4CF1ABF382600435A433 {
            get {
                return ResourceManager.GetString("resourceFC8E29106278ABDD72513754F06467536BB2FDFBEF8A4CF1ABF382600435A433", resourceCulture);
            }
        }
        
        public static string resource5F9D0B0FBD6D23638DAD9E9D9E8B2459E1CEAF5CD0B779E0E8BCB151DBD05589 {
            get {
                return ResourceManager.GetString("resource5F9D0B0FBD6D23638DAD9E9D9E8B2459E1CEAF5CD0B779E0E8BCB151DBD05589", resourceCulture);
            }
        }
        
        public static string resourceB3B85CC2A1794525B31B1D7EE8ED2F6058CB6EBDF438F6F053554C792817773E {
            get {
                return ResourceManager.GetString("resourceB3B85CC2A1794525B31B1D7EE8ED2F6058CB6EBDF438F6F053554C792817773E", resourceCulture);
            }
        }
        
        public static string resourceE599D8DC342F2736013AB5B067E538CBEEAD21D5AFED9AAC39A157686D843550 {
            get {
                return ResourceManager.GetString("resourceE599D8DC342F2736013AB5B067E538CBEEAD21D5AFED9AAC39A157686D843550", resourceCulture);
            }
        }
    }
}
