/*
 * Groups currency codes under a nested class, so references read
 * ProgrammaticIds.Currency.USDProgrammaticId and carry the group name with them. Each value is the
 * three upper-case letters that open its constant's name. Nothing here keeps state or runs logic.
 * As const fields, the values are copied into each calling assembly at its compile time, so a
 * changed value reaches callers only once they are recompiled.
 */
namespace SolreTro.DataTypes
{
    /// <summary>
    /// Static outer container whose only member is the nested Currency class.
    /// </summary>
    public static class ProgrammaticIds
    {
        /// <summary>
        /// Declares the same 97 constant names and values, in the same order, as CurrencyCodes. The
        /// two lists are separate declarations, so an edit to one does not appear in the other.
        /// Values taken from either still compare equal today because the strings match.
        /// </summary>
        public static class Currency
        {
            /// <summary>
            /// The order follows no alphabet, so search by name. A value equal to the name's
            /// three-letter prefix keeps the rule every entry follows; for example,
            /// ALLProgrammaticId holds "ALL".
            /// </summary>
            public const string ALLProgrammaticId = "ALL";
            public const string DZDProgrammaticId = "DZD";
            public const string ARSProgrammaticId = "ARS";
            public const string AUDProgrammaticId = "AUD";
            public const string BHDProgrammaticId = "BHD";
            public const string BDTProgrammaticId = "BDT";
            public const string AMDProgrammaticId = "AMD";
            public const string BOBProgrammaticId = "BOB";
            public const string BZDProgrammaticId = "BZD";
            public const string BNDProgrammaticId = "BND";
            public const string KHRProgrammaticId = "KHR";
            public const string CADProgrammaticId = "CAD";
            public const string LKRProgrammaticId = "LKR";
            public const string CLPProgrammaticId = "CLP";
            public const string CNYProgrammaticId = "CNY";
            public const string COPProgrammaticId = "COP";
            public const string CRCProgrammaticId = "CRC";
            public const string HRKProgrammaticId = "HRK";
            public const string CZKProgrammaticId = "CZK";
            public const string DKKProgrammaticId = "DKK";
            public const string DOPProgrammaticId = "DOP";
            public const string ETBProgrammaticId = "ETB";
            public const string GTQProgrammaticId = "GTQ";
            public const string HNLProgrammaticId = "HNL";
            public const string HKDProgrammaticId = "HKD";
            public const string HUFProgrammaticId = "HUF";
            public const string ISKProgrammaticId = "ISK";
            public const string INRProgrammaticId = "INR";
            public const string IDRProgrammaticId = "IDR";
            public const string IRRProgrammaticId = "IRR";
            public const string IQDProgrammaticId = "IQD";
            public const string ILSProgrammaticId = "ILS";
            public const string JMDProgrammaticId = "JMD";
            public const string JPYProgrammaticId = "JPY";
            public const string KZTProgrammaticId = "KZT";
            public const string JODProgrammaticId = "JOD";
            public const string KESProgrammaticId = "KES";
            public const string KRWProgrammaticId = "KRW";
            public const string KWDProgrammaticId = "KWD";
            public const string KGSProgrammaticId = "KGS";
            public const string LAKProgrammaticId = "LAK";
            public const string LBPProgrammaticId = "LBP";
            public const string LYDProgrammaticId = "LYD";
            public const string MOPProgrammaticId = "MOP";
            public const string MYRProgrammaticId = "MYR";
            public const string MVRProgrammaticId = "MVR";
            public const string MXNProgrammaticId = "MXN";
            public const string MNTProgrammaticId = "MNT";
            public const string MADProgrammaticId = "MAD";
            public const string OMRProgrammaticId = "OMR";
            public const string NPRProgrammaticId = "NPR";
            public const string NZDProgrammaticId = "NZD";
            public const string NIOProgrammaticId = "NIO";
            public const string NOKProgrammaticId = "NOK";
            public const string PKRProgrammaticId = "PKR";
            public const string PABProgrammaticId = "PAB";
            public const string PYGProgrammaticId = "PYG";
            public const string PENProgrammaticId = "PEN";
            public const string PHPProgrammaticId = "PHP";
            public const string QARProgrammaticId = "QAR";
            public const string RUBProgrammaticId = "RUB";
            public const string RWFProgrammaticId = "RWF";
            public const string SARProgrammaticId = "SAR";
            public const string SGDProgrammaticId = "SGD";
            public const string VNDProgrammaticId = "VND";
            public const string ZARProgrammaticId = "ZAR";
            public const string SEKProgrammaticId = "SEK";
            public const string CHFProgrammaticId = "CHF";
            public const string SYPProgrammaticId = "SYP";
            public const string THBProgrammaticId = "THB";
            public const string TTDProgrammaticId = "TTD";
            public const string AEDProgrammaticId = "AED";
            public const string TNDProgrammaticId = "TND";
            public const string MKDProgrammaticId = "MKD";
            public const string EGPProgrammaticId = "EGP";
            public const string GBPProgrammaticId = "GBP";
            /// <summary>
            /// Values are upper-case and C# string equality is case-sensitive, so "usd" ==
            /// USDProgrammaticId is false unless case is normalized or a case-insensitive comparer
            /// is used.
            /// </summary>
            public const string USDProgrammaticId = "USD";
            public const string UYUProgrammaticId = "UYU";
            public const string UZSProgrammaticId = "UZS";
            public const string YERProgrammaticId = "YER";
            public const string TWDProgrammaticId = "TWD";
            public const string VESProgrammaticId = "VES";
            public const string RSDProgrammaticId = "RSD";
            public const string AZNProgrammaticId = "AZN";
            public const string RONProgrammaticId = "RON";
            public const string TRYProgrammaticId = "TRY";
            public const string XOFProgrammaticId = "XOF";
            public const string AFNProgrammaticId = "AFN";
            public const string TJSProgrammaticId = "TJS";
            public const string BGNProgrammaticId = "BGN";
            public const string BAMProgrammaticId = "BAM";
            public const string EURProgrammaticId = "EUR";
            public const string UAHProgrammaticId = "UAH";
            public const string GELProgrammaticId = "GEL";
            public const string PLNProgrammaticId = "PLN";
            public const string BRLProgrammaticId = "BRL";
            /// <summary>
            /// BTC is not an ISO 4217 code, so a consumer can't assume every value here is one.
            /// </summary>
            public const string BTCProgrammaticId = "BTC";
        }
    }
}
