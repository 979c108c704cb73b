/*
 * Builds a fixed list of four user time hour types and hands it to an IMetadata instance under the
 * name "UserTimeHourType". GetMetadataItems only calls the AddMetadata extension, which passes an
 * empty ObservableCollection to CreateList and then adds Standard, Overtime, AnnualLeave and
 * SickLeave to it, in that order.
 */
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.UserActivity.Properties;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SolreTro.UserActivity.ViewModel.Generation
{
    public static class GenerateMetadataItems
    {
        /// <summary>
        /// The sequence returned by AddMetadata is discarded here, so only its call to CreateList
        /// on metadata has an effect.
        /// </summary>
        public static void GetMetadataItems(IMetadata metadata)
        {
            metadata.AddMetadata();
        }
    }
    
    public static class UserTimeHourTypeViewModelAdd
    {
        public static IEnumerable<UserTimeHourTypeViewModel> AddMetadata(this IMetadata metadata)
        {
            var UserTimeHourType = new ObservableCollection<UserTimeHourTypeViewModel>();
            // The collection is passed while still empty; the items below are added to this same
            // instance afterwards.
            metadata.CreateList("UserTimeHourType", UserTimeHourType);

            var UserTimeHourTypeitem0 = UserTimeHourTypeViewModel.CreateWithDefaults();
            // ProgrammaticId is a fixed string key, while Description is read from the Strings
            // resource class, which keeps the displayed text separate from the identifier.
            UserTimeHourTypeitem0.ProgrammaticId = "Standard";
			UserTimeHourTypeitem0.Description = SolreTro.UserActivity.Properties.Strings.Standard;
            UserTimeHourType.Add(UserTimeHourTypeitem0);

            var UserTimeHourTypeitem1 = UserTimeHourTypeViewModel.CreateWithDefaults();
            UserTimeHourTypeitem1.ProgrammaticId = "Overtime";
			UserTimeHourTypeitem1.Description = SolreTro.UserActivity.Properties.Strings.Overtime;
            UserTimeHourType.Add(UserTimeHourTypeitem1);

            var UserTimeHourTypeitem2 = UserTimeHourTypeViewModel.CreateWithDefaults();
            UserTimeHourTypeitem2.ProgrammaticId = "AnnualLeave";
			UserTimeHourTypeitem2.Description = SolreTro.UserActivity.Properties.Strings.AnnualLeave;
            UserTimeHourType.Add(UserTimeHourTypeitem2);

            var UserTimeHourTypeitem3 = UserTimeHourTypeViewModel.CreateWithDefaults();
            UserTimeHourTypeitem3.ProgrammaticId = "SickLeave";
			UserTimeHourTypeitem3.Description = SolreTro.UserActivity.Properties.Strings.SickLeave;
            UserTimeHourType.Add(UserTimeHourTypeitem3);

            // Returns the same collection given to CreateList, holding four items in insertion
            // order.
            return UserTimeHourType;
        }

    }
}
