namespace SolreTro.Reports.Model.Properties {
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SolreTro.Reports.Model.Properties.Strings", typeof(Strings).Assembly);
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
        
        /// <summary>
        ///   Looks up a localized string similar to Report Generation.
        /// </summary>
        public static string ReportGeneration_SingularName {
            get {
                return ResourceManager.GetString("ReportGeneration_SingularName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report Generations.
        /// </summary>
        public static string ReportGeneration_PluralName {
            get {
                return ResourceManager.GetString("ReportGeneration_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Primary Blob Uri.
        /// </summary>
        public static string ReportGeneration_ReportGenerationBlobUri_Prompt {
            get {
                return ResourceManager.GetString("ReportGeneration_ReportGenerationBlobUri_Prompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Catalogue Preview.
        /// </summary>
        public static string Catalogue_Preview {
            get {
                return ResourceManager.GetString("Catalogue_Preview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linked Report Blob Uri.
        /// </summary>
        public static string ReportGeneration_LinkedReportBlobUri_Prompt {
            get {
                return ResourceManager.GetString("ReportGeneration_LinkedReportBlobUri_Prompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report Type.
        /// </summary>
        public static string ReportGeneration_ReportType_Prompt {
            get {
                return ResourceManager.GetString("ReportGeneration_ReportType_Prompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creation Time.
        /// </summary>
        public static string ReportGeneration_CreationTime_Prompt {
            get {
                return ResourceManager.GetString("ReportGeneration_CreationTime_Prompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report.
        /// </summary>
        public static string ReportGeneration_Report_Prompt {
            get {
                return ResourceManager.GetString("ReportGeneration_Report_Prompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exports.
        /// </summary>
        public static string ReportGeneration_Exports_Prompt {
            get {
                return ResourceManager.GetString("ReportGeneration_Exports_Prompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Named Parameters.
        /// </summary>
        public static string ReportGeneration_NamedParameters_Prompt {
            get {
                return ResourceManager.GetString("ReportGeneration_NamedParameters_Prompt", resourceCulture);
            }
        }
        
        public static string resource114300EAFE7D5732AB9317634EC55DBE0FAC75494205B58D1AEAA3FAC3839829 {
            get {
                return ResourceManager.GetString("resource114300EAFE7D5732AB9317634EC55DBE0FAC75494205B58D1AEAA3FAC3839829", resourceCulture);
            }
        }
        
        public static string resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41 {
            get {
                return ResourceManager.GetString("resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41", resourceCulture);
            }
        }
        
        public static string resource1D8031CC14C3587B52F77159F4ED4F83DDB58F788DF6791E41330111470D66F1 {
            get {
                return ResourceManager.GetString("resource1D8031CC14C3587B52F77159F4ED4F83DDB58F788DF6791E41330111470D66F1", resourceCulture);
            }
        }
        
        public static string resource2A70083C1764DA823CD4D457E158908509810390F7C3D64D3F3D0C8A8D8C3D7D {
            get {
                return ResourceManager.GetString("resource2A70083C1764DA823CD4D457E158908509810390F7C3D64D3F3D0C8A8D8C3D7D", resourceCulture);
            }
        }
        
        public static string resource2F343666AAA88C44430B12E6AB8A29591A069DE76541125E83FF1B5ACC367BF2 {
            get {
                return ResourceManager.GetString("resource2F343666AAA88C44430B12E6AB8A29591A069DE76541125E83FF1B5ACC367BF2", resourceCulture);
            }
        }
        
        public static string resource37B8D5F2EF7250E5380F020E13CBADD809A3801F3E1B917BE3AD6BD984C2D2A8 {
            get {
                return ResourceManager.GetString("resource37B8D5F2EF7250E5380F020E13CBADD809A3801F3E1B917BE3AD6BD984C2D2A8", resourceCulture);
            }
        }
        
        public static string resource384403AC4D3312ABE5609212FCF38A9DD92591640263F48A0FB46A5BECD9F25A {
            get {
                return ResourceManager.GetString("resource384403AC4D3312ABE5609212FCF38A9DD92591640263F48A0FB46A5BECD9F25A", resourceCulture);
            }
        }
        
        public static string resource4F651E26534A66496F4675986D543A0057F2CD1A36887A88DDF23DB7BFAF388E {
            get {
                return ResourceManager.GetString("resource4F651E26534A66496F4675986D543A0057F2CD1A36887A88DDF23DB7BFAF388E", resourceCulture);
            }
        }
        
        public static string resource5341C85073767E7EFEC18743A76266ABD860BF17F80991F9148B96F83BB3910B {
            get {
                return ResourceManager.GetString("resource5341C85073767E7EFEC18743A76266ABD860BF17F80991F9148B96F83BB3910B", resourceCulture);
            }
        }
        
        public static string resource6317E7863E2B7D8D66E880FCA685933C5619A0186C65BFF15E5839B850A46885 {
            get {
                return ResourceManager.GetString("resource6317E7863E2B7D8D66E880FCA685933C5619A0186C65BFF15E5839B850A46885", resourceCulture);
            }
        }
        
        public static string resource6CDA5C55872342D85EDC92CD44AEEBEA4F9BDC2C19171EF4144F4A08A17DDBD7 {
            get {
                return ResourceManager.GetString("resource6CDA5C55872342D85EDC92CD44AEEBEA4F9BDC2C19171EF4144F4A08A17DDBD7", resourceCulture);
            }
        }
        
        public static string resource755BDC0646326C67704027B7AA768A555F2D08DA5D3A8E40BE61211C81DD44FC {
            get {
                return ResourceManager.GetString("resource755BDC0646326C67704027B7AA768A555F2D08DA5D3A8E40BE61211C81DD44FC", resourceCulture);
            }
        }
        
        public static string resource80CCD89CD4C287F3CA9F3693982E8034544FEFEBA563C974F93482158E8F0737 {
            get {
                return ResourceManager.GetString("resource80CCD89CD4C287F3CA9F3693982E8034544FEFEBA563C974F93482158E8F0737", resourceCulture);
            }
        }
        
        public static string resource8373E8CBF5BCC5660CF5F1A3E4EC53F8EF1B938A6B143BDB61C2F8391BFD0BA4 {
            get {
                return ResourceManager.GetString("resource8373E8CBF5BCC5660CF5F1A3E4EC53F8EF1B938A6B143BDB61C2F8391BFD0BA4", resourceCulture);
            }
        }
        
        public static string resource8572A6753FDEAD46A7E533819E000DCA062392ED0FD3C7D73D896A80BEB85835 {
            get {
                return ResourceManager.GetString("resource8572A6753FDEAD46A7E533819E000DCA062392ED0FD3C7D73D896A80BEB85835", resourceCulture);
            }
        }
        
        public static string resource8E76A94AC8320D515375E625BEF1829238B097ECBD33611B59EEEFD4FFEFEBFB {
            get {
                return ResourceManager.GetString("resource8E76A94AC8320D515375E625BEF1829238B097ECBD33611B59EEEFD4FFEFEBFB", resourceCulture);
            }
        }
        
        public static string resourceA631136B8BBA000C229404488B3383361B9E99213B8D9EC241764059D36BCA84 {
            get {
                return ResourceManager.GetString("resourceA631136B8BBA000C229404488B3383361B9E99213B8D9EC241764059D36BCA84", resourceCulture);
            }
        }
        
        public static string resourceA9818829C3D64C7B52C8F6A15DA28C6AB5ADFA7D3A5EAAB03CC8A9008389E335 {
            get {
                return ResourceManager.GetString("resourceA9818829C3D64C7B52C8F6A15DA28C6AB5ADFA7D3A5EAAB03CC8A9008389E335", resourceCulture);
            }
        }
        
        public static string resourceB6CE788D9786917C9D19ADAA0D904213365607C7F683D7277F508DCF142B4CC2 {
            get {
                return ResourceManager.GetString("resourceB6CE788D9786917C9D19ADAA0D904213365607C7F683D7277F508DCF142B4CC2", resourceCulture);
            }
        }
        
        public static string resourceBF58E46F3099A3E8D8ACA911EE40C28A11DB014D9CEA1DB4D73DFDF50E5A330E {
            get {
                return ResourceManager.GetString("resourceBF58E46F3099A3E8D8ACA911EE40C28A11DB014D9CEA1DB4D73DFDF50E5A330E", resourceCulture);
            }
        }
        
        public static string resourceC09E36F944DA9EDDC2231DA5D2BF5AF7F0F5190938997D4745276EF557391016 {
            get {
                return ResourceManager.GetString("resourceC09E36F944DA9EDDC2231DA5D2BF5AF7F0F5190938997D4745276EF557391016", resourceCulture);
            }
        }
        
        public static string resourceC729E255F623D47FB6559114FEE53739FE6E8BBBBC7B45019EAC2CA17E360303 {
            get {
                return ResourceManager.GetString("resourceC729E255F623D47FB6559114FEE53739FE6E8BBBBC7B45019EAC2CA17E360303", resourceCulture);
            }
        }
        
        public static string resourceD95082A2EE57F3E40E3050662A346E26A872FD4D0BAF57D293AC5A883F0F4FF5 {
            get {
                return ResourceManager.GetString("resourceD95082A2EE57F3E40E3050662A346E26A872FD4D0BAF57D293AC5A883F0F4FF5", resourceCulture);
            }
        }
        
        public static string resourceD9F5FDEC444BB9E9EE1E321ABC63668F4C21CAC762C0EE663B64447C8F0FEE80 {
            get {
                return ResourceManager.GetString("resourceD9F5FDEC444BB9E9EE1E321ABC63668F4C21CAC762C0EE663B64447C8F0FEE80", resourceCulture);
            }
        }
        
        public static string resourceDACCA3CBA3F346A40893112B8670F453650A81138E3705C0034D2392024B9797 {
            get {
                return ResourceManager.GetString("resourceDACCA3CBA3F346A40893112B8670F453650A81138E3705C0034D2392024B9797", resourceCulture);
            }
        }
        
        public static string resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50 {
            get {
                return ResourceManager.GetString("resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", resourceCulture);
            }
        }
        
        public static string resourceDFA245D9452D4720740A27EE2D7E93B9F9548B6153CFBA18F73F080141387990 {
            get {
                return ResourceManager.GetString("resourceDFA245D9452D4720740A27EE2D7E93B9F9548B6153CFBA18F73F080141387990", resourceCulture);
            }
        }
        
        public static string resourceE9FA0B0F793DAEEBFB6040C56C5764EA245F7C375ACF5FDAC7C1673B3A5CF6C7 {
            get {
                return ResourceManager.GetString("resourceE9FA0B0F793DAEEBFB6040C56C5764EA245F7C375ACF5FDAC7C1673B3A5CF6C7", resourceCulture);
            }
        }
        
        public static string resourceEA6F697FBD07ADA55C1A635FCF1F7A742ECE805275CA20D82926198869350DDB {
            get {
                return ResourceManager.GetString("resourceEA6F697FBD07ADA55C1A635FCF1F7A742ECE805275CA20D82926198869350DDB", resourceCulture);
            }
        }
        
        public static string resourceEF5E416D7586F65280C7C79C5492179BEB1DBD808AAE68F0D09B2025CD5A626A {
            get {
                return ResourceManager.GetString("resourceEF5E416D7586F65280C7C79C5492179BEB1DBD808AAE68F0D09B2025CD5A626A", resourceCulture);
            }
        }
        
        public static string resourceF7E45E9EA74311575EBC05D446DEA6D5329B658DF179FCCA9808A1EC60ADD543 {
            get {
                return ResourceManager.GetString("resourceF7E45E9EA74311575EBC05D446DEA6D5329B658DF179FCCA9808A1EC60ADD543", resourceCulture);
            }
        }
        
        public static string resource0E6F31C1C96036EA02163A08326171431A4CA7E77AA49B314ECD36DEAF48EF61 {
            get {
                return ResourceManager.GetString("resource0E6F31C1C96036EA02163A08326171431A4CA7E77AA49B314ECD36DEAF48EF61", resourceCulture);
            }
        }
        
        public static string resource48E473FD76F38D8F67D40588B9E70059E27E06866CB3BCF29B0FEC3FD5CC62E2 {
            get {
                return ResourceManager.GetString("resource48E473FD76F38D8F67D40588B9E70059E27E06866CB3BCF29B0FEC3FD5CC62E2", resourceCulture);
            }
        }
        
        public static string resourceB18211B94969517B4F1E07C35A80EE5F3A60F2C1CB504C78FB4F0669DA7F8D06 {
            get {
                return ResourceManager.GetString("resourceB18211B94969517B4F1E07C35A80EE5F3A60F2C1CB504C78FB4F0669DA7F8D06", resourceCulture);
            }
        }
        
        public static string resourceF7CADA8791CB23F892CD704417C68B0378E74FC277C89173252149A651BE4BF4 {
            get {
                return ResourceManager.GetString("resourceF7CADA8791CB23F892CD704417C68B0378E74FC277C89173252149A651BE4BF4", resourceCulture);
            }
        }
        
        public static string resourceF8450E36C1480C94FC40251E015985985D1294BB2F869B2B4AFCC326EF305076 {
            get {
                return ResourceManager.GetString("resourceF8450E36C1480C94FC40251E015985985D1294BB2F869B2B4AFCC326EF305076", resourceCulture);
            }
        }
        
        public static string resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1 {
            get {
                return ResourceManager.GetString("resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", resourceCulture);
            }
        }
        
        public static string resource3371F8C67F3454941A560D8478A87B28F5FA069FDA19879C4C5472606972A7FD {
            get {
                return ResourceManager.GetString("resource3371F8C67F3454941A560D8478A87B28F5FA069FDA19879C4C5472606972A7FD", resourceCulture);
            }
        }
        
        public static string resourceFAFB58047505A21600117C2BE4B20673DF6E2C706B3A3BC52851F5D5AC91459F {
            get {
                return ResourceManager.GetString("resourceFAFB58047505A21600117C2BE4B20673DF6E2C706B3A3BC52851F5D5AC91459F", resourceCulture);
            }
        }
        
        public static string resource8BCC029EE058874814E03A4C2D3EEC226B77FA1955067B3C62F0A6FBF38C9186 {
            get {
                return ResourceManager.GetString("resource8BCC029EE058874814E03A4C2D3EEC226B77FA1955067B3C62F0A6FBF38C9186", resourceCulture);
            }
        }
        
        public static string resource14876601B2467D3D4E0BD288A95EAFA80A467CB6C8E55F05EA8B73E661CE3597 {
            get {
                return ResourceManager.GetString("resource14876601B2467D3D4E0BD288A95EAFA80A467CB6C8E55F05EA8B73E661CE3597", resourceCulture);
            }
        }
        
        public static string resource2CD115516C1639EAD3E76BAC4539EA1244F45F3BBD567C29B392FC4422B501D0 {
            get {
                return ResourceManager.GetString("resource2CD115516C1639EAD3E76BAC4539EA1244F45F3BBD567C29B392FC4422B501D0", resourceCulture);
            }
        }
        
        public static string resource37E66A8ED7C3549370EBC70750510BFF0A86018DF32C066A1A535FA1E0C439BE {
            get {
                return ResourceManager.GetString("resource37E66A8ED7C3549370EBC70750510BFF0A86018DF32C066A1A535FA1E0C439BE", resourceCulture);
            }
        }
        
        public static string resourceAC20A57BFDE0BBC40BFE70895EB1CFACC944AAFF06CA784053623C569B3E1B3D {
            get {
                return ResourceManager.GetString("resourceAC20A57BFDE0BBC40BFE70895EB1CFACC944AAFF06CA784053623C569B3E1B3D", resourceCulture);
            }
        }
        
        public static string resource1F5BB9791A310E136D1564EE23D2A3CC32EA7CE6FA26CB8734EC18B4607AD79E {
            get {
                return ResourceManager.GetString("resource1F5BB9791A310E136D1564EE23D2A3CC32EA7CE6FA26CB8734EC18B4607AD79E", resourceCulture);
            }
        }
        
        public static string resource70D8400C64F3461933CB2E7A8768082AA7780B17904AC472A5930212C6F4F3B4 {
            get {
                return ResourceManager.GetString("resource70D8400C64F3461933CB2E7A8768082AA7780B17904AC472A5930212C6F4F3B4", resourceCulture);
            }
        }
        
        public static string resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6 {
            get {
                return ResourceManager.GetString("resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", resourceCulture);
            }
        }
        
        public static string resource23910DF960ED6E7EE6840929701902032BFC06E19390A2EF1A5378BAC3D00BD5 {
            get {
                return ResourceManager.GetString("resource23910DF960ED6E7EE6840929701902032BFC06E19390A2EF1A5378BAC3D00BD5", resourceCulture);
            }
        }
        
        public static string resourceB2DDB2807522DACB1FCDB54BD4A864E3B73C82068B4D967D1FF28248E69DAAEE {
            get {
                return ResourceManager.GetString("resourceB2DDB2807522DACB1FCDB54BD4A864E3B73C82068B4D967D1FF28248E69DAAEE", resourceCulture);
            }
        }
        
        public static string resource4850B174B713D88CFC63DE107830D5388929020E78ABC91FC19BBA7A6821625F {
            get {
                return ResourceManager.GetString("resource4850B174B713D88CFC63DE107830D5388929020E78ABC91FC19BBA7A6821625F", resourceCulture);
            }
        }
        
        public static string resource8FB61F06B1B982EA8880FC3DB5E565C4BAE0304F107B8847732793964EDAE349 {
            get {
                return ResourceManager.GetString("resource8FB61F06B1B982EA8880FC3DB5E565C4BAE0304F107B8847732793964EDAE349", resourceCulture);
            }
        }
        
        public static string resource0B871B9E4C65080AD7557AF770ED5113F675A2DD7FF9CF179379FCAABA8420D7 {
            get {
                return ResourceManager.GetString("resource0B871B9E4C65080AD7557AF770ED5113F675A2DD7FF9CF179379FCAABA8420D7", resourceCulture);
            }
        }
        
        public static string resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674 {
            get {
                return ResourceManager.GetString("resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674", resourceCulture);
            }
        }
        
        public static string resource66CD7CB33013BB26017F7B8E86B424B6CB50266872174760430082E78E3F0190 {
            get {
                return ResourceManager.GetString("resource66CD7CB33013BB26017F7B8E86B424B6CB50266872174760430082E78E3F0190", resourceCulture);
            }
        }
        
        public static string resource19F940DA0F2376FABB24F1D9EE3DD73A144A388BCDA7C9345BC21CDD53D8CD4C {
            get {
                return ResourceManager.GetString("resource19F940DA0F2376FABB24F1D9EE3DD73A144A388BCDA7C9345BC21CDD53D8CD4C", resourceCulture);
            }
        }
        
        public static string resourceB501A99B71FCF1BA37E45C20F026B1BA22BFDDA2A479474C37913DF117860637 {
            get {
                return ResourceManager.GetString("resourceB501A99B71FCF1BA37E45C20F026B1BA22BFDDA2A479474C37913DF117860637", resourceCulture);
            }
        }
        
        public static string resource97469D7E5E008394C07924EFDCF2E08ACFABC914ADD82BBE228DC7E5E144E020 {
            get {
                return ResourceManager.GetString("resource97469D7E5E008394C07924EFDCF2E08ACFABC914ADD82BBE228DC7E5E144E020", resourceCulture);
            }
        }
        
        public static string resource9E252336D77BCFCF550089AD4C6E22AF58C0BAB3F93AA720DD589023DF024710 {
            get {
                return ResourceManager.GetString("resource9E252336D77BCFCF550089AD4C6E22AF58C0BAB3F93AA720DD589023DF024710", resourceCulture);
            }
        }
        
        public static string resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698 {
            get {
                return ResourceManager.GetString("resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698", resourceCulture);
            }
        }
        
        public static string resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5 {
            get {
                return ResourceManager.GetString("resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", resourceCulture);
            }
        }
        
        public static string resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B {
            get {
                return ResourceManager.GetString("resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", resourceCulture);
            }
        }
        
        public static string resourceD12CA1E94DC3B7B6F446A6CE38199B1966FD17BA28383DD86856C301E31E3948 {
            get {
                return ResourceManager.GetString("resourceD12CA1E94DC3B7B6F446A6CE38199B1966FD17BA28383DD86856C301E31E3948", resourceCulture);
            }
        }
        
        public static string resource9ED0DF7AFD8C8C42DF02281359DF2FA8414469A46C3B9950891C7673160F7362 {
            get {
                return ResourceManager.GetString("resource9ED0DF7AFD8C8C42DF02281359DF2FA8414469A46C3B9950891C7673160F7362", resourceCulture);
            }
        }
        
        public static string resource7194E6AA86B0CD55F3E3AC573FAB435F655F3E346957E621B1DBD1EC0BB6AEC3 {
            get {
                return ResourceManager.GetString("resource7194E6AA86B0CD55F3E3AC573FAB435F655F3E346957E621B1DBD1EC0BB6AEC3", resourceCulture);
            }
        }
        
        public static string resourceEE2BC552C274011D8093463E9F0722A71039C61073B21C96638874DDA32E5715 {
            get {
                return ResourceManager.GetString("resourceEE2BC552C274011D8093463E9F0722A71039C61073B21C96638874DDA32E5715", resourceCulture);
            }
        }
        
        public static string resource685F4CA251C5E7DC862E06194F501994774C982447A3DDB737E8FBE79DA97AB6 {
            get {
                return ResourceManager.GetString("resource685F4CA251C5E7DC862E06194F501994774C982447A3DDB737E8FBE79DA97AB6", resourceCulture);
            }
        }
        
        public static string resource98E1800C883509181852CFAB132C0B19615248639F0213A365C137CF6A1B57FA {
            get {
                return ResourceManager.GetString("resource98E1800C883509181852CFAB132C0B19615248639F0213A365C137CF6A1B57FA", resourceCulture);
            }
        }
        
        public static string resourceD9F63127FDBD1A374D2C3EFD561A6D003E5FECD7CEF7F575B85243A78381A007 {
            get {
                return ResourceManager.GetString("resourceD9F63127FDBD1A374D2C3EFD561A6D003E5FECD7CEF7F575B85243A78381A007", resourceCulture);
            }
        }
        
        public static string resourceE91A094F915156F6DABE5989A1B886232E2DF133836AB97A83CA4B2584D5E85C {
            get {
                return ResourceManager.GetString("resourceE91A094F915156F6DABE5989A1B886232E2DF133836AB97A83CA4B2584D5E85C", resourceCulture);
            }
        }
        
        public static string resourceFCDB403AC0A0014A212475520BCC0FA8591D2E8E187152A8D8ED9BC0BDECC249 {
            get {
                return ResourceManager.GetString("resourceFCDB403AC0A0014A212475520BCC0FA8591D2E8E187152A8D8ED9BC0BDECC249", resourceCulture);
            }
        }
        
        public static string resource36780286F90019CE0305D2CD87236121DF9EEA2FC7F318AA1BEC0D3C407A2C10 {
            get {
                return ResourceManager.GetString("resource36780286F90019CE0305D2CD87236121DF9EEA2FC7F318AA1BEC0D3C407A2C10", resourceCulture);
            }
        }
        
        public static string resource21BD8BD2E470BD4D105619CA6006F077106BA6CF64B181E1E3F1A4E5771AD93A {
            get {
                return ResourceManager.GetString("resource21BD8BD2E470BD4D105619CA6006F077106BA6CF64B181E1E3F1A4E5771AD93A", resourceCulture);
            }
        }
        
        public static string resource6AF5B73B8C247ABA40B8BDC22F54588F8B3B7495BB97F46BC064387D4D53ECD9 {
            get {
                return ResourceManager.GetString("resource6AF5B73B8C247ABA40B8BDC22F54588F8B3B7495BB97F46BC064387D4D53ECD9", resourceCulture);
            }
        }
        
        public static string resource26C87BB51E6978FE3987340C0056537A696A85A7D46C8BF3291ED13C45B34958 {
            get {
                return ResourceManager.GetString("resource26C87BB51E6978FE3987340C0056537A696A85A7D46C8BF3291ED13C45B34958", resourceCulture);
            }
        }
        
        public static string resourceED5E15DC852B348ACBBE9573E9D0720238FC5E619EBAB70C536C71FAD4AAF83D {
            get {
                return ResourceManager.GetString("resourceED5E15DC852B348ACBBE9573E9D0720238FC5E619EBAB70C536C71FAD4AAF83D", resourceCulture);
            }
        }
        
        public static string resourceBA5CAA4285A84D88129280D2C3F6D796B4E2DA069981E845BDAA55D9E6CFE7B5 {
            get {
                return ResourceManager.GetString("resourceBA5CAA4285A84D88129280D2C3F6D796B4E2DA069981E845BDAA55D9E6CFE7B5", resourceCulture);
            }
        }
        
        public static string resource1CD8C09E06A8E67A56941D17636502F09EE1DEC40A220CBC3E62D81A576035A4 {
            get {
                return ResourceManager.GetString("resource1CD8C09E06A8E67A56941D17636502F09EE1DEC40A220CBC3E62D81A576035A4", resourceCulture);
            }
        }
        
        public static string resourceE7667B11DE93D349E9C54224206FD349302D71AB3FF38F192F32884F331718A6 {
            get {
                return ResourceManager.GetString("resourceE7667B11DE93D349E9C54224206FD349302D71AB3FF38F192F32884F331718A6", resourceCulture);
            }
        }
        
        public static string resourceE5DCE54DD64F9F3911631E340590E48F9160E167D76E4A6FAE03992BF33439A0 {
            get {
                return ResourceManager.GetString("resourceE5DCE54DD64F9F3911631E340590E48F9160E167D76E4A6FAE03992BF33439A0", resourceCulture);
            }
        }
        
        public static string resource0C8C355EB89E500A4B30C4BC59A88D0C0B0A736EBEABF5C34D38F1D57E175F8D {
            get {
                return ResourceManager.GetString("resource0C8C355EB89E500A4B30C4BC59A88D0C0B0A736EBEABF5C34D38F1D57E175F8D", resourceCulture);
            }
        }
        
        public static string resource807A4081EECB64A49E1101059F11B7FA81A9FC4ED0125FD85D9F855C62CAA6D7 {
            get {
                return ResourceManager.GetString("resource807A4081EECB64A49E1101059F11B7FA81A9FC4ED0125FD85D9F855C62CAA6D7", resourceCulture);
            }
        }
        
        public static string resource343ADE53BABC56719FEBDB1C257A30B6599F1821064502B2C475D1661B7035FD {
            get {
                return ResourceManager.GetString("resource343ADE53BABC56719FEBDB1C257A30B6599F1821064502B2C475D1661B7035FD", resourceCulture);
            }
        }
        
        public static string resourceEF97736E8B5B3892BA999E36950B2826F390132557B612618E7073330DD12F7C {
            get {
                return ResourceManager.GetString("resourceEF97736E8B5B3892BA999E36950B2826F390132557B612618E7073330DD12F7C", resourceCulture);
            }
        }
        
        public static string resource28E82BD4CE497ECA088F49FDB80E12234B345E9EF7CF3D896FBFFF6C8E8BB03C {
            get {
                return ResourceManager.GetString("resource28E82BD4CE497ECA088F49FDB80E12234B345E9EF7CF3D896FBFFF6C8E8BB03C", resourceCulture);
            }
        }
        
        public static string resource3DB6FED676EF0723F7CC89AE65E728D6ADEC028E4303263C83FE7805FAE606E8 {
            get {
                return ResourceManager.GetString("resource3DB6FED676EF0723F7CC89AE65E728D6ADEC028E4303263C83FE7805FAE606E8", resourceCulture);
            }
        }
        
        public static string resource717E6729E3F668200A15E1187419F53323F98528359FC24D2DA073077EE4C51B {
            get {
                return ResourceManager.GetString("resource717E6729E3F668200A15E1187419F53323F98528359FC24D2DA073077EE4C51B", resourceCulture);
            }
        }
        
        public static string resource5392B9F917E0E045541E6DC8B6CD23BD96084EB0878C4829DB473A9A359AE403 {
            get {
                return ResourceManager.GetString("resource5392B9F917E0E045541E6DC8B6CD23BD96084EB0878C4829DB473A9A359AE403", resourceCulture);
            }
        }
        
        public static string resource6041594CBEEF7817A105054B31A0FD4DD75720FAE0A300373095C8ADDAB1EA67 {
            get {
                return ResourceManager.GetString("resource6041594CBEEF7817A105054B31A0FD4DD75720FAE0A300373095C8ADDAB1EA67", resourceCulture);
            }
        }
        
        public static string resource4E366522A7AE9B73C99F18A0F9A69195F6FED176BC194C9E75DDAA1E32DB808C {
            get {
                return ResourceManager.GetString("resource4E366522A7AE9B73C99F18A0F9A69195F6FED176BC194C9E75DDAA1E32DB808C", resourceCulture);
            }
        }
        
        public static string resource5C940DB1E8FEA8E3E20D37D5D7AB6C0FD64888DDFFE930928C9F139213C812C1 {
            get {
                return ResourceManager.GetString("resource5C940DB1E8FEA8E3E20D37D5D7AB6C0FD64888DDFFE930928C9F139213C812C1", resourceCulture);
            }
        }
        
        public static string resource6791EEFCDC6BC0C08BE0F4677F67C85E7EAB632119B879C4F73C3E98AC0BA06A {
            get {
                return ResourceManager.GetString("resource6791EEFCDC6BC0C08BE0F4677F67C85E7EAB632119B879C4F73C3E98AC0BA06A", resourceCulture);
            }
        }
        
        public static string resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA {
            get {
                return ResourceManager.GetString("resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", resourceCulture);
            }
        }
        
        public static string resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120 {
            get {
                return ResourceManager.GetString("resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", resourceCulture);
            }
        }
        
        public static string resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230 {
            get {
                return ResourceManager.GetString("resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", resourceCulture);
            }
        }
        
        public static string resource416EED18F25EDD8456308D3D3AF3D4110ECB0CD507E9CF0AB09075D84CAF316E {
            get {
                return ResourceManager.GetString("resource416EED18F25EDD8456308D3D3AF3D4110ECB0CD507E9CF0AB09075D84CAF316E", resourceCulture);
            }
        }
        
        public static string resource9809537DA93F55B1AF323673C5B91CFD5914751A63B8819F2BA1647ABEF662C5 {
            get {
                return ResourceManager.GetString("resource9809537DA93F55B1AF323673C5B91CFD5914751A63B8819F2BA1647ABEF662C5", resourceCulture);
            }
        }
        
        public static string resource4A1AD903E6ECF4DE5651034FEC8C4C25688C13D878BBAF60AA1CC0C56FF3FFFA {
            get {
                return ResourceManager.GetString("resource4A1AD903E6ECF4DE5651034FEC8C4C25688C13D878BBAF60AA1CC0C56FF3FFFA", resourceCulture);
            }
        }
    }
}
