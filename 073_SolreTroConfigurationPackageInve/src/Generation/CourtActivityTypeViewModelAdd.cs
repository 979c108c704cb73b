/*
 * Builds the fixed set of court activity types (Indictment, Trial, Information, Sentencing) as
 * view models and registers them under the name "CourtActivityType". It follows the same steps as
 * the attachment-type list: create an empty observable collection, pass it to CreateList, add each
 * entry, then return that collection.
 */
namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Generation;
public static class CourtActivityTypeViewModelAdd
{
    public static System.Collections.Generic.IEnumerable<CourtActivityTypeViewModel> AddMetadata(this SolreTro.DataTypes.IMetadata metadata)
    {
        // The collection is handed to CreateList before the four entries are added, so the
        // returned instance and the one given to CreateList are the same object.
        System.Collections.ObjectModel.ObservableCollection<CourtActivityTypeViewModel> __newItems = new System.Collections.ObjectModel.ObservableCollection<CourtActivityTypeViewModel>();
        metadata.CreateList<CourtActivityTypeViewModel>("CourtActivityType", __newItems);
        {
            CourtActivityTypeViewModel __o = CourtActivityTypeViewModel.CreateWithDefaults();
            __o.ProgrammaticId = "Indictment";
            // ProgrammaticId is a fixed literal, while Description is read from the
            // Properties.Strings resource class each time this method runs.
            __o.Description = Properties.Strings.resourceFE1ACC8294507C21678EDFE94D617A12CD29BA6ADB632ECF8DD4BCA7FB0B4C11;
            __newItems.Add(__o);
        }
        {
            CourtActivityTypeViewModel __o = CourtActivityTypeViewModel.CreateWithDefaults();
            __o.ProgrammaticId = "Trial";
            __o.Description = Properties.Strings.resource98A66E9745C9CB5E5FDD92F61D20D803EEE090F81FCE7DA85E5F2B55EF0DA147;
            __newItems.Add(__o);
        }
        {
            CourtActivityTypeViewModel __o = CourtActivityTypeViewModel.CreateWithDefaults();
            __o.ProgrammaticId = "Information";
            __o.Description = Properties.Strings.resource1CB0BA125F84C982B00BA3639CDFB2CEE6B70F94B5E0115C045FEF607AF4F216;
            __newItems.Add(__o);
        }
        {
            CourtActivityTypeViewModel __o = CourtActivityTypeViewModel.CreateWithDefaults();
            __o.ProgrammaticId = "Sentencing";
            __o.Description = Properties.Strings.resource8151CA012F13A55B1DA19C187508A7DB5279B8DEFE45222961C0170799C1ED79;
            __newItems.Add(__o);
        }

        return __newItems;
    }
}
