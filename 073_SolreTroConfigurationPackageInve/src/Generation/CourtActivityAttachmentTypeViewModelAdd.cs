/*
 * Builds the fixed set of court activity attachment types as view models and registers them with a
 * metadata object under the name "CourtActivityAttachmentType". The extension method creates an
 * empty observable collection and hands it to CreateList. It then fills that collection with four
 * entries and returns the same instance.
 */
namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Generation;
public static class CourtActivityAttachmentTypeViewModelAdd
{
    public static System.Collections.Generic.IEnumerable<CourtActivityAttachmentTypeViewModel> AddMetadata(this SolreTro.DataTypes.IMetadata metadata)
    {
        // The collection is passed to CreateList while still empty, and entries are added
        // afterwards; the caller gets back this same instance, with entries in the order added.
        System.Collections.ObjectModel.ObservableCollection<CourtActivityAttachmentTypeViewModel> __newItems = new System.Collections.ObjectModel.ObservableCollection<CourtActivityAttachmentTypeViewModel>();
        metadata.CreateList<CourtActivityAttachmentTypeViewModel>("CourtActivityAttachmentType", __newItems);
        {
            // Each entry starts from CreateWithDefaults and only ProgrammaticId and Description
            // are overwritten; the braces scope __o so every block can declare it again.
            CourtActivityAttachmentTypeViewModel __o = CourtActivityAttachmentTypeViewModel.CreateWithDefaults();
            __o.ProgrammaticId = "Affidavit";
            __o.Description = Properties.Strings.resourceA889F5D3E00EF0065A0C10689CD26BB8EDB9D0A4AB0019B04C7C1746A5E5B6FB;
            __newItems.Add(__o);
        }
        {
            CourtActivityAttachmentTypeViewModel __o = CourtActivityAttachmentTypeViewModel.CreateWithDefaults();
            __o.ProgrammaticId = "SearchWarrant";
            __o.Description = Properties.Strings.resourceCFC702DB6F415014F3B0481FE62EC24EFC3C1621D0597BBBE96B823F39C431B6;
            __newItems.Add(__o);
        }
        {
            CourtActivityAttachmentTypeViewModel __o = CourtActivityAttachmentTypeViewModel.CreateWithDefaults();
            __o.ProgrammaticId = "ArrestWarrant";
            __o.Description = Properties.Strings.resource748E0C8FC790652976997024264CAACFBD49C68B3F6DF256124DC852BCC4B112;
            __newItems.Add(__o);
        }
        {
            CourtActivityAttachmentTypeViewModel __o = CourtActivityAttachmentTypeViewModel.CreateWithDefaults();
            __o.ProgrammaticId = "SeizureWarrant";
            __o.Description = Properties.Strings.resource010913C176C9495F75A2F0A3053744115CCEDC59B18E46F69FF356029BF1703B;
            __newItems.Add(__o);
        }

        return __newItems;
    }
}
