// SolreTro.UserActivity Module


namespace SolreTro.UserActivity
{
    public static class ProgrammaticIds
    {
        /// <summary>
        /// Four constant string identifiers for hour types; each value is its constant's name
        /// without the ProgrammaticId suffix.
        /// </summary>
        public static class UserTimeHourType
        {
            public const string AnnualLeaveProgrammaticId = "AnnualLeave";
            public const string OvertimeProgrammaticId = "Overtime";
            public const string SickLeaveProgrammaticId = "SickLeave";
            public const string StandardProgrammaticId = "Standard";
        }
    }
}
