/*
 * Builds the fixed list of six charged-violation status entries as an extension on IMetadata. One
 * ObservableCollection is created and handed to metadata.CreateList under
 * "ChargedViolationStatusType" while still empty, then filled and returned. Each entry comes from
 * CreateWithDefaults, gets a ProgrammaticId equal to its variable name and a Description read from
 * the Strings resource class, and is appended in order: Charged, Dismissed, Dropped, NotGuilty,
 * Guilty, NoloContendere.
 */
using System.Collections.Generic;
using SolreTro.DataTypes;
using System.Collections.ObjectModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Generation
{
	public static class ChargedViolationStatusTypeViewModelAdd
	{

		public static IEnumerable<SolreTro.ConfigurationPackage.Investigation.ViewModel.ChargedViolationStatusTypeViewModel> AddMetadata(this IMetadata metadata )
		{

			// ObservableCollection raises CollectionChanged on each Add below; callers see it
			// typed only as IEnumerable but receive this same instance.
			var chargedViolationStatusTypeViewModelList = new ObservableCollection<ChargedViolationStatusTypeViewModel>();

			// CreateList gets the collection while it is still empty; all six entries are added to
			// that same instance afterwards.
			metadata.CreateList<ChargedViolationStatusTypeViewModel>("ChargedViolationStatusType", chargedViolationStatusTypeViewModelList );



			var Charged =
				ChargedViolationStatusTypeViewModel.CreateWithDefaults();
			// No two entries share a ProgrammaticId; each one equals its variable name.
			Charged.ProgrammaticId = "Charged";
			Charged.Description = SolreTro.ConfigurationPackage.Investigation.Properties.Strings.resource4D640DF4F7CEACE249320FFAD873A96F153259D917EDE64C0AC3D99F26F4FDF5;
			chargedViolationStatusTypeViewModelList.Add( Charged );


			var Dismissed =
				ChargedViolationStatusTypeViewModel.CreateWithDefaults();
			Dismissed.ProgrammaticId = "Dismissed";
			Dismissed.Description = SolreTro.ConfigurationPackage.Investigation.Properties.Strings.resource9D74727714DBA768278EA3E26AE526FEDFA685D772A0D6669E506F44C1D676D4;
			chargedViolationStatusTypeViewModelList.Add( Dismissed );


			var Dropped =
				ChargedViolationStatusTypeViewModel.CreateWithDefaults();
			Dropped.ProgrammaticId = "Dropped";
			Dropped.Description = SolreTro.ConfigurationPackage.Investigation.Properties.Strings.resource739F68FE97AD306E904725AF5F09B1377FCB9AAC40E7DCEEA7F07868FA4E219A;
			chargedViolationStatusTypeViewModelList.Add( Dropped );


			var NotGuilty =
				ChargedViolationStatusTypeViewModel.CreateWithDefaults();
			NotGuilty.ProgrammaticId = "NotGuilty";
			NotGuilty.Description = SolreTro.ConfigurationPackage.Investigation.Properties.Strings.resource0C593ABF4606C2E08F03092DADC3F56DF4CD8ABE1A1892CC2EB71486446A841B;
			chargedViolationStatusTypeViewModelList.Add( NotGuilty );


			var Guilty =
				ChargedViolationStatusTypeViewModel.CreateWithDefaults();
			Guilty.ProgrammaticId = "Guilty";
			Guilty.Description = SolreTro.ConfigurationPackage.Investigation.Properties.Strings.resourceB7F55CF29B20244F0D1CBC21DDA5BF54F314BEEC69296BBD3256EAD7EB833C82;
			chargedViolationStatusTypeViewModelList.Add( Guilty );


			var NoloContendere =
				ChargedViolationStatusTypeViewModel.CreateWithDefaults();
			NoloContendere.ProgrammaticId = "NoloContendere";
			NoloContendere.Description = SolreTro.ConfigurationPackage.Investigation.Properties.Strings.resource35BCF4444661478B911DECEAA083AECE70A08EA76F95E79C0E7C319FB2010EE8;
			chargedViolationStatusTypeViewModelList.Add( NoloContendere );

			// Returns the collection that was passed to CreateList, not a copy, now holding six
			// entries.
			return chargedViolationStatusTypeViewModelList;
		}
	}
}
