/*
 * Groups fixed string identifiers into nested static classes, one for each kind of lookup value:
 * account types and subtypes, PII redaction types, entity types, entity identifier types and GPS
 * tracker types. Each identifier is a public const string whose value is its member name without
 * the ProgrammaticId suffix, so other code can name a lookup entry through a compile-checked
 * member rather than a bare literal. There are no methods, no state and no call order; the classes
 * only hold constants. A const value is copied into each calling assembly when that assembly is
 * built, so changing a value here reaches other assemblies only after they are rebuilt.
 */
namespace SolreTro.Entities
{
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    
    
    #pragma warning disable 1591
    
    #line 229 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
    
            /// <summary>
            /// Being static, the class can't be instantiated, and its entries are read as
            /// ProgrammaticIds.Kind.NameProgrammaticId. The #line directives around each
            /// declaration make compiler diagnostics and debugger positions point into the project
            /// configuration file rather than into this file.
            /// </summary>
            public static class 
    
    #line default
    #line hidden
    
    #line 229 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
                                 ProgrammaticIds
    
    #line default
    #line hidden
    {
        
        #line 465 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        
            /// <summary>
            /// Holds a single constant, so GeneralProgrammaticId is the only account type that code
            /// can name here; any other account type string needs its own constant added in this
            /// class.
            /// </summary>
            public static class 
        
        #line default
        #line hidden
        
        #line 465 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
                                     AccountType
        
        #line default
        #line hidden
        {
            
            #line 467 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            
        #line default
        #line hidden
            
            #line 467 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
                        /// <summary>
                        /// The value is the member name minus its suffix, GeneralProgrammaticId
                        /// giving "General", which is the pattern every constant in this file
                        /// follows.
                        /// </summary>
                        public const string GeneralProgrammaticId = "General";
            
            #line default
            #line hidden
        }
        
        #line 621 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        /// <summary>
        /// Its BusinessProgrammaticId has the same value, "Business", as
        /// EntityType.BusinessProgrammaticId. A bare string therefore does not show which kind it
        /// came from, so callers must keep track of the nested class as well as the value.
        /// </summary>
        public static class AccountSubType
        
        #line default
        #line hidden
        {
            
            #line 627 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string BasicProgrammaticId = "Basic";
            
            #line default
            #line hidden
            
            #line 637 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string BusinessProgrammaticId = "Business";
            
            #line default
            #line hidden
            
            #line 647 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string PersonalProgrammaticId = "Personal";
            
            #line default
            #line hidden
            
            #line 657 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            /// <summary>
            /// Name and value match letter for letter, PreimumProgrammaticId giving "Preimum". Keep
            /// the two in step when either changes, because code binds to the name while stored or
            /// compared data carries the value.
            /// </summary>
            public const string PreimumProgrammaticId = "Preimum";
            
            #line default
            #line hidden
        }
        
        #line 809 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        /// <summary>
        /// Gives three redaction options, and NoneProgrammaticId lets no redaction be written as
        /// the explicit string "None" rather than as a null or absent value.
        /// </summary>
        public static class PiiRedactionType
        
        #line default
        #line hidden
        {
            
            #line 819 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string AccountNumbersProgrammaticId = "AccountNumbers";
            
            #line default
            #line hidden
            
            #line 827 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string NoneProgrammaticId = "None";
            
            #line default
            #line hidden
            
            #line 837 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            /// <summary>
            /// The value is "SSN", not "AdditionalSSN", so it does not compare equal to
            /// EntityIdentifierType.AdditionalSSNProgrammaticId.
            /// </summary>
            public const string SSNProgrammaticId = "SSN";
            
            #line default
            #line hidden
        }
        
        #line 850 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        public static class EntityType
        
        #line default
        #line hidden
        {
            
            #line 856 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string AccountProgrammaticId = "Account";
            
            #line default
            #line hidden
            
            #line 864 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string AddressProgrammaticId = "Address";
            
            #line default
            #line hidden
            
            #line 872 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string BoatProgrammaticId = "Boat";
            
            #line default
            #line hidden
            
            #line 880 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string BusinessProgrammaticId = "Business";
            
            #line default
            #line hidden
            
            #line 888 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string DeviceIDProgrammaticId = "DeviceID";
            
            #line default
            #line hidden
            
            #line 896 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string EmailProgrammaticId = "Email";
            
            #line default
            #line hidden
            
            #line 904 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string IMEIProgrammaticId = "IMEI";
            
            #line default
            #line hidden
            
            #line 912 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string IPAddressProgrammaticId = "IPAddress";
            
            #line default
            #line hidden
            
            #line 920 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string OtherEntityProgrammaticId = "OtherEntity";
            
            #line default
            #line hidden
            
            #line 928 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            /// <summary>
            /// "PGPKey" is a prefix of the next value, "PGPKeyID", so prefix or StartsWith matching
            /// would confuse the two; only a whole-string comparison tells them apart.
            /// </summary>
            public const string PGPKeyProgrammaticId = "PGPKey";
            
            #line default
            #line hidden
            
            #line 936 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string PGPKeyIDProgrammaticId = "PGPKeyID";
            
            #line default
            #line hidden
            
            #line 944 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string PersonProgrammaticId = "Person";
            
            #line default
            #line hidden
            
            #line 952 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string PhoneNumberProgrammaticId = "PhoneNumber";
            
            #line default
            #line hidden
            
            #line 960 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string PlaneProgrammaticId = "Plane";
            
            #line default
            #line hidden
            
            #line 968 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string UserHandleProgrammaticId = "UserHandle";
            
            #line default
            #line hidden
            
            #line 976 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            /// <summary>
            /// "Vehicle" is spelled differently from GpsTrackerType.VehichleProgrammaticId
            /// ("Vehichle"), so an exact string comparison between the two never matches.
            /// </summary>
            public const string VehicleProgrammaticId = "Vehicle";
            
            #line default
            #line hidden
            
            #line 984 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string VirtualCurrencyAddressProgrammaticId = "VirtualCurrencyAddress";
            
            #line default
            #line hidden
            
            #line 992 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string WalletIDProgrammaticId = "WalletID";
            
            #line default
            #line hidden
            
            #line 1000 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string WebAddressProgrammaticId = "WebAddress";
            
            #line default
            #line hidden
        }
        
        #line 1013 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        /// <summary>
        /// Holds fifteen identifier kinds. None of their values is repeated in any other nested
        /// class, so within this file each of them is unique.
        /// </summary>
        public static class EntityIdentifierType
        
        #line default
        #line hidden
        {
            
            #line 1019 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string AdditionalDOBProgrammaticId = "AdditionalDOB";
            
            #line default
            #line hidden
            
            #line 1027 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            /// <summary>
            /// The value "AdditionalSSN" differs from PiiRedactionType.SSNProgrammaticId ("SSN"),
            /// so neither constant can stand in for the other in a comparison.
            /// </summary>
            public const string AdditionalSSNProgrammaticId = "AdditionalSSN";
            
            #line default
            #line hidden
            
            #line 1035 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string CitizenshipProgrammaticId = "Citizenship";
            
            #line default
            #line hidden
            
            #line 1043 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string ColorProgrammaticId = "Color";
            
            #line default
            #line hidden
            
            #line 1051 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string EyeColorProgrammaticId = "EyeColor";
            
            #line default
            #line hidden
            
            #line 1059 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string HairColorProgrammaticId = "HairColor";
            
            #line default
            #line hidden
            
            #line 1067 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string HeightProgrammaticId = "Height";
            
            #line default
            #line hidden
            
            #line 1075 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string LicensePlateProgrammaticId = "LicensePlate";
            
            #line default
            #line hidden
            
            #line 1083 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string MakeProgrammaticId = "Make";
            
            #line default
            #line hidden
            
            #line 1091 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            /// <summary>
            /// Name and value match exactly, ModleProgrammaticId giving "Modle". Any stored data or
            /// comparison that uses this constant depends on that exact spelling.
            /// </summary>
            public const string ModleProgrammaticId = "Modle";
            
            #line default
            #line hidden
            
            #line 1099 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string ScarsProgrammaticId = "Scars";
            
            #line default
            #line hidden
            
            #line 1107 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string SexProgrammaticId = "Sex";
            
            #line default
            #line hidden
            
            #line 1115 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            /// <summary>
            /// Name and value match exactly, TatoosProgrammaticId giving "Tatoos". Code elsewhere
            /// that refers to this kind with a literal must use the same spelling to compare equal.
            /// </summary>
            public const string TatoosProgrammaticId = "Tatoos";
            
            #line default
            #line hidden
            
            #line 1123 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string WeightProgrammaticId = "Weight";
            
            #line default
            #line hidden
            
            #line 1131 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string YearProgrammaticId = "Year";
            
            #line default
            #line hidden
        }
        
        #line 1141 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        /// <summary>
        /// Holds four tracker kinds. Three of their values, "Boat", "Person" and "Plane", are
        /// identical to constants in EntityType, so string comparisons between these two classes
        /// match for those three entries.
        /// </summary>
        public static class GpsTrackerType
        
        #line default
        #line hidden
        {
            
            #line 1147 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            /// <summary>
            /// Compares equal to EntityType.BoatProgrammaticId because both are the string "Boat",
            /// even though they are separate constants in separate classes.
            /// </summary>
            public const string BoatProgrammaticId = "Boat";
            
            #line default
            #line hidden
            
            #line 1155 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string PersonProgrammaticId = "Person";
            
            #line default
            #line hidden
            
            #line 1163 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            public const string PlaneProgrammaticId = "Plane";
            
            #line default
            #line hidden
            
            #line 1171 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
            /// <summary>
            /// The value "Vehichle" matches neither EntityType.VehicleProgrammaticId ("Vehicle")
            /// nor any other constant in this file. Code that maps a tracker type to an entity type
            /// by string equality would find no match for this entry.
            /// </summary>
            public const string VehichleProgrammaticId = "Vehichle";
            
            #line default
            #line hidden
        }
    }
}
