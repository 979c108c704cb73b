/*
 * Default import result. The three collections start as empty lists, so callers can add to them
 * without null checks. ObjectType starts as null and the counts start at zero until they are set.
 */
using System.Collections.Generic;
using SolreTro.DataTypes;

namespace SolreTro.Platform.Data
{
    public class ImportResult : IImportResult
    {
        public ICollection<IKeyedObjectBase> Imported { get; set; } = new List<IKeyedObjectBase>();
        public ICollection<IKeyedObjectBase> ValidationIssuesObjects { get; set; } = new List<IKeyedObjectBase>();

        public ICollection<object> ViewModelBaseIssues { get; set; } = new List<object>();

        public string ObjectType { get; set; }
        public int NumberImported { get; set; }
        public int NumberValidationErrors { get; set; }
        public int ViewModelBaseErrors { get; set; }
    }
}
