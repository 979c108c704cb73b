/*
 * Creates the action-item priority entries Low, Medium and High as view models with localized
 * descriptions, and registers their collection with the metadata under "ActionItemPriority". The
 * collection is passed to CreateList while still empty, filled afterwards, then returned.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SolreTro.DataTypes;

namespace SolreTro.Project.ViewModel.Generation;

public static class ActionItemPriorityViewModelAdd
{
  public static IEnumerable<ActionItemPriorityViewModel> AddMetadata(this IMetadata metadata)
  {
    ObservableCollection<ActionItemPriorityViewModel> list = new();

    metadata.CreateList<ActionItemPriorityViewModel>("ActionItemPriority", list);

    ActionItemPriorityViewModel item;

    // Each entry starts from CreateWithDefaults before its identifier and description are set; the
    // Add order fixes the list order.
    item = ActionItemPriorityViewModel.CreateWithDefaults();
    item.ProgrammaticId = "Low";
    item.Description = Project.Properties.Strings.resourceF793DE205EAD5AC302C4A1627829DEA41F176B1068B993A32373FC869918374B;
    list.Add(item);

    item = ActionItemPriorityViewModel.CreateWithDefaults();
    item.ProgrammaticId = "Medium";
    item.Description = Project.Properties.Strings.resource8E588CD187741F1CD76F5FAB77B7208782A8C21D764CE7D7A4CF3AC4E0968873;
    list.Add(item);

    item = ActionItemPriorityViewModel.CreateWithDefaults();
    item.ProgrammaticId = "High";
    item.Description = Project.Properties.Strings.resourceC4EBC6D4A5832CD9415F906AD03661110C705A72381C8B8B145761D02E2DD23A;
    list.Add(item);

    return list;
  }
}
