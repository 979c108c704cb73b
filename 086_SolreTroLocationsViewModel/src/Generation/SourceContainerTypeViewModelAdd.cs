/*
 * Builds the fixed set of source container types as view models. It creates one
 * ObservableCollection, hands it to metadata.CreateList under "SourceContainerType", then fills it
 * with four entries and returns it. Each entry starts from CreateWithDefaults and gets only a
 * programmatic id and a description from the Strings resources. The collection keeps the add
 * order: Envelope, Bag, Folder, Binder.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SolreTro.DataTypes;
using System.Collections;

namespace SolreTro.Locations.ViewModel.Generation
{
    public static class SourceContainerTypeViewModelAdd
    {
        public static IEnumerable<SourceContainerTypeViewModel> AddMetadata(this IMetadata metadata)
        {
            ObservableCollection<SourceContainerTypeViewModel> LockContainerTypes = new ObservableCollection<SourceContainerTypeViewModel>();
            // The collection is passed while it is still empty. The four adds below go into this
            // same instance, which the method also returns.
            metadata.CreateList("SourceContainerType", LockContainerTypes);

            //Envelope
            SourceContainerTypeViewModel containerType = SourceContainerTypeViewModel.CreateWithDefaults();
            containerType.ProgrammaticId = "Envelope";
            containerType.Description = SolreTro.Locations.Properties.Strings.resource47A1436C7090CFB59614A6BEE2C6EF99043CDDCEDA2B6DF9D996427F6E42077D;
            LockContainerTypes.Add(containerType);

            //Bag
            containerType = SourceContainerTypeViewModel.CreateWithDefaults();
            containerType.ProgrammaticId = "Bag";
            containerType.Description = SolreTro.Locations.Properties.Strings.resourceB053C961F2ACB0B9754C29A8F3131F728765DE82C55818B3794A5C266E4E2BC8;
            LockContainerTypes.Add(containerType);

            //Folder
            containerType = SourceContainerTypeViewModel.CreateWithDefaults();
            containerType.ProgrammaticId = "Folder";
            containerType.Description = SolreTro.Locations.Properties.Strings.resource74CCD43303847F2655300641A934959CDB11689CE171AA0F00FAA92917FBD340;
            LockContainerTypes.Add(containerType);

            //Binder
            containerType = SourceContainerTypeViewModel.CreateWithDefaults();
            containerType.ProgrammaticId = "Binder";
            containerType.Description = SolreTro.Locations.Properties.Strings.resourceA18A36D24749C258BBFC1A10786BA8C5F96F703D96A8E6F078DD8885E855D324;
            LockContainerTypes.Add(containerType);

            return LockContainerTypes;
        }
    }
}
