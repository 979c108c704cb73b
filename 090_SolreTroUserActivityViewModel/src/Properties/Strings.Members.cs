/*
 * Exposes localized strings as static read-only properties whose names are their resource keys,
 * with the key given again as a literal to ResourceManager.GetString. Every getter looks the
 * string up anew in resourceCulture on each read, so a change of culture shows on the next read.
 * The class is partial and shares ResourceManager and resourceCulture with the rest of Strings.
 */
namespace SolreTro.UserActivity.ViewModel.Properties
{
    /// <summary>
    /// The strings that the view models name by their resource key.
    /// </summary>
    public partial class Strings
    {
        /// <summary>
        /// The literal passed to GetString must match both this property name and an entry in the
        /// resource file; if no entry has that key, GetString returns null rather than throwing.
        /// </summary>
        public static string resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA
        {
            get
            {
                // When resourceCulture is null, ResourceManager uses the current thread's UI
                // culture and falls back to the neutral resources when that culture has no entry
                // for the key.
                return ResourceManager.GetString("resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA", resourceCulture);
            }
        }

        public static string resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0
        {
            get
            {
                return ResourceManager.GetString("resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", resourceCulture);
            }
        }

        /// <summary>
        /// The properties stand in ascending order of their keys, so a new key is placed by its
        /// sort position.
        /// </summary>
        public static string resource0FA7D9490DE843EB096BEA5698C9BEF995CF2493D724BA528F2CEF5780A784B3
        {
            get
            {
                return ResourceManager.GetString("resource0FA7D9490DE843EB096BEA5698C9BEF995CF2493D724BA528F2CEF5780A784B3", resourceCulture);
            }
        }

        public static string resource13AA6266FF86BE886CD98205D4E79466D9D8CC8ECC79CE09803DD761B6F5E583
        {
            get
            {
                return ResourceManager.GetString("resource13AA6266FF86BE886CD98205D4E79466D9D8CC8ECC79CE09803DD761B6F5E583", resourceCulture);
            }
        }

        public static string resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27
        {
            get
            {
                return ResourceManager.GetString("resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", resourceCulture);
            }
        }

        public static string resource1A901379C3D5B7D3C19AAEE40C01480060AB7099936F1C6757AB6209D5B41E77
        {
            get
            {
                return ResourceManager.GetString("resource1A901379C3D5B7D3C19AAEE40C01480060AB7099936F1C6757AB6209D5B41E77", resourceCulture);
            }
        }

        public static string resource1BF43724986AEAC7207C557772573D69BDB73007E9C50388FFDE00594C87F1D1
        {
            get
            {
                return ResourceManager.GetString("resource1BF43724986AEAC7207C557772573D69BDB73007E9C50388FFDE00594C87F1D1", resourceCulture);
            }
        }

        public static string resource1FD0397C6360D19F1B938928B243CBB9601E8F6E4CA47D9EA01F1337AEFC7CBF
        {
            get
            {
                return ResourceManager.GetString("resource1FD0397C6360D19F1B938928B243CBB9601E8F6E4CA47D9EA01F1337AEFC7CBF", resourceCulture);
            }
        }

        public static string resource21E8492938ABC179410C21F3598F141C4C59A8BF2D3B4E475B7D83E10ADFC00F
        {
            get
            {
                return ResourceManager.GetString("resource21E8492938ABC179410C21F3598F141C4C59A8BF2D3B4E475B7D83E10ADFC00F", resourceCulture);
            }
        }

        public static string resource2382F14D03883E943D3FC91F512BA13FD2D98BD457C09997B55331A02C255C04
        {
            get
            {
                return ResourceManager.GetString("resource2382F14D03883E943D3FC91F512BA13FD2D98BD457C09997B55331A02C255C04", resourceCulture);
            }
        }

        public static string resource271189AE389A39D79C24CD43CEE7E86F57B7543BD1AEBE14817EA8981CFDFCDE
        {
            get
            {
                return ResourceManager.GetString("resource271189AE389A39D79C24CD43CEE7E86F57B7543BD1AEBE14817EA8981CFDFCDE", resourceCulture);
            }
        }

        public static string resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468
        {
            get
            {
                return ResourceManager.GetString("resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", resourceCulture);
            }
        }

        public static string resource3579D774A08CC2E7D4B05BF3020AB7AD2541A9184B2161ADFEE952437FD855AA
        {
            get
            {
                return ResourceManager.GetString("resource3579D774A08CC2E7D4B05BF3020AB7AD2541A9184B2161ADFEE952437FD855AA", resourceCulture);
            }
        }

        public static string resource383F347AB9CEC41F2AF4AA3EC2D2EE5D7F2AC792D39EB5F06A6E4E75D3578E4F
        {
            get
            {
                return ResourceManager.GetString("resource383F347AB9CEC41F2AF4AA3EC2D2EE5D7F2AC792D39EB5F06A6E4E75D3578E4F", resourceCulture);
            }
        }

        public static string resource3CD8120F72CE3D80EF3BE693CB63D64AC62DEF95C7FEEABCC10ADEE91D816D52
        {
            get
            {
                return ResourceManager.GetString("resource3CD8120F72CE3D80EF3BE693CB63D64AC62DEF95C7FEEABCC10ADEE91D816D52", resourceCulture);
            }
        }

        public static string resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4
        {
            get
            {
                return ResourceManager.GetString("resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", resourceCulture);
            }
        }

        public static string resource4517C586BF37116DFE7B3DF56FDEE7FB032B99223E273B9DCC44AA024E436C3F
        {
            get
            {
                return ResourceManager.GetString("resource4517C586BF37116DFE7B3DF56FDEE7FB032B99223E273B9DCC44AA024E436C3F", resourceCulture);
            }
        }

        public static string resource48BCCDDD89A99414C212CAE04A043924CF8F4CB823CC20E180443972D065461E
        {
            get
            {
                return ResourceManager.GetString("resource48BCCDDD89A99414C212CAE04A043924CF8F4CB823CC20E180443972D065461E", resourceCulture);
            }
        }

        public static string resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA
        {
            get
            {
                return ResourceManager.GetString("resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", resourceCulture);
            }
        }

        public static string resource6D2081BC975BBBD26E9C09C803D3A8E5287D441EB43CB3991055BCDD71B567DD
        {
            get
            {
                return ResourceManager.GetString("resource6D2081BC975BBBD26E9C09C803D3A8E5287D441EB43CB3991055BCDD71B567DD", resourceCulture);
            }
        }

        public static string resource723A9483703B65BBE5988F700A267D30C9B4CED76F24030097114BC76BF75E60
        {
            get
            {
                return ResourceManager.GetString("resource723A9483703B65BBE5988F700A267D30C9B4CED76F24030097114BC76BF75E60", resourceCulture);
            }
        }

        public static string resource87CC17F85A6A3B00D3F4C6F7DF129565A9759DBFFE15920D4EDC7FC898F699EF
        {
            get
            {
                return ResourceManager.GetString("resource87CC17F85A6A3B00D3F4C6F7DF129565A9759DBFFE15920D4EDC7FC898F699EF", resourceCulture);
            }
        }

        public static string resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E
        {
            get
            {
                return ResourceManager.GetString("resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", resourceCulture);
            }
        }

        public static string resource9D2FE6B4F4EF4D8D287D02CA7180E79C676D51080DCE2E8D5372FC9FA59C8363
        {
            get
            {
                return ResourceManager.GetString("resource9D2FE6B4F4EF4D8D287D02CA7180E79C676D51080DCE2E8D5372FC9FA59C8363", resourceCulture);
            }
        }

        public static string resource9DA6C9A66BCFA8551E1D1D5FBC6BCD27DF5C85B19DCE632FB30C480F7D9767CF
        {
            get
            {
                return ResourceManager.GetString("resource9DA6C9A66BCFA8551E1D1D5FBC6BCD27DF5C85B19DCE632FB30C480F7D9767CF", resourceCulture);
            }
        }

        public static string resourceA6F5B78855059F96AC0DB70456AC1DDE364E54FFEBFAC7831F307B804971EBFF
        {
            get
            {
                return ResourceManager.GetString("resourceA6F5B78855059F96AC0DB70456AC1DDE364E54FFEBFAC7831F307B804971EBFF", resourceCulture);
            }
        }

        public static string resourceAB9DB1EB54C022B689AD72AEF3708A1BCB1E875CDEFA930D0A94ACF140948A89
        {
            get
            {
                return ResourceManager.GetString("resourceAB9DB1EB54C022B689AD72AEF3708A1BCB1E875CDEFA930D0A94ACF140948A89", resourceCulture);
            }
        }

        public static string resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044
        {
            get
            {
                return ResourceManager.GetString("resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", resourceCulture);
            }
        }

        public static string resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132
        {
            get
            {
                return ResourceManager.GetString("resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", resourceCulture);
            }
        }

        public static string resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E
        {
            get
            {
                return ResourceManager.GetString("resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", resourceCulture);
            }
        }

        public static string resourceDCE7B88DB017DC5644EA45242920BE1C89D82D37604DA8178418E1C0F314BFE9
        {
            get
            {
                return ResourceManager.GetString("resourceDCE7B88DB017DC5644EA45242920BE1C89D82D37604DA8178418E1C0F314BFE9", resourceCulture);
            }
        }

        public static string resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120
        {
            get
            {
                return ResourceManager.GetString("resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", resourceCulture);
            }
        }

        public static string resourceE9342ED2F2C110558DBF70589229147475E280242B23A19B0CD6F5856A90EE4D
        {
            get
            {
                return ResourceManager.GetString("resourceE9342ED2F2C110558DBF70589229147475E280242B23A19B0CD6F5856A90EE4D", resourceCulture);
            }
        }

        public static string resourceF82F27FF6E4494B76E368DD66612A49EEB1511E4B1E0485E8732DE5AEF492F08
        {
            get
            {
                return ResourceManager.GetString("resourceF82F27FF6E4494B76E368DD66612A49EEB1511E4B1E0485E8732DE5AEF492F08", resourceCulture);
            }
        }

        public static string resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1
        {
            get
            {
                return ResourceManager.GetString("resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", resourceCulture);
            }
        }

        /// <summary>
        /// Nothing here caches a value: each read is a fresh ResourceManager lookup, so callers
        /// that read a string often can keep the result.
        /// </summary>
        public static string resourceFA9D57BFDA73E2E3EE49A3275E73FF6BC305E7670655FA3F74034CDD401F61BC
        {
            get
            {
                return ResourceManager.GetString("resourceFA9D57BFDA73E2E3EE49A3275E73FF6BC305E7670655FA3F74034CDD401F61BC", resourceCulture);
            }
        }

        public static string resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF
        {
            get
            {
                return ResourceManager.GetString("resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", resourceCulture);
            }
        }
    }
}
