namespace SolreTro.Documents.Model.Properties {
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SolreTro.Documents.Model.Properties.Strings", typeof(Strings).Assembly);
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
        
        public static string resourceBA4FBBD09274E2E51B8561C31C21B2BD90D172989E1E34CDC19A48ACD547191C {
            get {
                return ResourceManager.GetString("resourceBA4FBBD09274E2E51B8561C31C21B2BD90D172989E1E34CDC19A48ACD547191C", resourceCulture);
            }
        }
        
        public static string resource1CD31D206CC68DF95453408149AD717A63DB241CE6F8F12EFCBDA40564E5BE48 {
            get {
                return ResourceManager.GetString("resource1CD31D206CC68DF95453408149AD717A63DB241CE6F8F12EFCBDA40564E5BE48", resourceCulture);
            }
        }
        
        public static string resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E {
            get {
                return ResourceManager.GetString("resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", resourceCulture);
            }
        }
        
        public static string resource6EBE3A0806F1A668DC373D0D2466879C2BD5F74C88B3192BA35EBDFDEF9B543A {
            get {
                return ResourceManager.GetString("resource6EBE3A0806F1A668DC373D0D2466879C2BD5F74C88B3192BA35EBDFDEF9B543A", resourceCulture);
            }
        }
        
        public static string resourceFA9D57BFDA73E2E3EE49A3275E73FF6BC305E7670655FA3F74034CDD401F61BC {
            get {
                return ResourceManager.GetString("resourceFA9D57BFDA73E2E3EE49A3275E73FF6BC305E7670655FA3F74034CDD401F61BC", resourceCulture);
            }
        }
        
        public static string resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1 {
            get {
                return ResourceManager.GetString("resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", resourceCulture);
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
        
        public static string resourceDA5E1FE4DE11AF8AAFB5EBF4C2C663CE718F9D7D594D548EE4524DAF92E4D6C6 {
            get {
                return ResourceManager.GetString("resourceDA5E1FE4DE11AF8AAFB5EBF4C2C663CE718F9D7D594D548EE4524DAF92E4D6C6", resourceCulture);
            }
        }
        
        public static string resource3470767322BF8377EC560216F1A63B50C5D2DE9047D02CAFC6D18F39D26AD777 {
            get {
                return ResourceManager.GetString("resource3470767322BF8377EC560216F1A63B50C5D2DE9047D02CAFC6D18F39D26AD777", resourceCulture);
            }
        }
        
        public static string resourceE547DE65B510D58CFC78B5F79DF276BFAEF5E3E680903A566333BC4FFD58FAB9 {
            get {
                return ResourceManager.GetString("resourceE547DE65B510D58CFC78B5F79DF276BFAEF5E3E680903A566333BC4FFD58FAB9", resourceCulture);
            }
        }
        
        public static string resource869E7ECF61651731673046E13D1FCB5C46A5F0518A88EBAF5C0EC2A4685BAE37 {
            get {
                return ResourceManager.GetString("resource869E7ECF61651731673046E13D1FCB5C46A5F0518A88EBAF5C0EC2A4685BAE37", resourceCulture);
            }
        }
        
        public static string resource8BB4FF4C0A03570615F46FBAD41AF373F3570EF9DB42C4E1D31F318CE8B4322F {
            get {
                return ResourceManager.GetString("resource8BB4FF4C0A03570615F46FBAD41AF373F3570EF9DB42C4E1D31F318CE8B4322F", resourceCulture);
            }
        }
        
        public static string resource44AF4A31E410D5FE37E9D122D43B8A661A4D4A1BA0083C1B20B22D65EA32D4FC {
            get {
                return ResourceManager.GetString("resource44AF4A31E410D5FE37E9D122D43B8A661A4D4A1BA0083C1B20B22D65EA32D4FC", resourceCulture);
            }
        }
        
        public static string resource232E6D818D93FA05E02B55BEB9A630F1DE9528B6D9BFF91B97DB32765C7509D2 {
            get {
                return ResourceManager.GetString("resource232E6D818D93FA05E02B55BEB9A630F1DE9528B6D9BFF91B97DB32765C7509D2", resourceCulture);
            }
        }
        
        public static string resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8 {
            get {
                return ResourceManager.GetString("resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", resourceCulture);
            }
        }
        
        public static string resource76F2E38CA07D5D8CB66BB5BA6E54289474E09DCC08EE689643099DFABF4D238C {
            get {
                return ResourceManager.GetString("resource76F2E38CA07D5D8CB66BB5BA6E54289474E09DCC08EE689643099DFABF4D238C", resourceCulture);
            }
        }
        
        public static string resourceBB3B41D90E441B1D210A36A79A0FA19F08F268686CA5505B5FBC892E86C236A1 {
            get {
                return ResourceManager.GetString("resourceBB3B41D90E441B1D210A36A79A0FA19F08F268686CA5505B5FBC892E86C236A1", resourceCulture);
            }
        }
        
        public static string resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B {
            get {
                return ResourceManager.GetString("resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B", resourceCulture);
            }
        }
        
        public static string resourceB8BD3438435B6E82B7AA0A74DDC6B5BA3CE4BEA0E47A5AED1B1915561F04BB36 {
            get {
                return ResourceManager.GetString("resourceB8BD3438435B6E82B7AA0A74DDC6B5BA3CE4BEA0E47A5AED1B1915561F04BB36", resourceCulture);
            }
        }
        
        public static string resource24874FBDF6041503F1228185FCB5C73354FB1ADCE2557DB558B0565DFB69A477 {
            get {
                return ResourceManager.GetString("resource24874FBDF6041503F1228185FCB5C73354FB1ADCE2557DB558B0565DFB69A477", resourceCulture);
            }
        }
        
        public static string resource978549E07A8E4F23DCBCC20F85E04BC1B070B4F1800C92C19F9EE741679EB82B {
            get {
                return ResourceManager.GetString("resource978549E07A8E4F23DCBCC20F85E04BC1B070B4F1800C92C19F9EE741679EB82B", resourceCulture);
            }
        }
        
        public static string resourceFD131ADFFD3A5196FA567AEB6B1014C08A15698BC45857D1A1F9C0C7C5AD85C3 {
            get {
                return ResourceManager.GetString("resourceFD131ADFFD3A5196FA567AEB6B1014C08A15698BC45857D1A1F9C0C7C5AD85C3", resourceCulture);
            }
        }
        
        public static string resource10411763F7DA078DBB8267D47FC937F33A4BA777F513F35EE94F0C023E4D7748 {
            get {
                return ResourceManager.GetString("resource10411763F7DA078DBB8267D47FC937F33A4BA777F513F35EE94F0C023E4D7748", resourceCulture);
            }
        }
        
        public static string resourceF9B58A08E24A396623D9A17778A604D69E098A3A417ABC19C0023B0235AC734A {
            get {
                return ResourceManager.GetString("resourceF9B58A08E24A396623D9A17778A604D69E098A3A417ABC19C0023B0235AC734A", resourceCulture);
            }
        }
        
        public static string resourceEC12D94E7BB14807A0556B8DDCB25624B4F135C50F3FCA93E46343D5BBAC157A {
            get {
                return ResourceManager.GetString("resourceEC12D94E7BB14807A0556B8DDCB25624B4F135C50F3FCA93E46343D5BBAC157A", resourceCulture);
            }
        }
        
        public static string resource0AE47F952B6653B23A13846455E21B38F2276D6BF645633992D78290360FE821 {
            get {
                return ResourceManager.GetString("resource0AE47F952B6653B23A13846455E21B38F2276D6BF645633992D78290360FE821", resourceCulture);
            }
        }
        
        public static string resource0A30A815D67D7DD2018FE18F4E995A26F3B753369CD4327E9B6034B50A2CD153 {
            get {
                return ResourceManager.GetString("resource0A30A815D67D7DD2018FE18F4E995A26F3B753369CD4327E9B6034B50A2CD153", resourceCulture);
            }
        }
        
        public static string resource1990D8A1FA54CE8CB2F0B228C5725FE27B1FB039104438DD8F4A21813C023868 {
            get {
                return ResourceManager.GetString("resource1990D8A1FA54CE8CB2F0B228C5725FE27B1FB039104438DD8F4A21813C023868", resourceCulture);
            }
        }
        
        public static string resourceBECFD5C93FC0DFEDEE3429C0163CB380689B25AD12E6B5CE65EC1A0BECF3B3EF {
            get {
                return ResourceManager.GetString("resourceBECFD5C93FC0DFEDEE3429C0163CB380689B25AD12E6B5CE65EC1A0BECF3B3EF", resourceCulture);
            }
        }
        
        public static string resource0B3966E255ED1C9D41E7361769010F791F5814D32A532FE889A16A2876726540 {
            get {
                return ResourceManager.GetString("resource0B3966E255ED1C9D41E7361769010F791F5814D32A532FE889A16A2876726540", resourceCulture);
            }
        }
        
        public static string resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473 {
            get {
                return ResourceManager.GetString("resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", resourceCulture);
            }
        }
        
        public static string resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F {
            get {
                return ResourceManager.GetString("resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", resourceCulture);
            }
        }
        
        public static string resource0B13524C960CB263C583CF9739C13A9BCE9E97A9CDF33134F78A0456C0955C21 {
            get {
                return ResourceManager.GetString("resource0B13524C960CB263C583CF9739C13A9BCE9E97A9CDF33134F78A0456C0955C21", resourceCulture);
            }
        }
        
        public static string resourceF6DACB63AB6DAD9A926F19800875B40FC0E3937234E0FA59394986C250A6EC4B {
            get {
                return ResourceManager.GetString("resourceF6DACB63AB6DAD9A926F19800875B40FC0E3937234E0FA59394986C250A6EC4B", resourceCulture);
            }
        }
        
        public static string resource23F8ED80339D396EA4C820BE5B7C0A5CB4629B97C20D1F6101B25E9336D61A1F {
            get {
                return ResourceManager.GetString("resource23F8ED80339D396EA4C820BE5B7C0A5CB4629B97C20D1F6101B25E9336D61A1F", resourceCulture);
            }
        }
        
        public static string resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78 {
            get {
                return ResourceManager.GetString("resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Export Header.
        /// </summary>
        public static string DocumentExportHeader_View_DescriptionCaption {
            get {
                return ResourceManager.GetString("DocumentExportHeader_View_DescriptionCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Export Headers.
        /// </summary>
        public static string DocumentExportHeader_View_TitleCaption {
            get {
                return ResourceManager.GetString("DocumentExportHeader_View_TitleCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Option.
        /// </summary>
        public static string DocumentExportHeader_ExportOption_Caption {
            get {
                return ResourceManager.GetString("DocumentExportHeader_ExportOption_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Option.
        /// </summary>
        public static string DocumentExportHeader_ExportOption_Description {
            get {
                return ResourceManager.GetString("DocumentExportHeader_ExportOption_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Option.
        /// </summary>
        public static string DocumentExportHeader_ExportOption_Watermark {
            get {
                return ResourceManager.GetString("DocumentExportHeader_ExportOption_Watermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Export Header Grouping Export Header Information.
        /// </summary>
        public static string DocumentExportHeader_Grouping_ExportHeaderInformation {
            get {
                return ResourceManager.GetString("DocumentExportHeader_Grouping_ExportHeaderInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Other Output Type.
        /// </summary>
        public static string DocumentExportHeader_OtherOutputType_Caption {
            get {
                return ResourceManager.GetString("DocumentExportHeader_OtherOutputType_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Other Output Type.
        /// </summary>
        public static string DocumentExportHeader_OtherOutputType_Prompt {
            get {
                return ResourceManager.GetString("DocumentExportHeader_OtherOutputType_Prompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Date.
        /// </summary>
        public static string DocumentExportHeader_ExportDate_Caption {
            get {
                return ResourceManager.GetString("DocumentExportHeader_ExportDate_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Date.
        /// </summary>
        public static string DocumentExportHeader_ExportDate_Description {
            get {
                return ResourceManager.GetString("DocumentExportHeader_ExportDate_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Date.
        /// </summary>
        public static string DocumentExportHeader_ExportDate_Prompt {
            get {
                return ResourceManager.GetString("DocumentExportHeader_ExportDate_Prompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Other Export Method.
        /// </summary>
        public static string DocumentExportHeader_OtherExportMethod_Caption {
            get {
                return ResourceManager.GetString("DocumentExportHeader_OtherExportMethod_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Other Export Method.
        /// </summary>
        public static string DocumentExportHeader_OtherExportMethod_Prompt {
            get {
                return ResourceManager.GetString("DocumentExportHeader_OtherExportMethod_Prompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Export Document References.
        /// </summary>
        public static string DocumentExportHeader_DocumentReference_Caption {
            get {
                return ResourceManager.GetString("DocumentExportHeader_DocumentReference_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Export Tos.
        /// </summary>
        public static string DocumentExportHeader_ExportTo_Caption {
            get {
                return ResourceManager.GetString("DocumentExportHeader_ExportTo_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Export Method.
        /// </summary>
        public static string DocumentExportHeader_ExportMethod_Caption {
            get {
                return ResourceManager.GetString("DocumentExportHeader_ExportMethod_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Export Output Type.
        /// </summary>
        public static string DocumentExportHeader_OutputType_Caption {
            get {
                return ResourceManager.GetString("DocumentExportHeader_OutputType_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Export Method.
        /// </summary>
        public static string DocumentExportMethod_View_DescriptionCaption {
            get {
                return ResourceManager.GetString("DocumentExportMethod_View_DescriptionCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Export Methods.
        /// </summary>
        public static string DocumentExportMethod_View_TitleCaption {
            get {
                return ResourceManager.GetString("DocumentExportMethod_View_TitleCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Programmatic Id.
        /// </summary>
        public static string DocumentExportMethod_ProgrammaticId_Caption {
            get {
                return ResourceManager.GetString("DocumentExportMethod_ProgrammaticId_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string DocumentExportMethod_Description_Caption {
            get {
                return ResourceManager.GetString("DocumentExportMethod_Description_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Export Headers.
        /// </summary>
        public static string DocumentExportMethod_ExportHeader_Caption {
            get {
                return ResourceManager.GetString("DocumentExportMethod_ExportHeader_Caption", resourceCulture);
            }
        }
        
        public static string resourceD2D38088028BC1AD3A3DD86E0E5CAA74EB07A2DE51018ACC7BC1ABF3F1379345 {
            get {
                return ResourceManager.GetString("resourceD2D38088028BC1AD3A3DD86E0E5CAA74EB07A2DE51018ACC7BC1ABF3F1379345", resourceCulture);
            }
        }
        
        public static string resource5166EA945B047C778CE997B90255E948E1D678D3DCCAA97C4091D5842B6932D1 {
            get {
                return ResourceManager.GetString("resource5166EA945B047C778CE997B90255E948E1D678D3DCCAA97C4091D5842B6932D1", resourceCulture);
            }
        }
        
        public static string resource340F463033E0FD5DDEABB922DF4D4F1B5747494D0F5ED9894F13B6E13CA831F5 {
            get {
                return ResourceManager.GetString("resource340F463033E0FD5DDEABB922DF4D4F1B5747494D0F5ED9894F13B6E13CA831F5", resourceCulture);
            }
        }
        
        public static string resource4C88D6B8694F47739FB13B652DAC78B6BF8F6F2D1A9977C238C67EFB73ED9FC9 {
            get {
                return ResourceManager.GetString("resource4C88D6B8694F47739FB13B652DAC78B6BF8F6F2D1A9977C238C67EFB73ED9FC9", resourceCulture);
            }
        }
        
        public static string resourceCE821576764BACDA9093CA7BC7E09FFEE29D80F0588B3C040A7B42AD855055D8 {
            get {
                return ResourceManager.GetString("resourceCE821576764BACDA9093CA7BC7E09FFEE29D80F0588B3C040A7B42AD855055D8", resourceCulture);
            }
        }
        
        public static string resource81F8B0D579DC7056AE9F89658C33AAEB0B0F17CADE41E6C06AC7D1D05D54E7F8 {
            get {
                return ResourceManager.GetString("resource81F8B0D579DC7056AE9F89658C33AAEB0B0F17CADE41E6C06AC7D1D05D54E7F8", resourceCulture);
            }
        }
        
        public static string resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36 {
            get {
                return ResourceManager.GetString("resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36", resourceCulture);
            }
        }
        
        public static string resourceD4E8F128DAE03954F67B608751A87267A92DBFF987F68A60DE080E0C1B5636E0 {
            get {
                return ResourceManager.GetString("resourceD4E8F128DAE03954F67B608751A87267A92DBFF987F68A60DE080E0C1B5636E0", resourceCulture);
            }
        }
        
        public static string resource767C17F9DC9BC24B9FE67DB6BC3C18DC40BBEB22201A6E54C9971F6DEADB255A {
            get {
                return ResourceManager.GetString("resource767C17F9DC9BC24B9FE67DB6BC3C18DC40BBEB22201A6E54C9971F6DEADB255A", resourceCulture);
            }
        }
        
        public static string resource9034E80A56B31EEC318FEFDA3BD3F7BACA063A07608797D6520310A5AF70AD57 {
            get {
                return ResourceManager.GetString("resource9034E80A56B31EEC318FEFDA3BD3F7BACA063A07608797D6520310A5AF70AD57", resourceCulture);
            }
        }
        
        public static string resource26607A611DCF26A951023992F093426726EE21A9A718D6BC6BEF0D557ABC6A4A {
            get {
                return ResourceManager.GetString("resource26607A611DCF26A951023992F093426726EE21A9A718D6BC6BEF0D557ABC6A4A", resourceCulture);
            }
        }
        
        public static string resource95245765A42AFFC6016909714322DF9079DE1F143C84FC7F745B41D63CAFE73F {
            get {
                return ResourceManager.GetString("resource95245765A42AFFC6016909714322DF9079DE1F143C84FC7F745B41D63CAFE73F", resourceCulture);
            }
        }
        
        public static string resourceD95082A2EE57F3E40E3050662A346E26A872FD4D0BAF57D293AC5A883F0F4FF5 {
            get {
                return ResourceManager.GetString("resourceD95082A2EE57F3E40E3050662A346E26A872FD4D0BAF57D293AC5A883F0F4FF5", resourceCulture);
            }
        }
        
        public static string resourceF117ACE4F95B30E5AFACDA2C9E9B47A0FFD9FC561B28B1248F5898B106F687B2 {
            get {
                return ResourceManager.GetString("resourceF117ACE4F95B30E5AFACDA2C9E9B47A0FFD9FC561B28B1248F5898B106F687B2", resourceCulture);
            }
        }
        
        public static string resource28F1B390A755C180A9C93A545B82DD7C17FB9CABABC498BCDD1CA6161F1EC641 {
            get {
                return ResourceManager.GetString("resource28F1B390A755C180A9C93A545B82DD7C17FB9CABABC498BCDD1CA6161F1EC641", resourceCulture);
            }
        }
        
        public static string resource1914D055D5BD2DD5D414E783377895507014153F6BCD294A7C72C087EE19F48D {
            get {
                return ResourceManager.GetString("resource1914D055D5BD2DD5D414E783377895507014153F6BCD294A7C72C087EE19F48D", resourceCulture);
            }
        }
        
        public static string resource7A09E6D2C0D33112DA0FD281A5D1AF59304F077CEB345AF7660F137D72D34880 {
            get {
                return ResourceManager.GetString("resource7A09E6D2C0D33112DA0FD281A5D1AF59304F077CEB345AF7660F137D72D34880", resourceCulture);
            }
        }
        
        public static string resourceB4AEA21A4DA37E1F61794BE3BDD3EBF62A027B7F39C10050FFB5B277E6909A30 {
            get {
                return ResourceManager.GetString("resourceB4AEA21A4DA37E1F61794BE3BDD3EBF62A027B7F39C10050FFB5B277E6909A30", resourceCulture);
            }
        }
        
        public static string resourceF6325BD45EA27EF99A8FEE63139357D7523D4C3499585634873A3536D1ADE0D3 {
            get {
                return ResourceManager.GetString("resourceF6325BD45EA27EF99A8FEE63139357D7523D4C3499585634873A3536D1ADE0D3", resourceCulture);
            }
        }
        
        public static string resource355C31A585F2D9FF37B8CF7360AEEF4B196F373130031D460455DF4008AB3824 {
            get {
                return ResourceManager.GetString("resource355C31A585F2D9FF37B8CF7360AEEF4B196F373130031D460455DF4008AB3824", resourceCulture);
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
        
        public static string resource31E518A46EE30BB852E29CC3616066464CEBD55543712A529501C54C6A998176 {
            get {
                return ResourceManager.GetString("resource31E518A46EE30BB852E29CC3616066464CEBD55543712A529501C54C6A998176", resourceCulture);
            }
        }
        
        public static string resource855FA90DAF233F6D09E41B4638311F3CAF3B7C72D790127E22BC8D4C2FF3B2F1 {
            get {
                return ResourceManager.GetString("resource855FA90DAF233F6D09E41B4638311F3CAF3B7C72D790127E22BC8D4C2FF3B2F1", resourceCulture);
            }
        }
        
        public static string resource6BCB28862116EA4BC6F268F61CE9852F1A6EADAF002C2DCEDAA06F00E6AE0BC8 {
            get {
                return ResourceManager.GetString("resource6BCB28862116EA4BC6F268F61CE9852F1A6EADAF002C2DCEDAA06F00E6AE0BC8", resourceCulture);
            }
        }
        
        public static string resource57B5E2FC1BBA18BB4F54084AF57FFE86B3BB3D925C281043E84A05EB4B19317C {
            get {
                return ResourceManager.GetString("resource57B5E2FC1BBA18BB4F54084AF57FFE86B3BB3D925C281043E84A05EB4B19317C", resourceCulture);
            }
        }
        
        public static string resource68971283841AECDF1DA48428849B3B33164EC5C41D0F3C4D6CEA624DB5AFF8F2 {
            get {
                return ResourceManager.GetString("resource68971283841AECDF1DA48428849B3B33164EC5C41D0F3C4D6CEA624DB5AFF8F2", resourceCulture);
            }
        }
        
        public static string resource1503916A2AB2B0FD6768D3455FD8F2D9AA3B31333A8507DADCAD983704A975D7 {
            get {
                return ResourceManager.GetString("resource1503916A2AB2B0FD6768D3455FD8F2D9AA3B31333A8507DADCAD983704A975D7", resourceCulture);
            }
        }
        
        public static string resourceD5CDFCF7FF75338FA974145A13378EE35F7EA04CFABD74B8F5FB6DF350CFBCCA {
            get {
                return ResourceManager.GetString("resourceD5CDFCF7FF75338FA974145A13378EE35F7EA04CFABD74B8F5FB6DF350CFBCCA", resourceCulture);
            }
        }
        
        public static string resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE {
            get {
                return ResourceManager.GetString("resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE", resourceCulture);
            }
        }
        
        public static string resource8411F5ABB4C710B176D8F28C735F55A5F1E1AC648A8A48432CE4C10014A9BB91 {
            get {
                return ResourceManager.GetString("resource8411F5ABB4C710B176D8F28C735F55A5F1E1AC648A8A48432CE4C10014A9BB91", resourceCulture);
            }
        }
        
        public static string resource3019947B6DAF18B0534A15D8C7AC30AB587E36CC93FB45A6E7B750348006D620 {
            get {
                return ResourceManager.GetString("resource3019947B6DAF18B0534A15D8C7AC30AB587E36CC93FB45A6E7B750348006D620", resourceCulture);
            }
        }
        
        public static string resourceFC4F18FCB8D3A2D9D6991D4972AD6E7E044017A523E93CAA2E57BD2B6C2596FA {
            get {
                return ResourceManager.GetString("resourceFC4F18FCB8D3A2D9D6991D4972AD6E7E044017A523E93CAA2E57BD2B6C2596FA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Page Annotation Shape Base.
        /// </summary>
        public static string DocumentPageAnnotationShapeBase {
            get {
                return ResourceManager.GetString("DocumentPageAnnotationShapeBase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Page Annotation Shape Bases.
        /// </summary>
        public static string AnnotationsWithDefinedSizeBase {
            get {
                return ResourceManager.GetString("AnnotationsWithDefinedSizeBase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Border Width.
        /// </summary>
        public static string BorderWidthLabel {
            get {
                return ResourceManager.GetString("BorderWidthLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Border Width.
        /// </summary>
        public static string BorderWidthDescription {
            get {
                return ResourceManager.GetString("BorderWidthDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Border Width.
        /// </summary>
        public static string BorderWidthWatermark {
            get {
                return ResourceManager.GetString("BorderWidthWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Persistent Properties.
        /// </summary>
        public static string PersistentPropertiesLabel {
            get {
                return ResourceManager.GetString("PersistentPropertiesLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dash Cap.
        /// </summary>
        public static string DashCapLabel {
            get {
                return ResourceManager.GetString("DashCapLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dash Cap.
        /// </summary>
        public static string DashCapDescription {
            get {
                return ResourceManager.GetString("DashCapDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dash Cap.
        /// </summary>
        public static string DashCapWatermark {
            get {
                return ResourceManager.GetString("DashCapWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dash Style.
        /// </summary>
        public static string DashStyleLabel {
            get {
                return ResourceManager.GetString("DashStyleLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dash Style.
        /// </summary>
        public static string DashStyleDescription {
            get {
                return ResourceManager.GetString("DashStyleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dash Style.
        /// </summary>
        public static string DashStyleWatermark {
            get {
                return ResourceManager.GetString("DashStyleWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fill.
        /// </summary>
        public static string FillLabel {
            get {
                return ResourceManager.GetString("FillLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fill.
        /// </summary>
        public static string FillDescription {
            get {
                return ResourceManager.GetString("FillDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fill.
        /// </summary>
        public static string FillWatermark {
            get {
                return ResourceManager.GetString("FillWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fill Color.
        /// </summary>
        public static string FillColorLabel {
            get {
                return ResourceManager.GetString("FillColorLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fill Color.
        /// </summary>
        public static string FillColorDescription {
            get {
                return ResourceManager.GetString("FillColorDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fill Color.
        /// </summary>
        public static string FillColorWatermark {
            get {
                return ResourceManager.GetString("FillColorWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opacity.
        /// </summary>
        public static string OpacityLabel {
            get {
                return ResourceManager.GetString("OpacityLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opacity.
        /// </summary>
        public static string OpacityDescription {
            get {
                return ResourceManager.GetString("OpacityDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opacity.
        /// </summary>
        public static string OpacityWatermark {
            get {
                return ResourceManager.GetString("OpacityWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stroke.
        /// </summary>
        public static string StrokeLabel {
            get {
                return ResourceManager.GetString("StrokeLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stroke.
        /// </summary>
        public static string StrokeDescription {
            get {
                return ResourceManager.GetString("StrokeDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stroke.
        /// </summary>
        public static string StrokeWatermark {
            get {
                return ResourceManager.GetString("StrokeWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stroke Color.
        /// </summary>
        public static string StrokeColorLabel {
            get {
                return ResourceManager.GetString("StrokeColorLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stroke Color.
        /// </summary>
        public static string StrokeColorDescription {
            get {
                return ResourceManager.GetString("StrokeColorDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stroke Color.
        /// </summary>
        public static string StrokeColorWatermark {
            get {
                return ResourceManager.GetString("StrokeColorWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Page Fragment.
        /// </summary>
        public static string DocumentPageAnnotationBaseDocumentPageFragmentLabel {
            get {
                return ResourceManager.GetString("DocumentPageAnnotationBaseDocumentPageFragmentLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Page Fragment.
        /// </summary>
        public static string DocumentPageAnnotationBaseDocumentPageFragmentDescription {
            get {
                return ResourceManager.GetString("DocumentPageAnnotationBaseDocumentPageFragmentDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Page Fragment.
        /// </summary>
        public static string DocumentPageAnnotationBaseDocumentPageFragmentWatermark {
            get {
                return ResourceManager.GetString("DocumentPageAnnotationBaseDocumentPageFragmentWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Page.
        /// </summary>
        public static string DocumentPageAnnotationBaseDocumentPageLabel {
            get {
                return ResourceManager.GetString("DocumentPageAnnotationBaseDocumentPageLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Page.
        /// </summary>
        public static string DocumentPageAnnotationBaseDocumentPageDescription {
            get {
                return ResourceManager.GetString("DocumentPageAnnotationBaseDocumentPageDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Page.
        /// </summary>
        public static string DocumentPageAnnotationBaseDocumentPageWatermark {
            get {
                return ResourceManager.GetString("DocumentPageAnnotationBaseDocumentPageWatermark", resourceCulture);
            }
        }
        
        public static string resource4A0FD2823E2532142690A738002715E445ABAAED6B83E8709CD413AABDCFF02E {
            get {
                return ResourceManager.GetString("resource4A0FD2823E2532142690A738002715E445ABAAED6B83E8709CD413AABDCFF02E", resourceCulture);
            }
        }
        
        public static string resource5614F951AB1704BEDED432D65574D5E3AB00811E65B82B378EAE561CE3EAE77A {
            get {
                return ResourceManager.GetString("resource5614F951AB1704BEDED432D65574D5E3AB00811E65B82B378EAE561CE3EAE77A", resourceCulture);
            }
        }
        
        public static string resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D {
            get {
                return ResourceManager.GetString("resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D", resourceCulture);
            }
        }
        
        public static string resourceF6718C2FD562EED3D1468CFCE44F86BEFB65EFEC0B6AE0D3A084561FFC56A7BF {
            get {
                return ResourceManager.GetString("resourceF6718C2FD562EED3D1468CFCE44F86BEFB65EFEC0B6AE0D3A084561FFC56A7BF", resourceCulture);
            }
        }
        
        public static string resourceCFBC4BFB234144BC61C7E33B7FB2DAFB685C31E43149C60F751F18DBDF8E753D {
            get {
                return ResourceManager.GetString("resourceCFBC4BFB234144BC61C7E33B7FB2DAFB685C31E43149C60F751F18DBDF8E753D", resourceCulture);
            }
        }
        
        public static string resourceBD4189E552FDA55DABD96FFC400045732050F519FE896601165295358EAE1C2B {
            get {
                return ResourceManager.GetString("resourceBD4189E552FDA55DABD96FFC400045732050F519FE896601165295358EAE1C2B", resourceCulture);
            }
        }
        
        public static string resource6397EBC70CFDD09581D6D5B82B03F41D876BEC761449DF4B84B6D58289A835DB {
            get {
                return ResourceManager.GetString("resource6397EBC70CFDD09581D6D5B82B03F41D876BEC761449DF4B84B6D58289A835DB", resourceCulture);
            }
        }
        
        public static string resourceB4E929D8BCFE04189801A8ED61496D177D9E30D1B2826F4C9C4D00B3E705FA8B {
            get {
                return ResourceManager.GetString("resourceB4E929D8BCFE04189801A8ED61496D177D9E30D1B2826F4C9C4D00B3E705FA8B", resourceCulture);
            }
        }
        
        public static string resourceAC684565C2B14138E810A13ADAAD5C47B8FCFE81D7A11738202D806CAC32ACB3 {
            get {
                return ResourceManager.GetString("resourceAC684565C2B14138E810A13ADAAD5C47B8FCFE81D7A11738202D806CAC32ACB3", resourceCulture);
            }
        }
        
        public static string resource5BD603F9B9611146B8FBF72BA5E3D307F00BF41828283C373DF5E38894255A07 {
            get {
                return ResourceManager.GetString("resource5BD603F9B9611146B8FBF72BA5E3D307F00BF41828283C373DF5E38894255A07", resourceCulture);
            }
        }
        
        public static string resource50009CE1DA4D15E1C4A04024DF691EED5F0D598E2C4C67092F205366D0ADF99E {
            get {
                return ResourceManager.GetString("resource50009CE1DA4D15E1C4A04024DF691EED5F0D598E2C4C67092F205366D0ADF99E", resourceCulture);
            }
        }
        
        public static string resource60BAA929F159B36382BA489E546242AECDDE7679E2919D2A75BF22BE768927B8 {
            get {
                return ResourceManager.GetString("resource60BAA929F159B36382BA489E546242AECDDE7679E2919D2A75BF22BE768927B8", resourceCulture);
            }
        }
        
        public static string resource3DA67B0803FE55FD9EC89B149735E8DA98658ACFE0F534A22ABE904C2CF312C1 {
            get {
                return ResourceManager.GetString("resource3DA67B0803FE55FD9EC89B149735E8DA98658ACFE0F534A22ABE904C2CF312C1", resourceCulture);
            }
        }
        
        public static string resource5ABE3FF1DF6D00EEAD535A5A26531D9499DE29F715FD37D5B42D93C643739B85 {
            get {
                return ResourceManager.GetString("resource5ABE3FF1DF6D00EEAD535A5A26531D9499DE29F715FD37D5B42D93C643739B85", resourceCulture);
            }
        }
        
        public static string resource9EAB5AE13C339E52062AE7DDDCF94152720262E99BBF41ED2704A7C1299FDB7B {
            get {
                return ResourceManager.GetString("resource9EAB5AE13C339E52062AE7DDDCF94152720262E99BBF41ED2704A7C1299FDB7B", resourceCulture);
            }
        }
        
        public static string resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6 {
            get {
                return ResourceManager.GetString("resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", resourceCulture);
            }
        }
        
        public static string resourceC70BFA1E366C01B55D18A6A632185DE1A7A9AD23469DC174598527DEB229270A {
            get {
                return ResourceManager.GetString("resourceC70BFA1E366C01B55D18A6A632185DE1A7A9AD23469DC174598527DEB229270A", resourceCulture);
            }
        }
        
        public static string resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50 {
            get {
                return ResourceManager.GetString("resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", resourceCulture);
            }
        }
        
        public static string resource3FC030044D7706F435017C2FF5F0E36FBDFC3DBDF0F570AC975977F60D59A755 {
            get {
                return ResourceManager.GetString("resource3FC030044D7706F435017C2FF5F0E36FBDFC3DBDF0F570AC975977F60D59A755", resourceCulture);
            }
        }
        
        public static string resourceEB6F218E77E3A57BF28465AAEF4B1AB2DA82A0852184C6C25F06D546A947E8BD {
            get {
                return ResourceManager.GetString("resourceEB6F218E77E3A57BF28465AAEF4B1AB2DA82A0852184C6C25F06D546A947E8BD", resourceCulture);
            }
        }
        
        public static string resource4DAB9ED3A26F1270C8BB3DAA9460A6B2092905E7B6CF060E4FD700413E54E6A7 {
            get {
                return ResourceManager.GetString("resource4DAB9ED3A26F1270C8BB3DAA9460A6B2092905E7B6CF060E4FD700413E54E6A7", resourceCulture);
            }
        }
        
        public static string resource24AC0BAF0663FA26D287D85C7A411562C754B719F6AE4A9185664DF085F209C9 {
            get {
                return ResourceManager.GetString("resource24AC0BAF0663FA26D287D85C7A411562C754B719F6AE4A9185664DF085F209C9", resourceCulture);
            }
        }
        
        public static string resourceCA4C37CB4476AE2B0CBA406F2D2BA86941C15E9D3A169ED2FEB37FD0B9FE07B7 {
            get {
                return ResourceManager.GetString("resourceCA4C37CB4476AE2B0CBA406F2D2BA86941C15E9D3A169ED2FEB37FD0B9FE07B7", resourceCulture);
            }
        }
        
        public static string resourceCF18D7D7B624CFDE1A2B3163D142488D158A0044925017B8A5A2FE8EDE14BE34 {
            get {
                return ResourceManager.GetString("resourceCF18D7D7B624CFDE1A2B3163D142488D158A0044925017B8A5A2FE8EDE14BE34", resourceCulture);
            }
        }
        
        public static string resource4F2AF7BF207CB0A9DB12A98F3FC5B5F51C741BE79C5B0BBC1F8EAC5FECB80006 {
            get {
                return ResourceManager.GetString("resource4F2AF7BF207CB0A9DB12A98F3FC5B5F51C741BE79C5B0BBC1F8EAC5FECB80006", resourceCulture);
            }
        }
        
        public static string resourceE370C5BA34224E071A74F1496CC524D7F352CB37EFFEFDB630F24EA01A2F2728 {
            get {
                return ResourceManager.GetString("resourceE370C5BA34224E071A74F1496CC524D7F352CB37EFFEFDB630F24EA01A2F2728", resourceCulture);
            }
        }
        
        public static string resource25F29155430DB7F1470BE05DDCFAF689C7810094D8E3487EA136686D5501C981 {
            get {
                return ResourceManager.GetString("resource25F29155430DB7F1470BE05DDCFAF689C7810094D8E3487EA136686D5501C981", resourceCulture);
            }
        }
        
        public static string resource9616B479A42729BFDE930361F45A3079E78340984257B54305E74264C63AA02B {
            get {
                return ResourceManager.GetString("resource9616B479A42729BFDE930361F45A3079E78340984257B54305E74264C63AA02B", resourceCulture);
            }
        }
        
        public static string resource4D42D91B031BB74645ECB69FCA0F75CECD99E490A9C57620E38241FAA7230F46 {
            get {
                return ResourceManager.GetString("resource4D42D91B031BB74645ECB69FCA0F75CECD99E490A9C57620E38241FAA7230F46", resourceCulture);
            }
        }
        
        public static string resource4D7225FA41D47663185E292F7E15EB09F8C902E7C8A1045BABD19A75AE4D267D {
            get {
                return ResourceManager.GetString("resource4D7225FA41D47663185E292F7E15EB09F8C902E7C8A1045BABD19A75AE4D267D", resourceCulture);
            }
        }
        
        public static string resource38EA0D42396CFFA42C07A5D84F82D6707D6E05827416F784D2DD35819721265C {
            get {
                return ResourceManager.GetString("resource38EA0D42396CFFA42C07A5D84F82D6707D6E05827416F784D2DD35819721265C", resourceCulture);
            }
        }
        
        public static string resourceB96423853B766AFC7408A8BF2C5EAD94443D8232AB19E674D2F9B7DB387E480A {
            get {
                return ResourceManager.GetString("resourceB96423853B766AFC7408A8BF2C5EAD94443D8232AB19E674D2F9B7DB387E480A", resourceCulture);
            }
        }
        
        public static string resource65BA63CD989424B2C970496D6F764E98D94190FFF67F22296FDAE0E4EC3FA241 {
            get {
                return ResourceManager.GetString("resource65BA63CD989424B2C970496D6F764E98D94190FFF67F22296FDAE0E4EC3FA241", resourceCulture);
            }
        }
        
        public static string resource102B613ADDB27068D647C386C129F81E3647942C416C9E0E195265B65C12C8CB {
            get {
                return ResourceManager.GetString("resource102B613ADDB27068D647C386C129F81E3647942C416C9E0E195265B65C12C8CB", resourceCulture);
            }
        }
        
        public static string resourceDD824D74E421226ABD2062D17CDBE8FCB9BEE7540F0EC2A6ACA0F36725221CAA {
            get {
                return ResourceManager.GetString("resourceDD824D74E421226ABD2062D17CDBE8FCB9BEE7540F0EC2A6ACA0F36725221CAA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item Key Container.
        /// </summary>
        public static string _0_KeyedObjectBase_container_type {
            get {
                return ResourceManager.GetString("_0_KeyedObjectBase_container_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item Key Containers.
        /// </summary>
        public static string Type_container_type {
            get {
                return ResourceManager.GetString("Type_container_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item Key Settings.
        /// </summary>
        public static string ItemKeySettings {
            get {
                return ResourceManager.GetString("ItemKeySettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0 and 1 in I Item Key Container.
        /// </summary>
        public static string _0_and_1_in_IItemKeyContainer {
            get {
                return ResourceManager.GetString("_0_and_1_in_IItemKeyContainer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Items.
        /// </summary>
        public static string Items {
            get {
                return ResourceManager.GetString("Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Sequence Used.
        /// </summary>
        public static string LastSequenceUsed {
            get {
                return ResourceManager.GetString("LastSequenceUsed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item Key Settings.
        /// </summary>
        public static string KeySettingClassSingularName {
            get {
                return ResourceManager.GetString("KeySettingClassSingularName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item Key Settingses.
        /// </summary>
        public static string KeySettingClassPluralName {
            get {
                return ResourceManager.GetString("KeySettingClassPluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow Temporary Item Key.
        /// </summary>
        public static string AllowTemporaryItemKeyNameLabel {
            get {
                return ResourceManager.GetString("AllowTemporaryItemKeyNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Key Settings Column Filters Group By.
        /// </summary>
        public static string KeySettingsColumnFiltersGroupByLabel {
            get {
                return ResourceManager.GetString("KeySettingsColumnFiltersGroupByLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Locked.
        /// </summary>
        public static string IsLockedNameLabel {
            get {
                return ResourceManager.GetString("IsLockedNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number Of Digits.
        /// </summary>
        public static string NumberofDigitsNameLabel {
            get {
                return ResourceManager.GetString("NumberofDigitsNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prefix.
        /// </summary>
        public static string PrefixNameLabel {
            get {
                return ResourceManager.GetString("PrefixNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preview.
        /// </summary>
        public static string PreviewNameLabel {
            get {
                return ResourceManager.GetString("PreviewNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Starting Number.
        /// </summary>
        public static string StartingNumberNameLabel {
            get {
                return ResourceManager.GetString("StartingNumberNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Suffix.
        /// </summary>
        public static string SuffixNameLabel {
            get {
                return ResourceManager.GetString("SuffixNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temporary Prefix.
        /// </summary>
        public static string TemporaryPrefixNameLabel {
            get {
                return ResourceManager.GetString("TemporaryPrefixNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temporary Suffix.
        /// </summary>
        public static string TemporarySuffixNameLabel {
            get {
                return ResourceManager.GetString("TemporarySuffixNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Numberof Digits Readonly.
        /// </summary>
        public static string IsNumberofDigitsReadonlyNameLabel {
            get {
                return ResourceManager.GetString("IsNumberofDigitsReadonlyNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Starting Number Readonly.
        /// </summary>
        public static string IsStartingNumberReadonlyNameLabel {
            get {
                return ResourceManager.GetString("IsStartingNumberReadonlyNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Suffix Readonly.
        /// </summary>
        public static string IsSuffixReadonlyNameLabel {
            get {
                return ResourceManager.GetString("IsSuffixReadonlyNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Prefix Readonly.
        /// </summary>
        public static string IsPrefixReadonlyNameLabel {
            get {
                return ResourceManager.GetString("IsPrefixReadonlyNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Key Settings Flyout Item Preview.
        /// </summary>
        public static string KeySettingsFlyoutItemPreviewLabel {
            get {
                return ResourceManager.GetString("KeySettingsFlyoutItemPreviewLabel", resourceCulture);
            }
        }
        
        public static string resourceE0AE9D4DE3495082ECA4311E18276C75A36B9D0395C0DC074109171F6E2CD16C {
            get {
                return ResourceManager.GetString("resourceE0AE9D4DE3495082ECA4311E18276C75A36B9D0395C0DC074109171F6E2CD16C", resourceCulture);
            }
        }
        
        public static string resource35DF030DE06F662A650CF6D55FC54EABD91145C2D842220696A9BF078CE9D6E7 {
            get {
                return ResourceManager.GetString("resource35DF030DE06F662A650CF6D55FC54EABD91145C2D842220696A9BF078CE9D6E7", resourceCulture);
            }
        }
        
        public static string resource501AB40475F3D8ED8E01EFE7343805C578B81967238225C9A970EE2F30A9AD2B {
            get {
                return ResourceManager.GetString("resource501AB40475F3D8ED8E01EFE7343805C578B81967238225C9A970EE2F30A9AD2B", resourceCulture);
            }
        }
        
        public static string resource35BB5132A2E2BC9C4D1965444C4D046896588C69A4EFB54F71E7624B433B4245 {
            get {
                return ResourceManager.GetString("resource35BB5132A2E2BC9C4D1965444C4D046896588C69A4EFB54F71E7624B433B4245", resourceCulture);
            }
        }
    }
}
