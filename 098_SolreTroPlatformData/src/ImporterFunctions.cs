using System;
using System.Data;

namespace SolreTro.Platform.Data
{
    /// <summary>
    /// Helpers for inspecting imported data rows.
    /// </summary>
    public static class ImporterFunctions
    {
        /// <summary>
        /// The are all columns empty.
        /// </summary>
        /// <param name="dr">The dr.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        public static bool AreAllColumnsEmpty(this DataRow dr)
        {
            if (dr == null)
            {
                return true;
            }

            foreach (var value in dr.ItemArray)
            {
                // An empty string counts as content, so rows of blank strings are not skipped.
                if (value != null && value.GetType() != typeof(DBNull))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
