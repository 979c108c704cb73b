/*
 * Declares a contract to append metadata items to named per-project lists and read lists back.
 */
using System;
using SolreTro.DataTypes;

namespace SolreTro.Project.Windows;

public interface IMetadataManager
{
    void AddToList(Guid projectId, string listName, IMetadataItem metadataItem);
    System.Collections.IEnumerable GetList(Guid enterpriseId, string projectTypeName, Guid? projectId, string listName);
}
