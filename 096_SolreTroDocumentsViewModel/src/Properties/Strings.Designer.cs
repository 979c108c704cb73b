namespace SolreTro.Documents.ViewModel.Properties
{

    /// <summary>
    ///   A strongly-typed resource class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class Strings
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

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
                if (object.Equals(null, resourceMan))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SolreTro.Documents.ViewModel.Properties.Strings", typeof(Strings).Assembly);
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

        public static string resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E
        {
            get
            {
                return ResourceManager.GetString("resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", resourceCulture);
            }
        }

        public static string resource6EBE3A0806F1A668DC373D0D2466879C2BD5F74C88B3192BA35EBDFDEF9B543A
        {
            get
            {
                return ResourceManager.GetString("resource6EBE3A0806F1A668DC373D0D2466879C2BD5F74C88B3192BA35EBDFDEF9B543A", resourceCulture);
            }
        }

        public static string resourceFA9D57BFDA73E2E3EE49A3275E73FF6BC305E7670655FA3F74034CDD401F61BC
        {
            get
            {
                return ResourceManager.GetString("resourceFA9D57BFDA73E2E3EE49A3275E73FF6BC305E7670655FA3F74034CDD401F61BC", resourceCulture);
            }
        }

        public static string resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1
        {
            get
            {
                return ResourceManager.GetString("resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", resourceCulture);
            }
        }

        public static string resource91E5FC2337DA7B5C71431121A4E2AD00DF8B935B91D1FF668051A1410288BA52
        {
            get
            {
                return ResourceManager.GetString("resource91E5FC2337DA7B5C71431121A4E2AD00DF8B935B91D1FF668051A1410288BA52", resourceCulture);
            }
        }

        public static string resourceAAC310D0946F312B7E873F640EDB0F872603424229A2F95D133D51E2EC38D9C7
        {
            get
            {
                return ResourceManager.GetString("resourceAAC310D0946F312B7E873F640EDB0F872603424229A2F95D133D51E2EC38D9C7", resourceCulture);
            }
        }

        public static string resource4EF6760FF88D4B9F90C3634798B731AF96CCBC209504F432CC3FD5E30153DC89
        {
            get
            {
                return ResourceManager.GetString("resource4EF6760FF88D4B9F90C3634798B731AF96CCBC209504F432CC3FD5E30153DC89", resourceCulture);
            }
        }

        public static string resource063A9CA90547AB7D069569C50B614CED2ABA88E65FA09290CE5CA3B7947F7002
        {
            get
            {
                return ResourceManager.GetString("resource063A9CA90547AB7D069569C50B614CED2ABA88E65FA09290CE5CA3B7947F7002", resourceCulture);
            }
        }

        public static string resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA
        {
            get
            {
                return ResourceManager.GetString("resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", resourceCulture);
            }
        }

        public static string resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120
        {
            get
            {
                return ResourceManager.GetString("resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", resourceCulture);
            }
        }

        public static string resource8290035D4CF4B73639357A7251E0192EBE5B5242A6A3E3148F764C10E73291B2
        {
            get
            {
                return ResourceManager.GetString("resource8290035D4CF4B73639357A7251E0192EBE5B5242A6A3E3148F764C10E73291B2", resourceCulture);
            }
        }

        public static string resourceE6A8252ADC22373FFF79B4F8AA69A0A01CD90AE8BC38D2B180C7963CD1C0C6A0
        {
            get
            {
                return ResourceManager.GetString("resourceE6A8252ADC22373FFF79B4F8AA69A0A01CD90AE8BC38D2B180C7963CD1C0C6A0", resourceCulture);
            }
        }

        public static string resourceC1D3509D9A1FD9A36F45099A6879A85932C99154F1650405508E72C66BA0466B
        {
            get
            {
                return ResourceManager.GetString("resourceC1D3509D9A1FD9A36F45099A6879A85932C99154F1650405508E72C66BA0466B", resourceCulture);
            }
        }

        public static string resource795D5256A22A277551A2615F2A24780531C9206EB16720E08E7DC605991AD2DD
        {
            get
            {
                return ResourceManager.GetString("resource795D5256A22A277551A2615F2A24780531C9206EB16720E08E7DC605991AD2DD", resourceCulture);
            }
        }

        public static string resource2027D810D9E62EFB590203024E9BAC41ECAB6A684F2FCB78189C2A823D5DC05C
        {
            get
            {
                return ResourceManager.GetString("resource2027D810D9E62EFB590203024E9BAC41ECAB6A684F2FCB78189C2A823D5DC05C", resourceCulture);
            }
        }

        public static string resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926
        {
            get
            {
                return ResourceManager.GetString("resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", resourceCulture);
            }
        }

        public static string resource90E12CF76EAE4328B240716C355FEB44ECB96E21D98054F31F542200E420B418
        {
            get
            {
                return ResourceManager.GetString("resource90E12CF76EAE4328B240716C355FEB44ECB96E21D98054F31F542200E420B418", resourceCulture);
            }
        }

        public static string resourceDA5E1FE4DE11AF8AAFB5EBF4C2C663CE718F9D7D594D548EE4524DAF92E4D6C6
        {
            get
            {
                return ResourceManager.GetString("resourceDA5E1FE4DE11AF8AAFB5EBF4C2C663CE718F9D7D594D548EE4524DAF92E4D6C6", resourceCulture);
            }
        }

        public static string resource3470767322BF8377EC560216F1A63B50C5D2DE9047D02CAFC6D18F39D26AD777
        {
            get
            {
                return ResourceManager.GetString("resource3470767322BF8377EC560216F1A63B50C5D2DE9047D02CAFC6D18F39D26AD777", resourceCulture);
            }
        }

        public static string resourceD68D01416DD29BC97A308E857B9E615ABD8F0E18AD38BBB2CACE129EF8D34CA5
        {
            get
            {
                return ResourceManager.GetString("resourceD68D01416DD29BC97A308E857B9E615ABD8F0E18AD38BBB2CACE129EF8D34CA5", resourceCulture);
            }
        }

        public static string resource4C69C12E24692AFE1E5F39506D3085D53360E9998A79DA5508D9CC16A93675C5
        {
            get
            {
                return ResourceManager.GetString("resource4C69C12E24692AFE1E5F39506D3085D53360E9998A79DA5508D9CC16A93675C5", resourceCulture);
            }
        }

        public static string resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1
        {
            get
            {
                return ResourceManager.GetString("resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", resourceCulture);
            }
        }

        public static string resourceE547DE65B510D58CFC78B5F79DF276BFAEF5E3E680903A566333BC4FFD58FAB9
        {
            get
            {
                return ResourceManager.GetString("resourceE547DE65B510D58CFC78B5F79DF276BFAEF5E3E680903A566333BC4FFD58FAB9", resourceCulture);
            }
        }

        public static string resourceEC12D94E7BB14807A0556B8DDCB25624B4F135C50F3FCA93E46343D5BBAC157A
        {
            get
            {
                return ResourceManager.GetString("resourceEC12D94E7BB14807A0556B8DDCB25624B4F135C50F3FCA93E46343D5BBAC157A", resourceCulture);
            }
        }

        public static string resourceD57037C47AFCFB3B3E49881A794E8CBACE2BDB01C20441BA61A8ACB171BDDE0D
        {
            get
            {
                return ResourceManager.GetString("resourceD57037C47AFCFB3B3E49881A794E8CBACE2BDB01C20441BA61A8ACB171BDDE0D", resourceCulture);
            }
        }

        public static string resourceA778963FBA663A048F43DADBBB0FCDC0B116918CADCA7F1106B9B5D8BBD66693
        {
            get
            {
                return ResourceManager.GetString("resourceA778963FBA663A048F43DADBBB0FCDC0B116918CADCA7F1106B9B5D8BBD66693", resourceCulture);
            }
        }

        public static string resource978549E07A8E4F23DCBCC20F85E04BC1B070B4F1800C92C19F9EE741679EB82B
        {
            get
            {
                return ResourceManager.GetString("resource978549E07A8E4F23DCBCC20F85E04BC1B070B4F1800C92C19F9EE741679EB82B", resourceCulture);
            }
        }

        public static string resourceA05CD041D93CDD3D61921BD29F9EC143535A126612E981BC4D65B44A09A4A608
        {
            get
            {
                return ResourceManager.GetString("resourceA05CD041D93CDD3D61921BD29F9EC143535A126612E981BC4D65B44A09A4A608", resourceCulture);
            }
        }

        public static string resourceB1E113E8C820FD0FC6AF4422B605022580BE3A467BC1A44104E1798A6F8723AC
        {
            get
            {
                return ResourceManager.GetString("resourceB1E113E8C820FD0FC6AF4422B605022580BE3A467BC1A44104E1798A6F8723AC", resourceCulture);
            }
        }

        public static string resource10411763F7DA078DBB8267D47FC937F33A4BA777F513F35EE94F0C023E4D7748
        {
            get
            {
                return ResourceManager.GetString("resource10411763F7DA078DBB8267D47FC937F33A4BA777F513F35EE94F0C023E4D7748", resourceCulture);
            }
        }

        public static string resource27DD8CBB36123BD7F69F65410180B939226C05C0494F9903D2CF2BC9D181C94A
        {
            get
            {
                return ResourceManager.GetString("resource27DD8CBB36123BD7F69F65410180B939226C05C0494F9903D2CF2BC9D181C94A", resourceCulture);
            }
        }

        public static string resource9798EC410EE5518FB16AEBD8BAF917BB40531668C3D79A99600287FE566CE06B
        {
            get
            {
                return ResourceManager.GetString("resource9798EC410EE5518FB16AEBD8BAF917BB40531668C3D79A99600287FE566CE06B", resourceCulture);
            }
        }

        public static string resourceC6332CCCDB4014A825E4985271595ECB5B16A57F80D07DBDD0EB0D980520E4D0
        {
            get
            {
                return ResourceManager.GetString("resourceC6332CCCDB4014A825E4985271595ECB5B16A57F80D07DBDD0EB0D980520E4D0", resourceCulture);
            }
        }

        public static string resource4A0FD2823E2532142690A738002715E445ABAAED6B83E8709CD413AABDCFF02E
        {
            get
            {
                return ResourceManager.GetString("resource4A0FD2823E2532142690A738002715E445ABAAED6B83E8709CD413AABDCFF02E", resourceCulture);
            }
        }

        public static string resource0AEA5FA3960A62DA3B18D2B7EADC8BCF5AC86B152008ADDC35B2D1DAB8B968A9
        {
            get
            {
                return ResourceManager.GetString("resource0AEA5FA3960A62DA3B18D2B7EADC8BCF5AC86B152008ADDC35B2D1DAB8B968A9", resourceCulture);
            }
        }

        public static string resource869E7ECF61651731673046E13D1FCB5C46A5F0518A88EBAF5C0EC2A4685BAE37
        {
            get
            {
                return ResourceManager.GetString("resource869E7ECF61651731673046E13D1FCB5C46A5F0518A88EBAF5C0EC2A4685BAE37", resourceCulture);
            }
        }

        public static string resource8BB4FF4C0A03570615F46FBAD41AF373F3570EF9DB42C4E1D31F318CE8B4322F
        {
            get
            {
                return ResourceManager.GetString("resource8BB4FF4C0A03570615F46FBAD41AF373F3570EF9DB42C4E1D31F318CE8B4322F", resourceCulture);
            }
        }

        public static string resourceBA4FBBD09274E2E51B8561C31C21B2BD90D172989E1E34CDC19A48ACD547191C
        {
            get
            {
                return ResourceManager.GetString("resourceBA4FBBD09274E2E51B8561C31C21B2BD90D172989E1E34CDC19A48ACD547191C", resourceCulture);
            }
        }

        public static string resource1CD31D206CC68DF95453408149AD717A63DB241CE6F8F12EFCBDA40564E5BE48
        {
            get
            {
                return ResourceManager.GetString("resource1CD31D206CC68DF95453408149AD717A63DB241CE6F8F12EFCBDA40564E5BE48", resourceCulture);
            }
        }

        public static string resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8
        {
            get
            {
                return ResourceManager.GetString("resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", resourceCulture);
            }
        }

        public static string resource76F2E38CA07D5D8CB66BB5BA6E54289474E09DCC08EE689643099DFABF4D238C
        {
            get
            {
                return ResourceManager.GetString("resource76F2E38CA07D5D8CB66BB5BA6E54289474E09DCC08EE689643099DFABF4D238C", resourceCulture);
            }
        }

        public static string resourceBB3B41D90E441B1D210A36A79A0FA19F08F268686CA5505B5FBC892E86C236A1
        {
            get
            {
                return ResourceManager.GetString("resourceBB3B41D90E441B1D210A36A79A0FA19F08F268686CA5505B5FBC892E86C236A1", resourceCulture);
            }
        }

        public static string resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B
        {
            get
            {
                return ResourceManager.GetString("resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B", resourceCulture);
            }
        }

        public static string resource44AF4A31E410D5FE37E9D122D43B8A661A4D4A1BA0083C1B20B22D65EA32D4FC
        {
            get
            {
                return ResourceManager.GetString("resource44AF4A31E410D5FE37E9D122D43B8A661A4D4A1BA0083C1B20B22D65EA32D4FC", resourceCulture);
            }
        }

        public static string resource232E6D818D93FA05E02B55BEB9A630F1DE9528B6D9BFF91B97DB32765C7509D2
        {
            get
            {
                return ResourceManager.GetString("resource232E6D818D93FA05E02B55BEB9A630F1DE9528B6D9BFF91B97DB32765C7509D2", resourceCulture);
            }
        }

        public static string resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D
        {
            get
            {
                return ResourceManager.GetString("resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D", resourceCulture);
            }
        }

        public static string resourceF6718C2FD562EED3D1468CFCE44F86BEFB65EFEC0B6AE0D3A084561FFC56A7BF
        {
            get
            {
                return ResourceManager.GetString("resourceF6718C2FD562EED3D1468CFCE44F86BEFB65EFEC0B6AE0D3A084561FFC56A7BF", resourceCulture);
            }
        }

        public static string resourceCFBC4BFB234144BC61C7E33B7FB2DAFB685C31E43149C60F751F18DBDF8E753D
        {
            get
            {
                return ResourceManager.GetString("resourceCFBC4BFB234144BC61C7E33B7FB2DAFB685C31E43149C60F751F18DBDF8E753D", resourceCulture);
            }
        }

        public static string resourceBD4189E552FDA55DABD96FFC400045732050F519FE896601165295358EAE1C2B
        {
            get
            {
                return ResourceManager.GetString("resourceBD4189E552FDA55DABD96FFC400045732050F519FE896601165295358EAE1C2B", resourceCulture);
            }
        }

        public static string resource6397EBC70CFDD09581D6D5B82B03F41D876BEC761449DF4B84B6D58289A835DB
        {
            get
            {
                return ResourceManager.GetString("resource6397EBC70CFDD09581D6D5B82B03F41D876BEC761449DF4B84B6D58289A835DB", resourceCulture);
            }
        }

        public static string resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468
        {
            get
            {
                return ResourceManager.GetString("resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", resourceCulture);
            }
        }

        public static string resourceAECE5BFE7A2A643929EAA97AA6F4648018750C5906169B765E93DF0DB4424412
        {
            get
            {
                return ResourceManager.GetString("resourceAECE5BFE7A2A643929EAA97AA6F4648018750C5906169B765E93DF0DB4424412", resourceCulture);
            }
        }

        public static string resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0
        {
            get
            {
                return ResourceManager.GetString("resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", resourceCulture);
            }
        }

        public static string resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF
        {
            get
            {
                return ResourceManager.GetString("resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", resourceCulture);
            }
        }

        public static string resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656
        {
            get
            {
                return ResourceManager.GetString("resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", resourceCulture);
            }
        }

        public static string resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27
        {
            get
            {
                return ResourceManager.GetString("resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", resourceCulture);
            }
        }

        public static string resourceB4E929D8BCFE04189801A8ED61496D177D9E30D1B2826F4C9C4D00B3E705FA8B
        {
            get
            {
                return ResourceManager.GetString("resourceB4E929D8BCFE04189801A8ED61496D177D9E30D1B2826F4C9C4D00B3E705FA8B", resourceCulture);
            }
        }

        public static string resource0B3966E255ED1C9D41E7361769010F791F5814D32A532FE889A16A2876726540
        {
            get
            {
                return ResourceManager.GetString("resource0B3966E255ED1C9D41E7361769010F791F5814D32A532FE889A16A2876726540", resourceCulture);
            }
        }

        public static string resource5614F951AB1704BEDED432D65574D5E3AB00811E65B82B378EAE561CE3EAE77A
        {
            get
            {
                return ResourceManager.GetString("resource5614F951AB1704BEDED432D65574D5E3AB00811E65B82B378EAE561CE3EAE77A", resourceCulture);
            }
        }

        public static string resourceFD131ADFFD3A5196FA567AEB6B1014C08A15698BC45857D1A1F9C0C7C5AD85C3
        {
            get
            {
                return ResourceManager.GetString("resourceFD131ADFFD3A5196FA567AEB6B1014C08A15698BC45857D1A1F9C0C7C5AD85C3", resourceCulture);
            }
        }

        public static string resourceF9B58A08E24A396623D9A17778A604D69E098A3A417ABC19C0023B0235AC734A
        {
            get
            {
                return ResourceManager.GetString("resourceF9B58A08E24A396623D9A17778A604D69E098A3A417ABC19C0023B0235AC734A", resourceCulture);
            }
        }

        public static string resource0AE47F952B6653B23A13846455E21B38F2276D6BF645633992D78290360FE821
        {
            get
            {
                return ResourceManager.GetString("resource0AE47F952B6653B23A13846455E21B38F2276D6BF645633992D78290360FE821", resourceCulture);
            }
        }

        public static string resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473
        {
            get
            {
                return ResourceManager.GetString("resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", resourceCulture);
            }
        }

        public static string resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F
        {
            get
            {
                return ResourceManager.GetString("resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", resourceCulture);
            }
        }

        public static string resourceBECFD5C93FC0DFEDEE3429C0163CB380689B25AD12E6B5CE65EC1A0BECF3B3EF
        {
            get
            {
                return ResourceManager.GetString("resourceBECFD5C93FC0DFEDEE3429C0163CB380689B25AD12E6B5CE65EC1A0BECF3B3EF", resourceCulture);
            }
        }

        public static string resource0A30A815D67D7DD2018FE18F4E995A26F3B753369CD4327E9B6034B50A2CD153
        {
            get
            {
                return ResourceManager.GetString("resource0A30A815D67D7DD2018FE18F4E995A26F3B753369CD4327E9B6034B50A2CD153", resourceCulture);
            }
        }

        public static string resource1990D8A1FA54CE8CB2F0B228C5725FE27B1FB039104438DD8F4A21813C023868
        {
            get
            {
                return ResourceManager.GetString("resource1990D8A1FA54CE8CB2F0B228C5725FE27B1FB039104438DD8F4A21813C023868", resourceCulture);
            }
        }

        public static string resourceB8BD3438435B6E82B7AA0A74DDC6B5BA3CE4BEA0E47A5AED1B1915561F04BB36
        {
            get
            {
                return ResourceManager.GetString("resourceB8BD3438435B6E82B7AA0A74DDC6B5BA3CE4BEA0E47A5AED1B1915561F04BB36", resourceCulture);
            }
        }

        public static string resource24874FBDF6041503F1228185FCB5C73354FB1ADCE2557DB558B0565DFB69A477
        {
            get
            {
                return ResourceManager.GetString("resource24874FBDF6041503F1228185FCB5C73354FB1ADCE2557DB558B0565DFB69A477", resourceCulture);
            }
        }

        public static string resource340F463033E0FD5DDEABB922DF4D4F1B5747494D0F5ED9894F13B6E13CA831F5
        {
            get
            {
                return ResourceManager.GetString("resource340F463033E0FD5DDEABB922DF4D4F1B5747494D0F5ED9894F13B6E13CA831F5", resourceCulture);
            }
        }

        public static string resource4C88D6B8694F47739FB13B652DAC78B6BF8F6F2D1A9977C238C67EFB73ED9FC9
        {
            get
            {
                return ResourceManager.GetString("resource4C88D6B8694F47739FB13B652DAC78B6BF8F6F2D1A9977C238C67EFB73ED9FC9", resourceCulture);
            }
        }

        public static string resourceCE821576764BACDA9093CA7BC7E09FFEE29D80F0588B3C040A7B42AD855055D8
        {
            get
            {
                return ResourceManager.GetString("resourceCE821576764BACDA9093CA7BC7E09FFEE29D80F0588B3C040A7B42AD855055D8", resourceCulture);
            }
        }

        public static string resource81F8B0D579DC7056AE9F89658C33AAEB0B0F17CADE41E6C06AC7D1D05D54E7F8
        {
            get
            {
                return ResourceManager.GetString("resource81F8B0D579DC7056AE9F89658C33AAEB0B0F17CADE41E6C06AC7D1D05D54E7F8", resourceCulture);
            }
        }

        public static string resourceD4E8F128DAE03954F67B608751A87267A92DBFF987F68A60DE080E0C1B5636E0
        {
            get
            {
                return ResourceManager.GetString("resourceD4E8F128DAE03954F67B608751A87267A92DBFF987F68A60DE080E0C1B5636E0", resourceCulture);
            }
        }

        public static string resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36
        {
            get
            {
                return ResourceManager.GetString("resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36", resourceCulture);
            }
        }

        public static string resource767C17F9DC9BC24B9FE67DB6BC3C18DC40BBEB22201A6E54C9971F6DEADB255A
        {
            get
            {
                return ResourceManager.GetString("resource767C17F9DC9BC24B9FE67DB6BC3C18DC40BBEB22201A6E54C9971F6DEADB255A", resourceCulture);
            }
        }

        public static string resource9034E80A56B31EEC318FEFDA3BD3F7BACA063A07608797D6520310A5AF70AD57
        {
            get
            {
                return ResourceManager.GetString("resource9034E80A56B31EEC318FEFDA3BD3F7BACA063A07608797D6520310A5AF70AD57", resourceCulture);
            }
        }

        public static string resourceD2D38088028BC1AD3A3DD86E0E5CAA74EB07A2DE51018ACC7BC1ABF3F1379345
        {
            get
            {
                return ResourceManager.GetString("resourceD2D38088028BC1AD3A3DD86E0E5CAA74EB07A2DE51018ACC7BC1ABF3F1379345", resourceCulture);
            }
        }

        public static string resource5166EA945B047C778CE997B90255E948E1D678D3DCCAA97C4091D5842B6932D1
        {
            get
            {
                return ResourceManager.GetString("resource5166EA945B047C778CE997B90255E948E1D678D3DCCAA97C4091D5842B6932D1", resourceCulture);
            }
        }

        public static string resourceD95082A2EE57F3E40E3050662A346E26A872FD4D0BAF57D293AC5A883F0F4FF5
        {
            get
            {
                return ResourceManager.GetString("resourceD95082A2EE57F3E40E3050662A346E26A872FD4D0BAF57D293AC5A883F0F4FF5", resourceCulture);
            }
        }

        public static string resourceF117ACE4F95B30E5AFACDA2C9E9B47A0FFD9FC561B28B1248F5898B106F687B2
        {
            get
            {
                return ResourceManager.GetString("resourceF117ACE4F95B30E5AFACDA2C9E9B47A0FFD9FC561B28B1248F5898B106F687B2", resourceCulture);
            }
        }

        public static string resource28F1B390A755C180A9C93A545B82DD7C17FB9CABABC498BCDD1CA6161F1EC641
        {
            get
            {
                return ResourceManager.GetString("resource28F1B390A755C180A9C93A545B82DD7C17FB9CABABC498BCDD1CA6161F1EC641", resourceCulture);
            }
        }

        public static string resource1914D055D5BD2DD5D414E783377895507014153F6BCD294A7C72C087EE19F48D
        {
            get
            {
                return ResourceManager.GetString("resource1914D055D5BD2DD5D414E783377895507014153F6BCD294A7C72C087EE19F48D", resourceCulture);
            }
        }

        public static string resource7A09E6D2C0D33112DA0FD281A5D1AF59304F077CEB345AF7660F137D72D34880
        {
            get
            {
                return ResourceManager.GetString("resource7A09E6D2C0D33112DA0FD281A5D1AF59304F077CEB345AF7660F137D72D34880", resourceCulture);
            }
        }

        public static string resourceB4AEA21A4DA37E1F61794BE3BDD3EBF62A027B7F39C10050FFB5B277E6909A30
        {
            get
            {
                return ResourceManager.GetString("resourceB4AEA21A4DA37E1F61794BE3BDD3EBF62A027B7F39C10050FFB5B277E6909A30", resourceCulture);
            }
        }

        public static string resourceF6325BD45EA27EF99A8FEE63139357D7523D4C3499585634873A3536D1ADE0D3
        {
            get
            {
                return ResourceManager.GetString("resourceF6325BD45EA27EF99A8FEE63139357D7523D4C3499585634873A3536D1ADE0D3", resourceCulture);
            }
        }

        public static string resource355C31A585F2D9FF37B8CF7360AEEF4B196F373130031D460455DF4008AB3824
        {
            get
            {
                return ResourceManager.GetString("resource355C31A585F2D9FF37B8CF7360AEEF4B196F373130031D460455DF4008AB3824", resourceCulture);
            }
        }

        public static string resourceBFE2ECA401797325BC268F93C7397554551DE4274D5D73ED421EE36FE9CD3AE0
        {
            get
            {
                return ResourceManager.GetString("resourceBFE2ECA401797325BC268F93C7397554551DE4274D5D73ED421EE36FE9CD3AE0", resourceCulture);
            }
        }

        public static string resource58EB9032E3BB83F0E39D644EBC87CA254117B95BF458483BEC7379BEA0B419D0
        {
            get
            {
                return ResourceManager.GetString("resource58EB9032E3BB83F0E39D644EBC87CA254117B95BF458483BEC7379BEA0B419D0", resourceCulture);
            }
        }

        public static string resource31E518A46EE30BB852E29CC3616066464CEBD55543712A529501C54C6A998176
        {
            get
            {
                return ResourceManager.GetString("resource31E518A46EE30BB852E29CC3616066464CEBD55543712A529501C54C6A998176", resourceCulture);
            }
        }

        public static string resource855FA90DAF233F6D09E41B4638311F3CAF3B7C72D790127E22BC8D4C2FF3B2F1
        {
            get
            {
                return ResourceManager.GetString("resource855FA90DAF233F6D09E41B4638311F3CAF3B7C72D790127E22BC8D4C2FF3B2F1", resourceCulture);
            }
        }

        public static string resource6BCB28862116EA4BC6F268F61CE9852F1A6EADAF002C2DCEDAA06F00E6AE0BC8
        {
            get
            {
                return ResourceManager.GetString("resource6BCB28862116EA4BC6F268F61CE9852F1A6EADAF002C2DCEDAA06F00E6AE0BC8", resourceCulture);
            }
        }

        public static string resource57B5E2FC1BBA18BB4F54084AF57FFE86B3BB3D925C281043E84A05EB4B19317C
        {
            get
            {
                return ResourceManager.GetString("resource57B5E2FC1BBA18BB4F54084AF57FFE86B3BB3D925C281043E84A05EB4B19317C", resourceCulture);
            }
        }

        public static string resource68971283841AECDF1DA48428849B3B33164EC5C41D0F3C4D6CEA624DB5AFF8F2
        {
            get
            {
                return ResourceManager.GetString("resource68971283841AECDF1DA48428849B3B33164EC5C41D0F3C4D6CEA624DB5AFF8F2", resourceCulture);
            }
        }

        public static string resource1503916A2AB2B0FD6768D3455FD8F2D9AA3B31333A8507DADCAD983704A975D7
        {
            get
            {
                return ResourceManager.GetString("resource1503916A2AB2B0FD6768D3455FD8F2D9AA3B31333A8507DADCAD983704A975D7", resourceCulture);
            }
        }

        public static string resourceD5CDFCF7FF75338FA974145A13378EE35F7EA04CFABD74B8F5FB6DF350CFBCCA
        {
            get
            {
                return ResourceManager.GetString("resourceD5CDFCF7FF75338FA974145A13378EE35F7EA04CFABD74B8F5FB6DF350CFBCCA", resourceCulture);
            }
        }

        public static string resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE
        {
            get
            {
                return ResourceManager.GetString("resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE", resourceCulture);
            }
        }

        public static string resource8411F5ABB4C710B176D8F28C735F55A5F1E1AC648A8A48432CE4C10014A9BB91
        {
            get
            {
                return ResourceManager.GetString("resource8411F5ABB4C710B176D8F28C735F55A5F1E1AC648A8A48432CE4C10014A9BB91", resourceCulture);
            }
        }

        public static string resource3019947B6DAF18B0534A15D8C7AC30AB587E36CC93FB45A6E7B750348006D620
        {
            get
            {
                return ResourceManager.GetString("resource3019947B6DAF18B0534A15D8C7AC30AB587E36CC93FB45A6E7B750348006D620", resourceCulture);
            }
        }

        public static string resourceFC4F18FCB8D3A2D9D6991D4972AD6E7E044017A523E93CAA2E57BD2B6C2596FA
        {
            get
            {
                return ResourceManager.GetString("resourceFC4F18FCB8D3A2D9D6991D4972AD6E7E044017A523E93CAA2E57BD2B6C2596FA", resourceCulture);
            }
        }

        public static string resource26607A611DCF26A951023992F093426726EE21A9A718D6BC6BEF0D557ABC6A4A
        {
            get
            {
                return ResourceManager.GetString("resource26607A611DCF26A951023992F093426726EE21A9A718D6BC6BEF0D557ABC6A4A", resourceCulture);
            }
        }

        public static string resource95245765A42AFFC6016909714322DF9079DE1F143C84FC7F745B41D63CAFE73F
        {
            get
            {
                return ResourceManager.GetString("resource95245765A42AFFC6016909714322DF9079DE1F143C84FC7F745B41D63CAFE73F", resourceCulture);
            }
        }

        public static string resource3806EB0F7CD62C053D77D845EFB4883A9A0DB6E0459BCFC08BC3811039B1EFDA
        {
            get
            {
                return ResourceManager.GetString("resource3806EB0F7CD62C053D77D845EFB4883A9A0DB6E0459BCFC08BC3811039B1EFDA", resourceCulture);
            }
        }

        public static string resourceED25FB9F2372D996197A5AEAFC1359DDFFC2B3DCF350F40809DC86FFCC472ADF
        {
            get
            {
                return ResourceManager.GetString("resourceED25FB9F2372D996197A5AEAFC1359DDFFC2B3DCF350F40809DC86FFCC472ADF", resourceCulture);
            }
        }

        public static string resource02174274E209CF5193430B22AF1DE01E2CE89DF616F028D8A6DDC7107FC24C8C
        {
            get
            {
                return ResourceManager.GetString("resource02174274E209CF5193430B22AF1DE01E2CE89DF616F028D8A6DDC7107FC24C8C", resourceCulture);
            }
        }

        public static string resourceAB359AB5BDB28301A65D09EE4F2053BE20BE9CF4E9635B76BBF9E7AE4138CD4C
        {
            get
            {
                return ResourceManager.GetString("resourceAB359AB5BDB28301A65D09EE4F2053BE20BE9CF4E9635B76BBF9E7AE4138CD4C", resourceCulture);
            }
        }

        public static string resourceFE6D809E8E0D0459C1F98CFB25E3D25E5BD5901A9F9F40886DFA1EBD7EEE529D
        {
            get
            {
                return ResourceManager.GetString("resourceFE6D809E8E0D0459C1F98CFB25E3D25E5BD5901A9F9F40886DFA1EBD7EEE529D", resourceCulture);
            }
        }

        public static string resource7027E32AA70B737D824D6DA0CCA0C1661EE0BCDF9BE4FD78981D08AC2D5DF981
        {
            get
            {
                return ResourceManager.GetString("resource7027E32AA70B737D824D6DA0CCA0C1661EE0BCDF9BE4FD78981D08AC2D5DF981", resourceCulture);
            }
        }

        public static string resource2A6B8E7CC774768E19FA9B7D35D1CEC2F902F8F906FDD0246A3895FCF9E65683
        {
            get
            {
                return ResourceManager.GetString("resource2A6B8E7CC774768E19FA9B7D35D1CEC2F902F8F906FDD0246A3895FCF9E65683", resourceCulture);
            }
        }

        public static string resource7A8314B9358A267C2B8AB215FA316E88ADBED1FEEAB04EA04E7F91FCE7B11655
        {
            get
            {
                return ResourceManager.GetString("resource7A8314B9358A267C2B8AB215FA316E88ADBED1FEEAB04EA04E7F91FCE7B11655", resourceCulture);
            }
        }

        public static string resourceE9C3A9945BE3FED74B70AE03CCF38D9A37CF68F7ACD438CA01D04675A085CF15
        {
            get
            {
                return ResourceManager.GetString("resourceE9C3A9945BE3FED74B70AE03CCF38D9A37CF68F7ACD438CA01D04675A085CF15", resourceCulture);
            }
        }

        public static string resource38961FB0600C948B1BB49FEC3A91FF72ECE3A814399B7AD50FDB51C487A3A5DA
        {
            get
            {
                return ResourceManager.GetString("resource38961FB0600C948B1BB49FEC3A91FF72ECE3A814399B7AD50FDB51C487A3A5DA", resourceCulture);
            }
        }

        public static string resource350AADCFD2F3101293E8173B4B03CBA3AEE07B0F7E10C373609E4CA96B29012C
        {
            get
            {
                return ResourceManager.GetString("resource350AADCFD2F3101293E8173B4B03CBA3AEE07B0F7E10C373609E4CA96B29012C", resourceCulture);
            }
        }

        public static string resource67BBB5E7E25F22A2439AE043FFF76417E3F0AB14EE01AE09C1816D60777A1CC4
        {
            get
            {
                return ResourceManager.GetString("resource67BBB5E7E25F22A2439AE043FFF76417E3F0AB14EE01AE09C1816D60777A1CC4", resourceCulture);
            }
        }

        public static string resourceD402F441D6F23E18F348C9DCCDD41A3C09942D48213FDD142AAD4C51CF305FB3
        {
            get
            {
                return ResourceManager.GetString("resourceD402F441D6F23E18F348C9DCCDD41A3C09942D48213FDD142AAD4C51CF305FB3", resourceCulture);
            }
        }

        public static string resource9DB4DCB161EA26819844B512D4C30BA6FCB9E693C907320CCC9F830D5E2DC481
        {
            get
            {
                return ResourceManager.GetString("resource9DB4DCB161EA26819844B512D4C30BA6FCB9E693C907320CCC9F830D5E2DC481", resourceCulture);
            }
        }

        public static string resource033955D469B620D6612CB25B80A8D014ACB633E4E0B14EB9E7618675F94E4A06
        {
            get
            {
                return ResourceManager.GetString("resource033955D469B620D6612CB25B80A8D014ACB633E4E0B14EB9E7618675F94E4A06", resourceCulture);
            }
        }

        public static string resourceFAE090877CCCB17E56C1E3716C23C7A7A43283D79F61A2C2188F856F0690FCEB
        {
            get
            {
                return ResourceManager.GetString("resourceFAE090877CCCB17E56C1E3716C23C7A7A43283D79F61A2C2188F856F0690FCEB", resourceCulture);
            }
        }

        public static string resource6062652E10DD84C67B307203A7893E865CD49232871E7AE06110FFB77CFB535F
        {
            get
            {
                return ResourceManager.GetString("resource6062652E10DD84C67B307203A7893E865CD49232871E7AE06110FFB77CFB535F", resourceCulture);
            }
        }

        public static string resource1582A13FEFAA6DB2A7598443FF315E824915ED0DD803B6B92ABC4F672E97921D
        {
            get
            {
                return ResourceManager.GetString("resource1582A13FEFAA6DB2A7598443FF315E824915ED0DD803B6B92ABC4F672E97921D", resourceCulture);
            }
        }

        public static string resourceFFCF636612E651C0B89F5657C621B9B5D78F0F134B190E728753FCE1C7A3DF0D
        {
            get
            {
                return ResourceManager.GetString("resourceFFCF636612E651C0B89F5657C621B9B5D78F0F134B190E728753FCE1C7A3DF0D", resourceCulture);
            }
        }

        public static string resource158539C52FAA62528525CC69BA94B3F912235910A1EE787FB84D2138B32945DB
        {
            get
            {
                return ResourceManager.GetString("resource158539C52FAA62528525CC69BA94B3F912235910A1EE787FB84D2138B32945DB", resourceCulture);
            }
        }

        public static string resource023CE02C0255EDA8FE8E8C28DBB7FBD385DEDF1628D40A9B82EE25424FA15407
        {
            get
            {
                return ResourceManager.GetString("resource023CE02C0255EDA8FE8E8C28DBB7FBD385DEDF1628D40A9B82EE25424FA15407", resourceCulture);
            }
        }

        public static string resource9D597870C4B3F76D88D9F88411EFFB8F957B507E68BE43AF0B001E537BEE0338
        {
            get
            {
                return ResourceManager.GetString("resource9D597870C4B3F76D88D9F88411EFFB8F957B507E68BE43AF0B001E537BEE0338", resourceCulture);
            }
        }

        public static string resource73375D1E1911BBC8C91B682A91AEB121F3E2FC65AD3987B4ECE5DE2E51BB2F86
        {
            get
            {
                return ResourceManager.GetString("resource73375D1E1911BBC8C91B682A91AEB121F3E2FC65AD3987B4ECE5DE2E51BB2F86", resourceCulture);
            }
        }

        public static string resource1C6B8EEAA00B42B92E72B45A92D8800AB7D1C32B699E234B835B9B0D32E2A987
        {
            get
            {
                return ResourceManager.GetString("resource1C6B8EEAA00B42B92E72B45A92D8800AB7D1C32B699E234B835B9B0D32E2A987", resourceCulture);
            }
        }

        public static string resourceC3D15C3F6491CB9E1668BC1F5D9C091AA630DD961160E16C89D138BD789946DB
        {
            get
            {
                return ResourceManager.GetString("resourceC3D15C3F6491CB9E1668BC1F5D9C091AA630DD961160E16C89D138BD789946DB", resourceCulture);
            }
        }

        public static string resourceC6790AEE6F71ED220D2E9064F572DB07E16D523A51722D8461F6BCCDBB8E35AA
        {
            get
            {
                return ResourceManager.GetString("resourceC6790AEE6F71ED220D2E9064F572DB07E16D523A51722D8461F6BCCDBB8E35AA", resourceCulture);
            }
        }

        public static string resourceADD6EE642E6D7DF1D0407FFB99AD8C18CB6101225D54FBC36713E567420E8C3F
        {
            get
            {
                return ResourceManager.GetString("resourceADD6EE642E6D7DF1D0407FFB99AD8C18CB6101225D54FBC36713E567420E8C3F", resourceCulture);
            }
        }

        public static string resource4034021E5838DDEE8014EFB27E396C551BA7C6096266FC522D6FBD3067D8BF20
        {
            get
            {
                return ResourceManager.GetString("resource4034021E5838DDEE8014EFB27E396C551BA7C6096266FC522D6FBD3067D8BF20", resourceCulture);
            }
        }

        public static string resource87E2E14F853B5F1FA0733870C0362DBC581D1F355DEB1FB9AE18B3B56AAEE00F
        {
            get
            {
                return ResourceManager.GetString("resource87E2E14F853B5F1FA0733870C0362DBC581D1F355DEB1FB9AE18B3B56AAEE00F", resourceCulture);
            }
        }

        public static string resourceFF0F857435B85173A1EEE80B9466B99334255CEE5F0F1150DA55D589F4DF5955
        {
            get
            {
                return ResourceManager.GetString("resourceFF0F857435B85173A1EEE80B9466B99334255CEE5F0F1150DA55D589F4DF5955", resourceCulture);
            }
        }

        public static string resource9D435BFA819B3C020C32CAB7BFDCA7BB88E4A40FD30A171B5D98BDBADA3B18A9
        {
            get
            {
                return ResourceManager.GetString("resource9D435BFA819B3C020C32CAB7BFDCA7BB88E4A40FD30A171B5D98BDBADA3B18A9", resourceCulture);
            }
        }

        public static string resourceB5FF21C6B79DF983EDAC083C38A5429A1295185E698A46543D5E03BB642B1620
        {
            get
            {
                return ResourceManager.GetString("resourceB5FF21C6B79DF983EDAC083C38A5429A1295185E698A46543D5E03BB642B1620", resourceCulture);
            }
        }

        public static string resource0DA06E29FBCD26E7E4DFE130C67C266CE718398D13171C8B5A8C5EEABBBEE662
        {
            get
            {
                return ResourceManager.GetString("resource0DA06E29FBCD26E7E4DFE130C67C266CE718398D13171C8B5A8C5EEABBBEE662", resourceCulture);
            }
        }

        public static string resource50009CE1DA4D15E1C4A04024DF691EED5F0D598E2C4C67092F205366D0ADF99E
        {
            get
            {
                return ResourceManager.GetString("resource50009CE1DA4D15E1C4A04024DF691EED5F0D598E2C4C67092F205366D0ADF99E", resourceCulture);
            }
        }

        public static string resource60BAA929F159B36382BA489E546242AECDDE7679E2919D2A75BF22BE768927B8
        {
            get
            {
                return ResourceManager.GetString("resource60BAA929F159B36382BA489E546242AECDDE7679E2919D2A75BF22BE768927B8", resourceCulture);
            }
        }

        public static string resource24AC0BAF0663FA26D287D85C7A411562C754B719F6AE4A9185664DF085F209C9
        {
            get
            {
                return ResourceManager.GetString("resource24AC0BAF0663FA26D287D85C7A411562C754B719F6AE4A9185664DF085F209C9", resourceCulture);
            }
        }

        public static string resourceCA4C37CB4476AE2B0CBA406F2D2BA86941C15E9D3A169ED2FEB37FD0B9FE07B7
        {
            get
            {
                return ResourceManager.GetString("resourceCA4C37CB4476AE2B0CBA406F2D2BA86941C15E9D3A169ED2FEB37FD0B9FE07B7", resourceCulture);
            }
        }

        public static string resourceCF18D7D7B624CFDE1A2B3163D142488D158A0044925017B8A5A2FE8EDE14BE34
        {
            get
            {
                return ResourceManager.GetString("resourceCF18D7D7B624CFDE1A2B3163D142488D158A0044925017B8A5A2FE8EDE14BE34", resourceCulture);
            }
        }

        public static string resource4F2AF7BF207CB0A9DB12A98F3FC5B5F51C741BE79C5B0BBC1F8EAC5FECB80006
        {
            get
            {
                return ResourceManager.GetString("resource4F2AF7BF207CB0A9DB12A98F3FC5B5F51C741BE79C5B0BBC1F8EAC5FECB80006", resourceCulture);
            }
        }

        public static string resourceE370C5BA34224E071A74F1496CC524D7F352CB37EFFEFDB630F24EA01A2F2728
        {
            get
            {
                return ResourceManager.GetString("resourceE370C5BA34224E071A74F1496CC524D7F352CB37EFFEFDB630F24EA01A2F2728", resourceCulture);
            }
        }

        public static string resource25F29155430DB7F1470BE05DDCFAF689C7810094D8E3487EA136686D5501C981
        {
            get
            {
                return ResourceManager.GetString("resource25F29155430DB7F1470BE05DDCFAF689C7810094D8E3487EA136686D5501C981", resourceCulture);
            }
        }

        public static string resource9616B479A42729BFDE930361F45A3079E78340984257B54305E74264C63AA02B
        {
            get
            {
                return ResourceManager.GetString("resource9616B479A42729BFDE930361F45A3079E78340984257B54305E74264C63AA02B", resourceCulture);
            }
        }

        public static string resource4D42D91B031BB74645ECB69FCA0F75CECD99E490A9C57620E38241FAA7230F46
        {
            get
            {
                return ResourceManager.GetString("resource4D42D91B031BB74645ECB69FCA0F75CECD99E490A9C57620E38241FAA7230F46", resourceCulture);
            }
        }

        public static string resource4D7225FA41D47663185E292F7E15EB09F8C902E7C8A1045BABD19A75AE4D267D
        {
            get
            {
                return ResourceManager.GetString("resource4D7225FA41D47663185E292F7E15EB09F8C902E7C8A1045BABD19A75AE4D267D", resourceCulture);
            }
        }

        public static string resource38EA0D42396CFFA42C07A5D84F82D6707D6E05827416F784D2DD35819721265C
        {
            get
            {
                return ResourceManager.GetString("resource38EA0D42396CFFA42C07A5D84F82D6707D6E05827416F784D2DD35819721265C", resourceCulture);
            }
        }

        public static string resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30
        {
            get
            {
                return ResourceManager.GetString("resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", resourceCulture);
            }
        }

        public static string resource0CB7609B94F26CF17B2568C2D9D3572F0A35541330E7531C67D432D9643543CA
        {
            get
            {
                return ResourceManager.GetString("resource0CB7609B94F26CF17B2568C2D9D3572F0A35541330E7531C67D432D9643543CA", resourceCulture);
            }
        }

        public static string resource5BF9F6FB0C9C9E97F0946D9B70DAA1E28CFF77C19D16491856355FE7A0E3C4ED
        {
            get
            {
                return ResourceManager.GetString("resource5BF9F6FB0C9C9E97F0946D9B70DAA1E28CFF77C19D16491856355FE7A0E3C4ED", resourceCulture);
            }
        }

        public static string resourceEB6F218E77E3A57BF28465AAEF4B1AB2DA82A0852184C6C25F06D546A947E8BD
        {
            get
            {
                return ResourceManager.GetString("resourceEB6F218E77E3A57BF28465AAEF4B1AB2DA82A0852184C6C25F06D546A947E8BD", resourceCulture);
            }
        }

        public static string resource4DAB9ED3A26F1270C8BB3DAA9460A6B2092905E7B6CF060E4FD700413E54E6A7
        {
            get
            {
                return ResourceManager.GetString("resource4DAB9ED3A26F1270C8BB3DAA9460A6B2092905E7B6CF060E4FD700413E54E6A7", resourceCulture);
            }
        }

        public static string resource3DA67B0803FE55FD9EC89B149735E8DA98658ACFE0F534A22ABE904C2CF312C1
        {
            get
            {
                return ResourceManager.GetString("resource3DA67B0803FE55FD9EC89B149735E8DA98658ACFE0F534A22ABE904C2CF312C1", resourceCulture);
            }
        }

        public static string resource5ABE3FF1DF6D00EEAD535A5A26531D9499DE29F715FD37D5B42D93C643739B85
        {
            get
            {
                return ResourceManager.GetString("resource5ABE3FF1DF6D00EEAD535A5A26531D9499DE29F715FD37D5B42D93C643739B85", resourceCulture);
            }
        }

        public static string resource9EAB5AE13C339E52062AE7DDDCF94152720262E99BBF41ED2704A7C1299FDB7B
        {
            get
            {
                return ResourceManager.GetString("resource9EAB5AE13C339E52062AE7DDDCF94152720262E99BBF41ED2704A7C1299FDB7B", resourceCulture);
            }
        }

        public static string resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6
        {
            get
            {
                return ResourceManager.GetString("resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", resourceCulture);
            }
        }

        public static string resourceC70BFA1E366C01B55D18A6A632185DE1A7A9AD23469DC174598527DEB229270A
        {
            get
            {
                return ResourceManager.GetString("resourceC70BFA1E366C01B55D18A6A632185DE1A7A9AD23469DC174598527DEB229270A", resourceCulture);
            }
        }

        public static string resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50
        {
            get
            {
                return ResourceManager.GetString("resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", resourceCulture);
            }
        }

        public static string resource3FC030044D7706F435017C2FF5F0E36FBDFC3DBDF0F570AC975977F60D59A755
        {
            get
            {
                return ResourceManager.GetString("resource3FC030044D7706F435017C2FF5F0E36FBDFC3DBDF0F570AC975977F60D59A755", resourceCulture);
            }
        }

        public static string resourceAC684565C2B14138E810A13ADAAD5C47B8FCFE81D7A11738202D806CAC32ACB3
        {
            get
            {
                return ResourceManager.GetString("resourceAC684565C2B14138E810A13ADAAD5C47B8FCFE81D7A11738202D806CAC32ACB3", resourceCulture);
            }
        }

        public static string resource5BD603F9B9611146B8FBF72BA5E3D307F00BF41828283C373DF5E38894255A07
        {
            get
            {
                return ResourceManager.GetString("resource5BD603F9B9611146B8FBF72BA5E3D307F00BF41828283C373DF5E38894255A07", resourceCulture);
            }
        }

        public static string resource102B613ADDB27068D647C386C129F81E3647942C416C9E0E195265B65C12C8CB
        {
            get
            {
                return ResourceManager.GetString("resource102B613ADDB27068D647C386C129F81E3647942C416C9E0E195265B65C12C8CB", resourceCulture);
            }
        }

        public static string resourceDD824D74E421226ABD2062D17CDBE8FCB9BEE7540F0EC2A6ACA0F36725221CAA
        {
            get
            {
                return ResourceManager.GetString("resourceDD824D74E421226ABD2062D17CDBE8FCB9BEE7540F0EC2A6ACA0F36725221CAA", resourceCulture);
            }
        }

        public static string resourceB96423853B766AFC7408A8BF2C5EAD94443D8232AB19E674D2F9B7DB387E480A
        {
            get
            {
                return ResourceManager.GetString("resourceB96423853B766AFC7408A8BF2C5EAD94443D8232AB19E674D2F9B7DB387E480A", resourceCulture);
            }
        }

        public static string resource65BA63CD989424B2C970496D6F764E98D94190FFF67F22296FDAE0E4EC3FA241
        {
            get
            {
                return ResourceManager.GetString("resource65BA63CD989424B2C970496D6F764E98D94190FFF67F22296FDAE0E4EC3FA241", resourceCulture);
            }
        }

        public static string resourceFB8E7A1A3CB7B25D262793159145759E97EB540A2B61DBBDF8F58841A81CF1A8
        {
            get
            {
                return ResourceManager.GetString("resourceFB8E7A1A3CB7B25D262793159145759E97EB540A2B61DBBDF8F58841A81CF1A8", resourceCulture);
            }
        }

        public static string resourceFDD61F1A8D362D85CCE183C5BEC28E0505BBB13C1642355FDF40BE813BC0C5C3
        {
            get
            {
                return ResourceManager.GetString("resourceFDD61F1A8D362D85CCE183C5BEC28E0505BBB13C1642355FDF40BE813BC0C5C3", resourceCulture);
            }
        }

        public static string resource8AD84232E957BCBD19C8BD82F56A1558A69E31B27506012D64EC71501C491888
        {
            get
            {
                return ResourceManager.GetString("resource8AD84232E957BCBD19C8BD82F56A1558A69E31B27506012D64EC71501C491888", resourceCulture);
            }
        }

        public static string resourceC6B27A3FD1D577A699737B47FB0FE87C39952A88DE6BFB12145EDD44A9DA4033
        {
            get
            {
                return ResourceManager.GetString("resourceC6B27A3FD1D577A699737B47FB0FE87C39952A88DE6BFB12145EDD44A9DA4033", resourceCulture);
            }
        }

        public static string resourceDF0416CE1A51EC90D6ADA3C4C987ABB013B9CF0D863741C8017999F47ABF66A3
        {
            get
            {
                return ResourceManager.GetString("resourceDF0416CE1A51EC90D6ADA3C4C987ABB013B9CF0D863741C8017999F47ABF66A3", resourceCulture);
            }
        }

        public static string resourceD09D166809FC4D68AEEF68EECF6E31CFEE1035CE332390EBBF4C6BB8936C279A
        {
            get
            {
                return ResourceManager.GetString("resourceD09D166809FC4D68AEEF68EECF6E31CFEE1035CE332390EBBF4C6BB8936C279A", resourceCulture);
            }
        }

        public static string resourceD384845C54B94037815E251046188CC197FF38A59E96D16C93EF47750605F570
        {
            get
            {
                return ResourceManager.GetString("resourceD384845C54B94037815E251046188CC197FF38A59E96D16C93EF47750605F570", resourceCulture);
            }
        }

        public static string resource74FEAC5EB8D98C340FA0F81F7E684D5E240BD78A64AA10C8014E317DFB0011E6
        {
            get
            {
                return ResourceManager.GetString("resource74FEAC5EB8D98C340FA0F81F7E684D5E240BD78A64AA10C8014E317DFB0011E6", resourceCulture);
            }
        }

        public static string resource2546C17C946A21344C95B988CD0A87578C8EF442FEF75ED514AC60BAAB20ABEC
        {
            get
            {
                return ResourceManager.GetString("resource2546C17C946A21344C95B988CD0A87578C8EF442FEF75ED514AC60BAAB20ABEC", resourceCulture);
            }
        }

        public static string resource324B134F57C70C729AE3DC4D298BB451656717D70523E942C1CE667B8024EA07
        {
            get
            {
                return ResourceManager.GetString("resource324B134F57C70C729AE3DC4D298BB451656717D70523E942C1CE667B8024EA07", resourceCulture);
            }
        }

        public static string resource7394D322AB3C084ED01CF3D71A736A80077B276F83FA255729EA2268D7891AD5
        {
            get
            {
                return ResourceManager.GetString("resource7394D322AB3C084ED01CF3D71A736A80077B276F83FA255729EA2268D7891AD5", resourceCulture);
            }
        }

        public static string resource0407BCFEA10AD9D4A1687BA94AC7AA6DD365A9ED6EE366627411ABBBC80A32B4
        {
            get
            {
                return ResourceManager.GetString("resource0407BCFEA10AD9D4A1687BA94AC7AA6DD365A9ED6EE366627411ABBBC80A32B4", resourceCulture);
            }
        }

        public static string resourceFB6CB6B4A0FFDA38A0DF933EC53854AD88363E9E286849182DFAE725A6D8D51E
        {
            get
            {
                return ResourceManager.GetString("resourceFB6CB6B4A0FFDA38A0DF933EC53854AD88363E9E286849182DFAE725A6D8D51E", resourceCulture);
            }
        }

        public static string resource22D8A1651BA653B22C0501F74ECBA5220B71D1C1763B2E55DC9BAAAE9FAF1CD2
        {
            get
            {
                return ResourceManager.GetString("resource22D8A1651BA653B22C0501F74ECBA5220B71D1C1763B2E55DC9BAAAE9FAF1CD2", resourceCulture);
            }
        }

        public static string resource4763E9B4272F91686159326A88A4F77A93957A659734487DD2D4918370A32446
        {
            get
            {
                return ResourceManager.GetString("resource4763E9B4272F91686159326A88A4F77A93957A659734487DD2D4918370A32446", resourceCulture);
            }
        }

        public static string resource540DC61B937AE6A00851EE3C860BCDF333E6F5D3E2A33FA709C1F0B1A2739F27
        {
            get
            {
                return ResourceManager.GetString("resource540DC61B937AE6A00851EE3C860BCDF333E6F5D3E2A33FA709C1F0B1A2739F27", resourceCulture);
            }
        }

        public static string resource3D58D0E50F20671CDBBE6CCBAF6816150CACB6ACE6E52AA477D0629DB23C25ED
        {
            get
            {
                return ResourceManager.GetString("resource3D58D0E50F20671CDBBE6CCBAF6816150CACB6ACE6E52AA477D0629DB23C25ED", resourceCulture);
            }
        }

        public static string resource10D32B3C61EE4494454BECAC5D1832619B717873B458E80B993A49B4648840C0
        {
            get
            {
                return ResourceManager.GetString("resource10D32B3C61EE4494454BECAC5D1832619B717873B458E80B993A49B4648840C0", resourceCulture);
            }
        }

        public static string resource911DB8DF5B92161954DBBE8C8B555BE3FCAD05D833A9F6BE8FE5B721502F760B
        {
            get
            {
                return ResourceManager.GetString("resource911DB8DF5B92161954DBBE8C8B555BE3FCAD05D833A9F6BE8FE5B721502F760B", resourceCulture);
            }
        }

        public static string resource40B55176AEA7B8B5C79B6DAE42D5A9E25A695E588C381989A2DAB191566CAC51
        {
            get
            {
                return ResourceManager.GetString("resource40B55176AEA7B8B5C79B6DAE42D5A9E25A695E588C381989A2DAB191566CAC51", resourceCulture);
            }
        }

        public static string resource501AB40475F3D8ED8E01EFE7343805C578B81967238225C9A970EE2F30A9AD2B
        {
            get
            {
                return ResourceManager.GetString("resource501AB40475F3D8ED8E01EFE7343805C578B81967238225C9A970EE2F30A9AD2B", resourceCulture);
            }
        }

        public static string resource35BB5132A2E2BC9C4D1965444C4D046896588C69A4EFB54F71E7624B433B4245
        {
            get
            {
                return ResourceManager.GetString("resource35BB5132A2E2BC9C4D1965444C4D046896588C69A4EFB54F71E7624B433B4245", resourceCulture);
            }
        }

        public static string resourceE0AE9D4DE3495082ECA4311E18276C75A36B9D0395C0DC074109171F6E2CD16C
        {
            get
            {
                return ResourceManager.GetString("resourceE0AE9D4DE3495082ECA4311E18276C75A36B9D0395C0DC074109171F6E2CD16C", resourceCulture);
            }
        }

        public static string resource35DF030DE06F662A650CF6D55FC54EABD91145C2D842220696A9BF078CE9D6E7
        {
            get
            {
                return ResourceManager.GetString("resource35DF030DE06F662A650CF6D55FC54EABD91145C2D842220696A9BF078CE9D6E7", resourceCulture);
            }
        }

        public static string resource23F8ED80339D396EA4C820BE5B7C0A5CB4629B97C20D1F6101B25E9336D61A1F
        {
            get
            {
                return ResourceManager.GetString("resource23F8ED80339D396EA4C820BE5B7C0A5CB4629B97C20D1F6101B25E9336D61A1F", resourceCulture);
            }
        }

        public static string resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78
        {
            get
            {
                return ResourceManager.GetString("resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78", resourceCulture);
            }
        }

        public static string resource0B13524C960CB263C583CF9739C13A9BCE9E97A9CDF33134F78A0456C0955C21
        {
            get
            {
                return ResourceManager.GetString("resource0B13524C960CB263C583CF9739C13A9BCE9E97A9CDF33134F78A0456C0955C21", resourceCulture);
            }
        }

        public static string resourceF6DACB63AB6DAD9A926F19800875B40FC0E3937234E0FA59394986C250A6EC4B
        {
            get
            {
                return ResourceManager.GetString("resourceF6DACB63AB6DAD9A926F19800875B40FC0E3937234E0FA59394986C250A6EC4B", resourceCulture);
            }
        }

        public static string resource4674E97DB7A27A95F6CF5BA73104711E4E8FF1F241B337AF3D5B450D5590418E
        {
            get
            {
                return ResourceManager.GetString("resource4674E97DB7A27A95F6CF5BA73104711E4E8FF1F241B337AF3D5B450D5590418E", resourceCulture);
            }
        }

        public static string resource3BCAC0E19876AF30953C19CC0070D7D0E192E87BDDA0EE2F7A3E344359A516CB
        {
            get
            {
                return ResourceManager.GetString("resource3BCAC0E19876AF30953C19CC0070D7D0E192E87BDDA0EE2F7A3E344359A516CB", resourceCulture);
            }
        }

        public static string resource0749E7B55846ED10C04CD68A5A711DD69596FC96D07EF39DAAEE768BB750E012
        {
            get
            {
                return ResourceManager.GetString("resource0749E7B55846ED10C04CD68A5A711DD69596FC96D07EF39DAAEE768BB750E012", resourceCulture);
            }
        }

        public static string resourceCF64FC54C09FF5C7EC39FEB034B47ADDF2557F3FE24A2BAADEC78D265C1F223C
        {
            get
            {
                return ResourceManager.GetString("resourceCF64FC54C09FF5C7EC39FEB034B47ADDF2557F3FE24A2BAADEC78D265C1F223C", resourceCulture);
            }
        }

        public static string resource0CC66B8BF4099A718237A63D03D257A2A2F47602807D126337ACF023ABB934F2
        {
            get
            {
                return ResourceManager.GetString("resource0CC66B8BF4099A718237A63D03D257A2A2F47602807D126337ACF023ABB934F2", resourceCulture);
            }
        }

        public static string resource3F145C79CC73AF7C8DA5E470F39AA8129FF1905E74918267A24E62EB1D867B31
        {
            get
            {
                return ResourceManager.GetString("resource3F145C79CC73AF7C8DA5E470F39AA8129FF1905E74918267A24E62EB1D867B31", resourceCulture);
            }
        }

        public static string resourceCB6F1C6135F99F9DEE4CA81658B71901427BF89534DD085301340DACE57523F7
        {
            get
            {
                return ResourceManager.GetString("resourceCB6F1C6135F99F9DEE4CA81658B71901427BF89534DD085301340DACE57523F7", resourceCulture);
            }
        }

        public static string resource92442770DACB680B6DD1E8E0E2B0E705B2937B55C5BB11C63E1FD5094DA7BFF0
        {
            get
            {
                return ResourceManager.GetString("resource92442770DACB680B6DD1E8E0E2B0E705B2937B55C5BB11C63E1FD5094DA7BFF0", resourceCulture);
            }
        }

        public static string resourceE8A68D552BDDCCEEABB88B3F02B5861823C84D27F6822D43F7E4701E8BDA7E86
        {
            get
            {
                return ResourceManager.GetString("resourceE8A68D552BDDCCEEABB88B3F02B5861823C84D27F6822D43F7E4701E8BDA7E86", resourceCulture);
            }
        }

        public static string resourceA442DCFD7453FEEFF154D37175F9A1D255C028A01E2C872C971D4145A1C6B10A
        {
            get
            {
                return ResourceManager.GetString("resourceA442DCFD7453FEEFF154D37175F9A1D255C028A01E2C872C971D4145A1C6B10A", resourceCulture);
            }
        }

        public static string resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E
        {
            get
            {
                return ResourceManager.GetString("resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", resourceCulture);
            }
        }

        public static string resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132
        {
            get
            {
                return ResourceManager.GetString("resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", resourceCulture);
            }
        }

        public static string resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359
        {
            get
            {
                return ResourceManager.GetString("resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359", resourceCulture);
            }
        }

        public static string resource5CBA32966AC51479B30B89397976BDD4978652D45C4C47A9D39C518BBF3B1727
        {
            get
            {
                return ResourceManager.GetString("resource5CBA32966AC51479B30B89397976BDD4978652D45C4C47A9D39C518BBF3B1727", resourceCulture);
            }
        }

        public static string resourceB29ECC8ABACCB3129C20F14FF19B93D5B4B563974BDC6F0026678532B8247FCB
        {
            get
            {
                return ResourceManager.GetString("resourceB29ECC8ABACCB3129C20F14FF19B93D5B4B563974BDC6F0026678532B8247FCB", resourceCulture);
            }
        }

        public static string resource116D21E9331308E9F411EC9E17829A085BCA79A7F61AE77D63B0BCE166D89EEB
        {
            get
            {
                return ResourceManager.GetString("resource116D21E9331308E9F411EC9E17829A085BCA79A7F61AE77D63B0BCE166D89EEB", resourceCulture);
            }
        }

        public static string resourceF5F9ECE59CB2325C8AA5B2102C2D8D1C88DFAF581D9CAB7DD20A4CD7CB0A5647
        {
            get
            {
                return ResourceManager.GetString("resourceF5F9ECE59CB2325C8AA5B2102C2D8D1C88DFAF581D9CAB7DD20A4CD7CB0A5647", resourceCulture);
            }
        }

        public static string resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7
        {
            get
            {
                return ResourceManager.GetString("resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7", resourceCulture);
            }
        }

        public static string resourceB7A0B80C27DE37BFB577B87A2236CA7478CD5A09A292899DC1DCB733E4481D1C
        {
            get
            {
                return ResourceManager.GetString("resourceB7A0B80C27DE37BFB577B87A2236CA7478CD5A09A292899DC1DCB733E4481D1C", resourceCulture);
            }
        }

        public static string resource5CD2B9EF0E8B8ADCF6AF95DBFBB0EF37EBE13C8575EA27F6F13FFE3860A7070B
        {
            get
            {
                return ResourceManager.GetString("resource5CD2B9EF0E8B8ADCF6AF95DBFBB0EF37EBE13C8575EA27F6F13FFE3860A7070B", resourceCulture);
            }
        }

        public static string resource1FC5C2FA9A40A6145745B4B5C2740A72BBF4E67FC81FB72D6BEEEA8E3948DD26
        {
            get
            {
                return ResourceManager.GetString("resource1FC5C2FA9A40A6145745B4B5C2740A72BBF4E67FC81FB72D6BEEEA8E3948DD26", resourceCulture);
            }
        }

        public static string resourceE87A774617F19C9CFBF65EF9733DF4DB7160AFE544EDC52F688E617E99522E6D
        {
            get
            {
                return ResourceManager.GetString("resourceE87A774617F19C9CFBF65EF9733DF4DB7160AFE544EDC52F688E617E99522E6D", resourceCulture);
            }
        }

        public static string resource53A7353CBE201B5C3A45A95BC2FEAAE9275FA6683D5D0FE53CC2E1954A8DF184
        {
            get
            {
                return ResourceManager.GetString("resource53A7353CBE201B5C3A45A95BC2FEAAE9275FA6683D5D0FE53CC2E1954A8DF184", resourceCulture);
            }
        }

        public static string resource6A17C542DE3C7F7B77F61C2F678C401D03074FAED960F8E6FE45389D439FACD1
        {
            get
            {
                return ResourceManager.GetString("resource6A17C542DE3C7F7B77F61C2F678C401D03074FAED960F8E6FE45389D439FACD1", resourceCulture);
            }
        }

        public static string resource9310BE0027DD0077E290C01567544AFE981298C8D5461A11F9DAF0E9A122EC96
        {
            get
            {
                return ResourceManager.GetString("resource9310BE0027DD0077E290C01567544AFE981298C8D5461A11F9DAF0E9A122EC96", resourceCulture);
            }
        }

        public static string resource7515EC940C7119C40CBC1497D53368E28811E0A54EAE305AEE7FBB16E91CA74C
        {
            get
            {
                return ResourceManager.GetString("resource7515EC940C7119C40CBC1497D53368E28811E0A54EAE305AEE7FBB16E91CA74C", resourceCulture);
            }
        }

        public static string resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5
        {
            get
            {
                return ResourceManager.GetString("resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5", resourceCulture);
            }
        }

        public static string resource95B4F335E3AEBCB3E8C0E5F5051612A4CA729E9A7970137D52C85353639D9ED0
        {
            get
            {
                return ResourceManager.GetString("resource95B4F335E3AEBCB3E8C0E5F5051612A4CA729E9A7970137D52C85353639D9ED0", resourceCulture);
            }
        }

        public static string resource1A02CEF67B3EEDDBBAF7BE26DBB4F8ED9C3821BA55D8B9E0E8317C6CF8713A55
        {
            get
            {
                return ResourceManager.GetString("resource1A02CEF67B3EEDDBBAF7BE26DBB4F8ED9C3821BA55D8B9E0E8317C6CF8713A55", resourceCulture);
            }
        }

        public static string resource2A5F6EDDC6AFF4B2D44EF1408E02811FD70D51B0ED16781099BF03DFE3DDA8A0
        {
            get
            {
                return ResourceManager.GetString("resource2A5F6EDDC6AFF4B2D44EF1408E02811FD70D51B0ED16781099BF03DFE3DDA8A0", resourceCulture);
            }
        }

        public static string resource8572A6136E109F2DB0529A6F7ECDD3EE756AF464DB462B1637F7CE7BFE1100BD
        {
            get
            {
                return ResourceManager.GetString("resource8572A6136E109F2DB0529A6F7ECDD3EE756AF464DB462B1637F7CE7BFE1100BD", resourceCulture);
            }
        }
    }
}
