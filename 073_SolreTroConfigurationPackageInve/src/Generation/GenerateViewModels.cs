/*
 * Builds fixed lookup lists of view models, one static extension method on IMetadata per list
 * type, all named AddMetadata. Every method follows the same path: it creates an empty
 * ObservableCollection, passes it to metadata.CreateList under a list name, fills it with view
 * models from that type's CreateWithDefaults, and returns that same collection. For each entry,
 * only ProgrammaticId and Description are set. The methods share no state; their common inputs are
 * the IMetadata instance and the Strings resource class, and several lists reuse the same
 * Description entries. Each list keeps its entries in the order of its Add calls, and nothing
 * sorts or filters them.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

#region Resharper disable

// ReSharper disable RedundantUsingDirective
// ReSharper disable PartialTypeWithSinglePart
// ReSharper disable RedundantNameQualifier
// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace
// ReSharper disable EmptyNamespace
// ReSharper disable RedundantOverridenMember
// ReSharper disable UseNameofExpression
// ReSharper disable RedundantNullableFlowAttribute
// ReSharper disable once RedundantNullableDirective
#nullable enable

#endregion Resharper disable

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Generation
{
	using SolreTro.DataTypes;
	using SolreTro.Entities;
	using SolreTro.ConfigurationPackage.Investigation.Properties;

	#region metadata: add code
	// ReSharper disable once PartialTypeWithSinglePart
	public static partial class InvestigationStatusTypeViewModelAdd
	{
		/// <summary>
		/// Registers and returns the InvestigationStatusType list of 8 entries, with Lead at index
		/// 0 and Closed at index 7. The declared return type is IEnumerable, but the object
		/// returned is the same ObservableCollection instance that was handed to CreateList, so any
		/// holder of either reference sees the same items.
		/// </summary>
		public static IEnumerable<InvestigationStatusTypeViewModel> AddMetadata(this IMetadata metadata)
		{
			// ObservableCollection raises CollectionChanged on every Add. A listener already
			// attached to this instance when the Adds run is therefore notified once per entry,
			// eight times for this list.
			var data = new System.Collections.ObjectModel.ObservableCollection<InvestigationStatusTypeViewModel>();

			// This call runs while data is still empty. Anything CreateList reads from the
			// collection at call time sees zero items, and the eight entries arrive later in the
			// same instance. Moving this call below the Add calls would change what it observes at
			// that moment.
			metadata.CreateList("InvestigationStatusType", data);

			// CreateWithDefaults supplies each fresh view model. Only ProgrammaticId and
			// Description are overwritten below, so every other property of an entry keeps
			// whatever that factory assigns.
			var LeadTmp = InvestigationStatusTypeViewModel.CreateWithDefaults();
			
			// ProgrammaticId is a fixed code string and is distinct within this list. Add does no
			// duplicate check, so repeating an id here would yield two entries with that id.
			LeadTmp.ProgrammaticId = "Lead";
			// Description is read from the Strings resource class rather than written as a
			// literal. Its text therefore follows the resource lookup, while ProgrammaticId stays
			// the same whatever the lookup returns.
			LeadTmp.Description = Strings.resource645978287991A6F40BCAF5840F5653B89B75B3BD1EA78CF9F39192E2400AC23E;
			// The append position defines the index: Lead is added first, so it sits at index 0.
			data.Add(LeadTmp);
			
			var InvestigationTmp = InvestigationStatusTypeViewModel.CreateWithDefaults();
			
			InvestigationTmp.ProgrammaticId = "Investigation";
			InvestigationTmp.Description = Strings.resource5502719084E4CD5ABD53504B2380E55E7DD1ECADE0BFFCF313C729BD1EFD6239;
			data.Add(InvestigationTmp);
			
			var ReferforProsecutionTmp = InvestigationStatusTypeViewModel.CreateWithDefaults();
			
			ReferforProsecutionTmp.ProgrammaticId = "ReferforProsecution";
			ReferforProsecutionTmp.Description = Strings.resource7D521CA52E41B2E53E3385B1DBC88EEB8B81BDF69087A03C3E430B95398CC6A5;
			data.Add(ReferforProsecutionTmp);
			
			var DiscoveryTmp = InvestigationStatusTypeViewModel.CreateWithDefaults();
			
			// Discovery is the fourth entry here, at index 3.
			DiscoveryTmp.ProgrammaticId = "Discovery";
			// The MotionType list's Discovery entry reads this same Description key, so both lists
			// show the same text for that id.
			DiscoveryTmp.Description = Strings.resource80FC402133201FBE0E4E9962A9570E741856AA8B0C033F1A20A9BCB06C68E809;
			data.Add(DiscoveryTmp);
			
			var PreTrialTmp = InvestigationStatusTypeViewModel.CreateWithDefaults();
			
			PreTrialTmp.ProgrammaticId = "PreTrial";
			// The MotionStageType list's PreTrial entry uses this same Description key.
			PreTrialTmp.Description = Strings.resourceA76394B0116936BA94628A148A1418D9B5AD42E9E294998B6E667E05A1C743BB;
			data.Add(PreTrialTmp);
			
			var TrialTmp = InvestigationStatusTypeViewModel.CreateWithDefaults();
			
			TrialTmp.ProgrammaticId = "Trial";
			// The MotionStageType list's Trial entry also reads this key, so Trial shows the same
			// text in both lists.
			TrialTmp.Description = Strings.resource98A66E9745C9CB5E5FDD92F61D20D803EEE090F81FCE7DA85E5F2B55EF0DA147;
			data.Add(TrialTmp);
			
			var PostTrialTmp = InvestigationStatusTypeViewModel.CreateWithDefaults();
			
			PostTrialTmp.ProgrammaticId = "PostTrial";
			// Unlike PreTrial and Trial, this PostTrial Description key differs from the one
			// MotionStageType uses for its PostTrial entry. The two lists can therefore show
			// different text under the same id.
			PostTrialTmp.Description = Strings.resource88483AED7F3D8FA7309E5E653EF5E555E9FDAE52B5CF6DA20459C83962E21802;
			data.Add(PostTrialTmp);
			
			var ClosedTmp = InvestigationStatusTypeViewModel.CreateWithDefaults();
			
			ClosedTmp.ProgrammaticId = "Closed";
			ClosedTmp.Description = Strings.resourceC21EAD0614E7E1B70EDB3759E1D19CA1E12E6036980D10BFB73052FB1A018EFA;
			data.Add(ClosedTmp);
			// Returns after the eighth Add. Consumers enumerate in insertion order: Lead,
			// Investigation, ReferforProsecution, Discovery, PreTrial, Trial, PostTrial, Closed.
			return data;
		}
	}
	#endregion metadata: add code
	#region metadata: add code
	// ReSharper disable once PartialTypeWithSinglePart
	public static partial class InvestigationSummaryReportAttachmentTypeViewModelAdd
	{
		/// <summary>
		/// Same pattern for InvestigationSummaryReportAttachmentType, with two entries:
		/// CourtDocument at index 0 and Appendix at index 1.
		/// </summary>
		public static IEnumerable<InvestigationSummaryReportAttachmentTypeViewModel> AddMetadata(this IMetadata metadata)
		{
			var data = new System.Collections.ObjectModel.ObservableCollection<InvestigationSummaryReportAttachmentTypeViewModel>();

			// The list name matches the view model type name minus its ViewModel suffix. This
			// holds in every method of this file, so a new list can follow the same naming.
			metadata.CreateList("InvestigationSummaryReportAttachmentType", data);

			var CourtDocumentTmp = InvestigationSummaryReportAttachmentTypeViewModel.CreateWithDefaults();
			
			CourtDocumentTmp.ProgrammaticId = "CourtDocument";
			// The Description key for CourtDocument is used by no other entry in these lists.
			CourtDocumentTmp.Description = Strings.resource30642DEDFC9C536E654D416D03495EA96FBEE4B8BE02D0515B87A45160D035CF;
			data.Add(CourtDocumentTmp);
			
			var AppendixTmp = InvestigationSummaryReportAttachmentTypeViewModel.CreateWithDefaults();
			
			AppendixTmp.ProgrammaticId = "Appendix";
			AppendixTmp.Description = Strings.resource2D4B3E2813C6058B5F056F91316DB8C83F4D685CC5596BC61E4BB14D4B4B1680;
			data.Add(AppendixTmp);
			// The collection returned holds exactly the two entries added above, in that order.
			return data;
		}
	}
	#endregion metadata: add code
	#region metadata: add code
	// ReSharper disable once PartialTypeWithSinglePart
	public static partial class InvestigationTypeViewModelAdd
	{
		/// <summary>
		/// Registers and returns the InvestigationType list of 8 entries, starting with
		/// International at index 0 and ending with TaxFraud at index 7.
		/// </summary>
		public static IEnumerable<InvestigationTypeViewModel> AddMetadata(this IMetadata metadata)
		{
			var data = new System.Collections.ObjectModel.ObservableCollection<InvestigationTypeViewModel>();

			// As in the other methods, the collection is registered before any entry exists, so
			// CreateList receives it empty.
			metadata.CreateList("InvestigationType", data);

			// Each InvestigationType entry starts from CreateWithDefaults, just like the status
			// entries above.
			var InternationalTmp = InvestigationTypeViewModel.CreateWithDefaults();
			
			InternationalTmp.ProgrammaticId = "International";
			// None of this list's Description keys appear in any other list in this file.
			InternationalTmp.Description = Strings.resource93202DF2EC7081B28B47901B5C287A5A14C64D3834D2DFEF64E198CA948C3D6E;
			data.Add(InternationalTmp);
			
			var IDTheftTmp = InvestigationTypeViewModel.CreateWithDefaults();
			
			// The id string IDTheft is stored exactly as written, including its capitalisation;
			// anything comparing ids must use the same string.
			IDTheftTmp.ProgrammaticId = "IDTheft";
			IDTheftTmp.Description = Strings.resourceEF9F65EB8D6DFC46986F9B07B938A8A28D7F6BD4EA14DDBECB5267A7E5035A92;
			data.Add(IDTheftTmp);
			
			var PonziSchemeTmp = InvestigationTypeViewModel.CreateWithDefaults();
			
			PonziSchemeTmp.ProgrammaticId = "PonziScheme";
			PonziSchemeTmp.Description = Strings.resource05CC815D364DB900841B9AD8F8A1F760B740F6989AECCF6E424E9DA3D06A96A8;
			data.Add(PonziSchemeTmp);
			
			var MoneyLaunderingTmp = InvestigationTypeViewModel.CreateWithDefaults();
			
			MoneyLaunderingTmp.ProgrammaticId = "MoneyLaundering";
			MoneyLaunderingTmp.Description = Strings.resource3B8B7B17C56CC940163BF97B8C5CA8E4BB9987062AD9731A29F5A742B20F31F9;
			data.Add(MoneyLaunderingTmp);
			
			var HealthCareFraudTmp = InvestigationTypeViewModel.CreateWithDefaults();
			
			HealthCareFraudTmp.ProgrammaticId = "HealthCareFraud";
			HealthCareFraudTmp.Description = Strings.resource10896E3ADA049275C8C794B3713BD1D7617ADEF67268583B28D8DE83E92ED16A;
			data.Add(HealthCareFraudTmp);
			
			var MailFraudTmp = InvestigationTypeViewModel.CreateWithDefaults();
			
			MailFraudTmp.ProgrammaticId = "MailFraud";
			MailFraudTmp.Description = Strings.resource13ADDDFEE783B5F57C70A2776A04F87BAC8F20C5DB9C681D6991B7A15302C29B;
			data.Add(MailFraudTmp);
			
			var WireFraudTmp = InvestigationTypeViewModel.CreateWithDefaults();
			
			WireFraudTmp.ProgrammaticId = "WireFraud";
			WireFraudTmp.Description = Strings.resource1838D88A5781BBA4A57DE8177BC82FC7E04EBA464CFDB82E536C819DDD49AFD2;
			data.Add(WireFraudTmp);
			
			var TaxFraudTmp = InvestigationTypeViewModel.CreateWithDefaults();
			
			TaxFraudTmp.ProgrammaticId = "TaxFraud";
			TaxFraudTmp.Description = Strings.resource58C2B140DE306EE1A52B9F1F8DBAA20143FF28E181F504258AEF473E752D016D;
			data.Add(TaxFraudTmp);
			// Returns eight entries, so this list is the same size as InvestigationStatusType.
			return data;
		}
	}
	#endregion metadata: add code
	#region metadata: add code
	// ReSharper disable once PartialTypeWithSinglePart
	public static partial class JurorChallangeTypeViewModelAdd
	{
		/// <summary>
		/// Registers and returns the JurorChallangeType list of three entries: Bias, Prejudice and
		/// PriorKnowledge, at indexes 0 to 2.
		/// </summary>
		public static IEnumerable<JurorChallangeTypeViewModel> AddMetadata(this IMetadata metadata)
		{
			var data = new System.Collections.ObjectModel.ObservableCollection<JurorChallangeTypeViewModel>();

			// The list name passed here is spelled exactly as the type name, JurorChallangeType,
			// so any lookup by this name must use the same spelling.
			metadata.CreateList("JurorChallangeType", data);

			var BiasTmp = JurorChallangeTypeViewModel.CreateWithDefaults();
			
			BiasTmp.ProgrammaticId = "Bias";
			BiasTmp.Description = Strings.resource5C2470002888BD8E7F0965F8D11C9E0BA6372A06EAAD763B70D77B7DC029268D;
			data.Add(BiasTmp);
			
			var PrejudiceTmp = JurorChallangeTypeViewModel.CreateWithDefaults();
			
			PrejudiceTmp.ProgrammaticId = "Prejudice";
			PrejudiceTmp.Description = Strings.resourceDC42E1A7BFB63FECA1DDF5D62666A8EB6670317E6A372F70098D78C3F5414F25;
			data.Add(PrejudiceTmp);
			
			var PriorKnowledgeTmp = JurorChallangeTypeViewModel.CreateWithDefaults();
			
			// PriorKnowledge is the last entry added and the last one a consumer enumerates.
			PriorKnowledgeTmp.ProgrammaticId = "PriorKnowledge";
			PriorKnowledgeTmp.Description = Strings.resource863CB812ACD03889AE53B3A1C5436AD855C1689BC9FAE600BC60720B20B48E21;
			data.Add(PriorKnowledgeTmp);
			// Returns the collection after three Add calls.
			return data;
		}
	}
	#endregion metadata: add code
	#region metadata: add code
	// ReSharper disable once PartialTypeWithSinglePart
	public static partial class JurorReasonToExcuseViewModelAdd
	{
		/// <summary>
		/// Registers and returns the JurorReasonToExcuse list of 9 entries, from Medical at index 0
		/// to Language at index 8. After MotionType, this is the second-largest list in the file.
		/// </summary>
		public static IEnumerable<JurorReasonToExcuseViewModel> AddMetadata(this IMetadata metadata)
		{
			var data = new System.Collections.ObjectModel.ObservableCollection<JurorReasonToExcuseViewModel>();

			// The name passed to CreateList has no Type suffix here because the view model type
			// name lacks one too.
			metadata.CreateList("JurorReasonToExcuse", data);

			// Every entry below repeats the same three steps of create, set two properties and
			// add. A new reason goes in by copying one block, and its position in the block order
			// sets its index.
			var MedicalTmp = JurorReasonToExcuseViewModel.CreateWithDefaults();
			
			MedicalTmp.ProgrammaticId = "Medical";
			MedicalTmp.Description = Strings.resourceFEC80BEF0D8A00B11F126092F35BD5DE02A59E23D1EDCF8C7E6EA6A53ECFC357;
			data.Add(MedicalTmp);
			
			var PublicNecessityTmp = JurorReasonToExcuseViewModel.CreateWithDefaults();
			
			PublicNecessityTmp.ProgrammaticId = "PublicNecessity";
			PublicNecessityTmp.Description = Strings.resourceE9726D08ED30120336B87EC0D58A3388CCCEFD473431428ADE32528EDF2969D4;
			data.Add(PublicNecessityTmp);
			
			var UndueHardshipTmp = JurorReasonToExcuseViewModel.CreateWithDefaults();
			
			UndueHardshipTmp.ProgrammaticId = "UndueHardship";
			UndueHardshipTmp.Description = Strings.resource19355BC275F67BB7A69FB127E8C0F79D29C188723A3A79D97A8AF81E5076A886;
			data.Add(UndueHardshipTmp);
			
			var DependentCareTmp = JurorReasonToExcuseViewModel.CreateWithDefaults();
			
			DependentCareTmp.ProgrammaticId = "DependentCare";
			DependentCareTmp.Description = Strings.resourceE878521F96F9AC595ADC789AC8BF9C05F49D4752F547D7A77EB53E50B46D024F;
			data.Add(DependentCareTmp);
			
			var StudentStatusTmp = JurorReasonToExcuseViewModel.CreateWithDefaults();
			
			StudentStatusTmp.ProgrammaticId = "StudentStatus";
			StudentStatusTmp.Description = Strings.resource27769B72F3279677931D7DE5493C74EE96E6B633A725BA0E359C99DE48E02517;
			data.Add(StudentStatusTmp);
			
			var MilitaryConflictTmp = JurorReasonToExcuseViewModel.CreateWithDefaults();
			
			MilitaryConflictTmp.ProgrammaticId = "MilitaryConflict";
			MilitaryConflictTmp.Description = Strings.resource0D4D4798D191A964C6155433B92122BCFECA3E7F015E683400B0DC31FC0F9A82;
			data.Add(MilitaryConflictTmp);
			
			var EmploymentConflictTmp = JurorReasonToExcuseViewModel.CreateWithDefaults();
			
			EmploymentConflictTmp.ProgrammaticId = "EmploymentConflict";
			EmploymentConflictTmp.Description = Strings.resource80D41CD4EEA6644726018D9E95AA9DD40343FEBB8B0FD39746FEACF123D3DD15;
			data.Add(EmploymentConflictTmp);
			
			var FinancialHardshipTmp = JurorReasonToExcuseViewModel.CreateWithDefaults();
			
			FinancialHardshipTmp.ProgrammaticId = "FinancialHardship";
			// FinancialHardship is added eighth, at index 7, just before Language.
			FinancialHardshipTmp.Description = Strings.resource5DC176F176D65C57D7E277B9811565290C7F3B16AD2A471557C3E92E1BE805B9;
			data.Add(FinancialHardshipTmp);
			
			var LanguageTmp = JurorReasonToExcuseViewModel.CreateWithDefaults();
			
			LanguageTmp.ProgrammaticId = "Language";
			LanguageTmp.Description = Strings.resourceA4FE65264EF7DBB38D104B1E81EB3350F3142F3D16F32BDEC39B1D9B42C1B8D1;
			data.Add(LanguageTmp);
			// Returns nine entries in insertion order.
			return data;
		}
	}
	#endregion metadata: add code
	#region metadata: add code
	// ReSharper disable once PartialTypeWithSinglePart
	public static partial class JurorStatusViewModelAdd
	{
		/// <summary>
		/// Registers and returns the JurorStatus list of four entries: Pool, Excused, Selected and
		/// Alternate, at indexes 0 to 3.
		/// </summary>
		public static IEnumerable<JurorStatusViewModel> AddMetadata(this IMetadata metadata)
		{
			var data = new System.Collections.ObjectModel.ObservableCollection<JurorStatusViewModel>();

			// The collection is still empty at this point, as in every other method.
			metadata.CreateList("JurorStatus", data);

			var PoolTmp = JurorStatusViewModel.CreateWithDefaults();
			
			PoolTmp.ProgrammaticId = "Pool";
			PoolTmp.Description = Strings.resourceF13024272C385F73DD30CB84E0E88CBABC06AB39EEDCDBE53C7E933DF61D4849;
			data.Add(PoolTmp);
			
			var ExcusedTmp = JurorStatusViewModel.CreateWithDefaults();
			
			ExcusedTmp.ProgrammaticId = "Excused";
			ExcusedTmp.Description = Strings.resourceED047BA8F1969B92F3E3A5FFEA36FAC99B217E5FE070E3C2529A19F8ED6D06EC;
			data.Add(ExcusedTmp);
			
			var SelectedTmp = JurorStatusViewModel.CreateWithDefaults();
			
			SelectedTmp.ProgrammaticId = "Selected";
			SelectedTmp.Description = Strings.resource57FD7A0CF33F2666EEDE69E44F8857159653F2F28E4FD7482A5E16D4AF628D2A;
			data.Add(SelectedTmp);
			
			var AlternateTmp = JurorStatusViewModel.CreateWithDefaults();
			
			AlternateTmp.ProgrammaticId = "Alternate";
			// Alternate is added last, at index 3.
			AlternateTmp.Description = Strings.resource1B99710FD13E12CAF702CB99B9C9528AE453F8D2399FB62C834AC3D99EDB6410;
			data.Add(AlternateTmp);
			// Returns the four-entry collection.
			return data;
		}
	}
	#endregion metadata: add code
	#region metadata: add code
	// ReSharper disable once PartialTypeWithSinglePart
	public static partial class JurorVerdictViewModelAdd
	{
		/// <summary>
		/// Registers and returns the JurorVerdict list of three entries: Guilty, NotGulity and
		/// HungJury.
		/// </summary>
		public static IEnumerable<JurorVerdictViewModel> AddMetadata(this IMetadata metadata)
		{
			var data = new System.Collections.ObjectModel.ObservableCollection<JurorVerdictViewModel>();

			metadata.CreateList("JurorVerdict", data);

			var GuiltyTmp = JurorVerdictViewModel.CreateWithDefaults();
			
			GuiltyTmp.ProgrammaticId = "Guilty";
			GuiltyTmp.Description = Strings.resourceB7F55CF29B20244F0D1CBC21DDA5BF54F314BEEC69296BBD3256EAD7EB833C82;
			data.Add(GuiltyTmp);
			
			var NotGulityTmp = JurorVerdictViewModel.CreateWithDefaults();
			
			// The id string is stored exactly as NotGulity, so code that compares ProgrammaticId
			// values must use that exact string.
			NotGulityTmp.ProgrammaticId = "NotGulity";
			NotGulityTmp.Description = Strings.resource01F6C365CEE7C78165FE0D7C4AC7E36C5EFD3C98E6AD694F6431D8CC2426AE6F;
			data.Add(NotGulityTmp);
			
			var HungJuryTmp = JurorVerdictViewModel.CreateWithDefaults();
			
			HungJuryTmp.ProgrammaticId = "HungJury";
			HungJuryTmp.Description = Strings.resourceCD9CC9E8C66C6D78E82AA42FA284BC959DF30C4EE8F620B944BF27308F4875D7;
			data.Add(HungJuryTmp);
			// Returns three entries, with HungJury at index 2.
			return data;
		}
	}
	#endregion metadata: add code
	#region metadata: add code
	// ReSharper disable once PartialTypeWithSinglePart
	public static partial class LockStatusViewModelAdd
	{
		/// <summary>
		/// Registers and returns the LockStatus list of two entries: None at index 0 and Amounts at
		/// index 1.
		/// </summary>
		public static IEnumerable<LockStatusViewModel> AddMetadata(this IMetadata metadata)
		{
			var data = new System.Collections.ObjectModel.ObservableCollection<LockStatusViewModel>();

			metadata.CreateList("LockStatus", data);

			var NoneTmp = LockStatusViewModel.CreateWithDefaults();
			
			NoneTmp.ProgrammaticId = "None";
			// The PiiRedactionType list's None entry reads this same Description key, so both None
			// entries show the same text.
			NoneTmp.Description = Strings.resourceDC937B59892604F5A86AC96936CD7FF09E25F18AE6B758E8014A24C7FA039E91;
			data.Add(NoneTmp);
			
			var AmountsTmp = LockStatusViewModel.CreateWithDefaults();
			
			AmountsTmp.ProgrammaticId = "Amounts";
			// The Description key for Amounts is not shared with any other entry.
			AmountsTmp.Description = Strings.resourceEEA6A22480BF916161993FD5A5A4227EA46C5F39F2CC08F208298FDB127F2255;
			data.Add(AmountsTmp);
			// Returns the two-entry collection.
			return data;
		}
	}
	#endregion metadata: add code
	#region metadata: add code
	// ReSharper disable once PartialTypeWithSinglePart
	public static partial class MotionRulingTypeViewModelAdd
	{
		/// <summary>
		/// Registers and returns the MotionRulingType list of four entries: Upheald, Rejected,
		/// Withdrawan and Dismissed, at indexes 0 to 3.
		/// </summary>
		public static IEnumerable<MotionRulingTypeViewModel> AddMetadata(this IMetadata metadata)
		{
			var data = new System.Collections.ObjectModel.ObservableCollection<MotionRulingTypeViewModel>();

			metadata.CreateList("MotionRulingType", data);

			var UphealdTmp = MotionRulingTypeViewModel.CreateWithDefaults();
			
			// The id is stored exactly as Upheald. The same goes for Withdrawan below, and
			// matching code must use these strings as written.
			UphealdTmp.ProgrammaticId = "Upheald";
			UphealdTmp.Description = Strings.resource73FC969C72706CBF047F09611B25999E08A2B7AB026CD88CFBBCBFAA8FB1F445;
			data.Add(UphealdTmp);
			
			var RejectedTmp = MotionRulingTypeViewModel.CreateWithDefaults();
			
			RejectedTmp.ProgrammaticId = "Rejected";
			RejectedTmp.Description = Strings.resourceAEA4A04A80426ED865EC2058B16854B9146166D22C1F3282A18F285941C42EBA;
			data.Add(RejectedTmp);
			
			var WithdrawanTmp = MotionRulingTypeViewModel.CreateWithDefaults();
			
			WithdrawanTmp.ProgrammaticId = "Withdrawan";
			WithdrawanTmp.Description = Strings.resource9BF3F66EF91A6DDEDD62AEE1E9D224E46555545709D53A66FE77636E2EBC6ABB;
			data.Add(WithdrawanTmp);
			
			var DismissedTmp = MotionRulingTypeViewModel.CreateWithDefaults();
			
			DismissedTmp.ProgrammaticId = "Dismissed";
			DismissedTmp.Description = Strings.resource9D74727714DBA768278EA3E26AE526FEDFA685D772A0D6669E506F44C1D676D4;
			data.Add(DismissedTmp);
			// Returns four entries in insertion order.
			return data;
		}
	}
	#endregion metadata: add code
	#region metadata: add code
	// ReSharper disable once PartialTypeWithSinglePart
	public static partial class MotionStageTypeViewModelAdd
	{
		/// <summary>
		/// Registers and returns the MotionStageType list of five entries: PreTrial, Trial,
		/// PostTrial, Sentencing and Appeal, at indexes 0 to 4.
		/// </summary>
		public static IEnumerable<MotionStageTypeViewModel> AddMetadata(this IMetadata metadata)
		{
			var data = new System.Collections.ObjectModel.ObservableCollection<MotionStageTypeViewModel>();

			metadata.CreateList("MotionStageType", data);

			var PreTrialTmp = MotionStageTypeViewModel.CreateWithDefaults();
			
			PreTrialTmp.ProgrammaticId = "PreTrial";
			// This is the same Description key used by InvestigationStatusType's PreTrial, so both
			// lists display the same text for PreTrial.
			PreTrialTmp.Description = Strings.resourceA76394B0116936BA94628A148A1418D9B5AD42E9E294998B6E667E05A1C743BB;
			data.Add(PreTrialTmp);
			
			var TrialTmp = MotionStageTypeViewModel.CreateWithDefaults();
			
			TrialTmp.ProgrammaticId = "Trial";
			TrialTmp.Description = Strings.resource98A66E9745C9CB5E5FDD92F61D20D803EEE090F81FCE7DA85E5F2B55EF0DA147;
			data.Add(TrialTmp);
			
			var PostTrialTmp = MotionStageTypeViewModel.CreateWithDefaults();
			
			PostTrialTmp.ProgrammaticId = "PostTrial";
			// This PostTrial key is not the one InvestigationStatusType uses for its PostTrial
			// entry. Changing one resource therefore does not change the other list.
			PostTrialTmp.Description = Strings.resourceF69D56BF03D5BC737A3437E4C40675A377330C2923698FA62FFF4480B6062242;
			data.Add(PostTrialTmp);
			
			var SentencingTmp = MotionStageTypeViewModel.CreateWithDefaults();
			
			SentencingTmp.ProgrammaticId = "Sentencing";
			SentencingTmp.Description = Strings.resource8151CA012F13A55B1DA19C187508A7DB5279B8DEFE45222961C0170799C1ED79;
			data.Add(SentencingTmp);
			
			var AppealTmp = MotionStageTypeViewModel.CreateWithDefaults();
			
			AppealTmp.ProgrammaticId = "Appeal";
			AppealTmp.Description = Strings.resourceB8B66BDA14ACB501E5E7A199B3E7ED7C27A0F67375D3D3740612C2173D96847D;
			data.Add(AppealTmp);
			// Returns five entries, with Appeal at index 4.
			return data;
		}
	}
	#endregion metadata: add code
	#region metadata: add code
	// ReSharper disable once PartialTypeWithSinglePart
	public static partial class MotionTypeViewModelAdd
	{
		/// <summary>
		/// Registers and returns the MotionType list of 11 entries, the largest in the file, from
		/// ToDismiss at index 0 to NewTrial at index 10.
		/// </summary>
		public static IEnumerable<MotionTypeViewModel> AddMetadata(this IMetadata metadata)
		{
			var data = new System.Collections.ObjectModel.ObservableCollection<MotionTypeViewModel>();

			metadata.CreateList("MotionType", data);

			// As in each method, the entry is created through the factory rather than with new, so
			// any defaults the factory applies carry into every motion type.
			var ToDismissTmp = MotionTypeViewModel.CreateWithDefaults();
			
			ToDismissTmp.ProgrammaticId = "ToDismiss";
			ToDismissTmp.Description = Strings.resource7FED17C79FEF5590CB5708C2A6DB64F2F0FF3EE4788D1EF13895907A9E2F9DCF;
			data.Add(ToDismissTmp);
			
			var SummaryJudgementTmp = MotionTypeViewModel.CreateWithDefaults();
			
			SummaryJudgementTmp.ProgrammaticId = "SummaryJudgement";
			SummaryJudgementTmp.Description = Strings.resource4C19775D2E2563327C06B3378A582851E8D1A6AF109D1DEBC09504A83D50B59D;
			data.Add(SummaryJudgementTmp);
			
			var DiscoveryTmp = MotionTypeViewModel.CreateWithDefaults();
			
			DiscoveryTmp.ProgrammaticId = "Discovery";
			// This Description key is shared with InvestigationStatusType's Discovery entry, so
			// editing that resource changes both lists.
			DiscoveryTmp.Description = Strings.resource80FC402133201FBE0E4E9962A9570E741856AA8B0C033F1A20A9BCB06C68E809;
			data.Add(DiscoveryTmp);
			
			var ToCompelTmp = MotionTypeViewModel.CreateWithDefaults();
			
			ToCompelTmp.ProgrammaticId = "ToCompel";
			ToCompelTmp.Description = Strings.resource9B9CEFCDF902FA9540AE882EEBD228855734E38B7396C47AFDE9649B656A3F70;
			data.Add(ToCompelTmp);
			
			var ToStrikeTmp = MotionTypeViewModel.CreateWithDefaults();
			
			ToStrikeTmp.ProgrammaticId = "ToStrike";
			ToStrikeTmp.Description = Strings.resourceA4961E2E3CF3A3D28CD570F26B5C62C06729E2C40136208FA63CAAB4B9D49B11;
			data.Add(ToStrikeTmp);
			
			var DirectedVerdictTmp = MotionTypeViewModel.CreateWithDefaults();
			
			DirectedVerdictTmp.ProgrammaticId = "DirectedVerdict";
			DirectedVerdictTmp.Description = Strings.resourceD8D30D6D7E2DA2372472FCD5723D73AED8B7D59AEB0AC288F3CAD4A0959AE6CF;
			data.Add(DirectedVerdictTmp);
			
			var NolleProsequiTmp = MotionTypeViewModel.CreateWithDefaults();
			
			NolleProsequiTmp.ProgrammaticId = "NolleProsequi";
			NolleProsequiTmp.Description = Strings.resource88BA1713BB924BCA720409184F8218EEE624BA2959785F79054B06EF20802224;
			data.Add(NolleProsequiTmp);
			
			var InLimineTmp = MotionTypeViewModel.CreateWithDefaults();
			
			InLimineTmp.ProgrammaticId = "InLimine";
			InLimineTmp.Description = Strings.resource7DFDEC17417583C060D6F652416ABCA50D62D1410097450D59C5D2220F0C0EEC;
			data.Add(InLimineTmp);
			
			var JudgmentNOVTmp = MotionTypeViewModel.CreateWithDefaults();
			
			JudgmentNOVTmp.ProgrammaticId = "JudgmentNOV";
			// The id JudgmentNOV is stored exactly as written, mixed case included.
			JudgmentNOVTmp.Description = Strings.resourceCC1649B83A236C4D2E4FB4A97EC13FABA6BF6A127389EF55A319090223C47C8F;
			data.Add(JudgmentNOVTmp);
			
			var SetAsideJudgmentTmp = MotionTypeViewModel.CreateWithDefaults();
			
			SetAsideJudgmentTmp.ProgrammaticId = "SetAsideJudgment";
			SetAsideJudgmentTmp.Description = Strings.resource55E2CAABDB3F30CAF4A3FBDE56E12C836D069783967031676BA5D7E1BF26791E;
			data.Add(SetAsideJudgmentTmp);
			
			var NewTrialTmp = MotionTypeViewModel.CreateWithDefaults();
			
			NewTrialTmp.ProgrammaticId = "NewTrial";
			NewTrialTmp.Description = Strings.resourceBEC37B21B4269D9F350C6D21950A3F8DA3261B8D4AB8AEE1F65571C3AFB2E43F;
			data.Add(NewTrialTmp);
			// Returns all eleven entries, in the order of the Add calls above.
			return data;
		}
	}
	#endregion metadata: add code
	#region metadata: add code
	// ReSharper disable once PartialTypeWithSinglePart
	public static partial class PhoneTollTypeViewModelAdd
	{
		/// <summary>
		/// Registers and returns the PhoneTollType list of three entries: LandLine, Fax and
		/// CellPhone.
		/// </summary>
		public static IEnumerable<PhoneTollTypeViewModel> AddMetadata(this IMetadata metadata)
		{
			var data = new System.Collections.ObjectModel.ObservableCollection<PhoneTollTypeViewModel>();

			metadata.CreateList("PhoneTollType", data);

			var LandLineTmp = PhoneTollTypeViewModel.CreateWithDefaults();
			
			LandLineTmp.ProgrammaticId = "LandLine";
			LandLineTmp.Description = Strings.resource8F8990A13F89725621569AEECE65CA553C24F8A7CEB7B135743AA79BE220A80F;
			data.Add(LandLineTmp);
			
			var FaxTmp = PhoneTollTypeViewModel.CreateWithDefaults();
			
			FaxTmp.ProgrammaticId = "Fax";
			FaxTmp.Description = Strings.resource00D84AB46E6345E15E7303F9A125B1D23CC5F5E804CC79E0FA1ADA9801507BBA;
			data.Add(FaxTmp);
			
			var CellPhoneTmp = PhoneTollTypeViewModel.CreateWithDefaults();
			
			CellPhoneTmp.ProgrammaticId = "CellPhone";
			CellPhoneTmp.Description = Strings.resourceE30E2831F73E1E57046387485F1ACB349F9331FA71462B747F2CE3587CAAC0B2;
			data.Add(CellPhoneTmp);
			// Returns the three-entry collection, with CellPhone at index 2.
			return data;
		}
	}
	#endregion metadata: add code
	#region metadata: add code
	// ReSharper disable once PartialTypeWithSinglePart
	public static partial class PiiRedactionTypeViewModelAdd
	{
		/// <summary>
		/// Registers and returns the PiiRedactionType list of three entries: None at index 0, then
		/// SSN and AccountNumbers.
		/// </summary>
		public static IEnumerable<PiiRedactionTypeViewModel> AddMetadata(this IMetadata metadata)
		{
			var data = new System.Collections.ObjectModel.ObservableCollection<PiiRedactionTypeViewModel>();

			metadata.CreateList("PiiRedactionType", data);

			var NoneTmp = PiiRedactionTypeViewModel.CreateWithDefaults();
			
			NoneTmp.ProgrammaticId = "None";
			// This is the same Description key as LockStatus's None entry, so both lists show
			// identical text for None.
			NoneTmp.Description = Strings.resourceDC937B59892604F5A86AC96936CD7FF09E25F18AE6B758E8014A24C7FA039E91;
			data.Add(NoneTmp);
			
			var SSNTmp = PiiRedactionTypeViewModel.CreateWithDefaults();
			
			SSNTmp.ProgrammaticId = "SSN";
			SSNTmp.Description = Strings.resourceF96E4BD5ABD0116AE6B135C37903454286E3F71B85837347575C5F75994B031E;
			data.Add(SSNTmp);
			
			var AccountNumbersTmp = PiiRedactionTypeViewModel.CreateWithDefaults();
			
			AccountNumbersTmp.ProgrammaticId = "AccountNumbers";
			AccountNumbersTmp.Description = Strings.resource2F1EA0FCBFC55DA67385B3D312597C1E05F83FC4599F1E8E2213CB82FAC87E6E;
			data.Add(AccountNumbersTmp);
			// Returns three entries, with None first in enumeration order.
			return data;
		}
	}
	#endregion metadata: add code
	#region metadata: add code
	// ReSharper disable once PartialTypeWithSinglePart
	public static partial class RulingTypeViewModelAdd
	{
		/// <summary>
		/// Registers and returns the RulingType list of two entries: Overrule at index 0 and
		/// Sustain at index 1.
		/// </summary>
		public static IEnumerable<RulingTypeViewModel> AddMetadata(this IMetadata metadata)
		{
			var data = new System.Collections.ObjectModel.ObservableCollection<RulingTypeViewModel>();

			metadata.CreateList("RulingType", data);

			var OverruleTmp = RulingTypeViewModel.CreateWithDefaults();
			
			OverruleTmp.ProgrammaticId = "Overrule";
			OverruleTmp.Description = Strings.resource840086EDFA19A45D247C35B6F89C726AD85366BA77ECF62740EE03808B26FA4D;
			data.Add(OverruleTmp);
			
			var SustainTmp = RulingTypeViewModel.CreateWithDefaults();
			
			SustainTmp.ProgrammaticId = "Sustain";
			SustainTmp.Description = Strings.resource57C378EB59E6B59A1A1354512FF7C7DB7DCC46E1BCA8D37A0ACB9E2EE759E18C;
			data.Add(SustainTmp);
			// Returns the two-entry collection. This is the last list built in the file.
			return data;
		}
	}
	#endregion metadata: add code
}
