/*
 * Builds the two charging-presentation "presented to" entries as an extension on IMetadata. One
 * ObservableCollection is created and passed, still empty, to metadata.CreateList under
 * "ChargingPresentationPresentedToType". Judge and GrandJury are then each made by
 * CreateWithDefaults, given a ProgrammaticId and a Description from the Strings resources, and
 * appended, and that same collection is returned.
 */
using System.Collections.Generic;
using SolreTro.DataTypes;
using System.Collections.ObjectModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Generation
{
	public static class ChargingPresentationPresentedToTypeViewModelAdd
	{

		public static IEnumerable<SolreTro.ConfigurationPackage.Investigation.ViewModel.ChargingPresentationPresentedToTypeViewModel> AddMetadata(this IMetadata metadata )
		{

			var chargingPresentationPresentedToTypeViewModelList = new ObservableCollection<ChargingPresentationPresentedToTypeViewModel>();

			// The collection is empty when CreateList receives it; both entries go into this same
			// instance afterwards.
			metadata.CreateList<ChargingPresentationPresentedToTypeViewModel>("ChargingPresentationPresentedToType", chargingPresentationPresentedToTypeViewModelList );



			var Judge =
				ChargingPresentationPresentedToTypeViewModel.CreateWithDefaults();
			Judge.ProgrammaticId = "Judge";
			Judge.Description = SolreTro.ConfigurationPackage.Investigation.Properties.Strings.resourceAED6FC7B38A3B6AE1255B1E9E009C617D58841D1A3C726EE9C90B972ED9C3DEE;
			chargingPresentationPresentedToTypeViewModelList.Add( Judge );


			var GrandJury =
				ChargingPresentationPresentedToTypeViewModel.CreateWithDefaults();
			GrandJury.ProgrammaticId = "GrandJury";
			GrandJury.Description = SolreTro.ConfigurationPackage.Investigation.Properties.Strings.resourceF10B48B8DB5E5BF1E2BE1D8709B97D85E4AC944C3BA259F5464D742B282C1CFA;
			chargingPresentationPresentedToTypeViewModelList.Add( GrandJury );

			// The returned sequence is ordered Judge then GrandJury, following the Add calls.
			return chargingPresentationPresentedToTypeViewModelList;
		}
	}
}
