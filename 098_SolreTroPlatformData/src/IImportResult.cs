/*
 * Contract for the outcome of importing one object type: the objects imported, the objects with
 * validation issues, and the created rows that weren't keyed objects, plus count fields for each.
 */
using System.Collections.Generic;
using SolreTro.DataTypes;

namespace SolreTro.Platform.Data
{
    public interface IImportResult
    {
        ICollection<IKeyedObjectBase> Imported { get; set; }
        ICollection<IKeyedObjectBase> ValidationIssuesObjects { get; set; }
        ICollection<object> ViewModelBaseIssues { get; set; }
        string ObjectType { get; set; }
        int NumberImported { get; set; }
        int NumberValidationErrors { get; set; }
        int ViewModelBaseErrors { get; set; }
    }
}
