/*
 * Builds a fixed catalogue of violation view models and returns it as one collection. Each entry
 * gets a Title, a Section and a ProgrammaticId, and most entries also get an ordered list of
 * numbered element view models whose Description text comes from the Strings resource class. The
 * single extension method on IMetadata creates one ObservableCollection and hands it, still empty,
 * to metadata.CreateList under the key "Violation". It then appends every entry in the order the
 * blocks appear and returns that same collection. Apart from the receiver, no input affects the
 * content: every id, section, title, element number and resource reference is a literal, so each
 * call produces an identical but freshly allocated set of objects. Elements refer back to their
 * violation only through a ViolationProgrammaticId string, which is written out by hand beside the
 * parent's own id.
 */
namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Generation
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using SolreTro.ConfigurationPackage.Investigation.ViewModel;

    using DataTypes;
    using SolreTro.ConfigurationPackage.Investigation.Properties;

	/// <summary>
	/// A static holder for the extension method. It has no fields, so nothing is cached between
	/// calls and each call rebuilds the whole catalogue from scratch.
	/// </summary>
	public static class ViolationViewModelAdd
	{
		/// <summary>
		/// The return type is IEnumerable, but the runtime object is the ObservableCollection
		/// created below, so a caller can cast it back to watch it or edit it. CreateList is called
		/// on the receiver before anything else runs, so a null metadata reference throws a
		/// NullReferenceException before any view model is built. Calling the method twice yields
		/// two distinct collections and two CreateList calls with the same key. What a repeated key
		/// does depends on CreateList, not on this code.
		/// </summary>
		public static IEnumerable<ViolationViewModel> AddMetadata(this IMetadata metadata)
		{
			// The one collection shared by CreateList and the return value. Each block below
			// appends to it, so its final order is the order of the blocks in this method. That
			// order is not sorted by Title or Section: for example, the 514(a)(2) and 514(a)(3)
			// entries come after the 2339C entries, well away from 514(a)(1).
			var result = new ObservableCollection<ViolationViewModel>();
			// The collection is handed over while still empty. ObservableCollection is a reference
			// type and raises CollectionChanged on each Add, so anything CreateList keeps or
			// subscribes to sees every later addition as it happens. If this call were moved below
			// the blocks, CreateList would receive an already filled list, and any handler it
			// attached would see none of the individual adds.
			metadata.CreateList("Violation", result);

			{
				// Every entry follows the same recipe. Start from CreateWithDefaults, overwrite
				// ProgrammaticId, Description, Section and Title, optionally replace
				// ViolationElements with a new collection, then append to result. Members not set
				// in a block keep whatever CreateWithDefaults gives them.
				var violation = ViolationViewModel.CreateWithDefaults();
				// Ids are literals that follow a visible scheme: "v", then Title, then Section
				// with its parentheses dropped. Here Title "26" and Section "7201" give "v267201".
				// Nothing recomputes the id, so editing Section or Title here leaves the id, and
				// every element's back-reference to it, unchanged.
				violation.ProgrammaticId = "v267201";
				// An empty literal instead of a Strings lookup. Entries that carry violation-level
				// text use a resource property here instead, starting with v267203 below.
				violation.Description = "";
				// Section and Title are strings, not numbers. Values such as "7205(a)" and
				// "2339C(a)(1)(A)" contain letters and parentheses, so any ordering or comparison
				// on them is textual: "152(1)" sorts before "2" as text, even though 2 is the
				// smaller number.
				violation.Section = "7201";
				violation.Title = "26";

								// Each violation gets its own new collection, so no two entries
								// share an element list object. Elements are then added in
								// ElementNumber order, so here list index and ElementNumber differ
								// by one: element 1 sits at index 0.
								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					// Element ids extend the parent id with "e" and the element number: "v267201"
					// plus "e1" gives "v267201e1". Like the parent id, this is a literal and is
					// not derived at run time.
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v267201e1";
					// The resource property is read once, when this line runs. The element keeps
					// the string it got, so whatever Strings returns later does not reach elements
					// that are already built.
					element.Description = Strings.resource5F46D6FA03BE1B91F6E7BDA5E55DB4F888D91DC8E49EB4529D61A1FBA52688F0;
					element.ElementNumber = 1;
					// This string is the only link from the element back to its violation. It has
					// to match the ProgrammaticId given to the violation above, and nothing in the
					// code checks that the two agree.
					element.ViolationProgrammaticId = "v267201";
					// Added to the violation's own ViolationElements collection, not to result.
					// Only violations go into result, and elements are reached through their
					// parent.
					violation.ViolationElements.Add(element);
				}
				{
					// The second element repeats the pattern with number 2 and id suffix "e2". The
					// ordering of these Add calls is what fixes the element's position in the
					// list.
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v267201e2";
					element.Description = Strings.resource16E094A005C9036FDC81D49017E439A87840C84BDD9B8C4F672CC7FC9647FE94;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v267201";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v267201e3";
					// This resource key closes many of the element lists in this method, including
					// v267202, v267207, v315314 and v181001. A change to that one resource alters
					// the final element text of every such entry at once.
					element.Description = Strings.resourceD95FC96249095142CE1E4616A811E2265F8D6E36EFBDF993EB9B54E60C095067;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v267201";
					violation.ViolationElements.Add(element);
				}
								// Appended only after its elements are in place. Any listener on
								// result therefore sees the violation already complete when the
								// Add notification fires.
								result.Add(violation);
			}

			{
				// v267202 is built exactly like v267201: an empty Description, three elements, and
				// the last element using the shared closing resource. Only the Section, the ids
				// and the first two element texts differ.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v267202";
				violation.Description = "";
				violation.Section = "7202";
				violation.Title = "26";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v267202e1";
					// A resource used only by this entry. Editing it affects v267202 alone.
					element.Description = Strings.resource2E1BC47ED8FD9E3CADE37A3EB858EB6FF192AC4CECC210F8864D9C917F3BA42B;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v267202";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v267202e2";
					element.Description = Strings.resource65CD484018B3DEEC7006535E084524DE87027F9FA67141312B91834C5E820C7E;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v267202";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v267202e3";
					element.Description = Strings.resourceD95FC96249095142CE1E4616A811E2265F8D6E36EFBDF993EB9B54E60C095067;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v267202";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The first entry with violation-level text. Section "7203" is shared with the
				// four entries that follow, v2672031 to v2672034. Those five are told apart only
				// by their ids and Description resources, so Section alone does not identify a
				// violation.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v267203";
				violation.Description = Strings.resource7BE1FE62662CBD91919175FADB899D7447B09E5431C45B0729160F84FAA96A12;
				violation.Section = "7203";
				violation.Title = "26";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					// The element ids here follow the unsuffixed parent "v267203": "v267203e1"
					// rather than anything built from a sibling's id.
					element.ProgrammaticId = "v267203e1";
					element.Description = Strings.resourceDFE1AEC569B1AAAB14055915D6967F42EA5E23ADD28A2C1DA625926283D1BC30;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v267203";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v267203e2";
					element.Description = Strings.resource28C3F5D27A1539931478884ADAF92B023D594354EBB207D1A034EF58CC3E457E;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v267203";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v267203e3";
					// This entry closes with the shared closing resource, like the other four
					// Section "7203" entries.
					element.Description = Strings.resourceD95FC96249095142CE1E4616A811E2265F8D6E36EFBDF993EB9B54E60C095067;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v267203";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The id adds a trailing "1" to "v267203" because Section "7203" is already in
				// use. That digit does not come from Section. Element ids are built from this
				// longer id, so the first one is "v2672031e1".
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v2672031";
				// A Description resource distinct from v267203's. Together with the id, it is what
				// separates this entry from the others sharing Section "7203".
				violation.Description = Strings.resource7249CA47E2F5047503393A9629D0FF7173C8D02CF9C8D9CF0424791CF76B2353;
				violation.Section = "7203";
				violation.Title = "26";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v2672031e1";
					element.Description = Strings.resource1718DF115862A1EF415278A39505BB5CE207FE8765B6BD1D25855352680400DF;
					element.ElementNumber = 1;
					// The back-reference must carry the suffixed id "v2672031", not the plain
					// "v267203", or the element would be linked to the wrong violation.
					element.ViolationProgrammaticId = "v2672031";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v2672031e2";
					element.Description = Strings.resourceCB2509A363C7D0DB53754AD6D71BFB56D1857D58B6EA60D79FA0483EAC0D222D;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v2672031";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v2672031e3";
					element.Description = Strings.resourceD95FC96249095142CE1E4616A811E2265F8D6E36EFBDF993EB9B54E60C095067;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v2672031";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The third Section "7203" entry, with suffix "2". It has the same three-element
				// shape as v267203, its own Description resource, and its own texts for elements 1
				// and 2.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v2672032";
				violation.Description = Strings.resource62B8592361C241892C930EA681C92BE6F082EE6535E07560789E98BD4FC44535;
				violation.Section = "7203";
				violation.Title = "26";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v2672032e1";
					element.Description = Strings.resource807DA80EA621C422E87926BD2508DE47FA395E311FF70E8E2CD7366FF07D2825;
					element.ElementNumber = 1;
					// Matches the suffixed parent id "v2672032". The element ids above carry the
					// same suffix.
					element.ViolationProgrammaticId = "v2672032";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v2672032e2";
					element.Description = Strings.resourceBABD10E0A4884127B3C0CE8FD9A040DF4AC8551810748817A2A890B823C839B1;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v2672032";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v2672032e3";
					element.Description = Strings.resourceD95FC96249095142CE1E4616A811E2265F8D6E36EFBDF993EB9B54E60C095067;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v2672032";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The fourth Section "7203" entry, with suffix "3". The pattern is unchanged: its
				// own Description and first two element texts, and the shared closing resource at
				// element 3.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v2672033";
				violation.Description = Strings.resourceB75463AD3FD6D09F229B313A9DA37AE21426FE06A4DFCA3B4D870038B298DC85;
				violation.Section = "7203";
				violation.Title = "26";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v2672033e1";
					element.Description = Strings.resource5C66A1094852E222BB778B7DD3A63CD314D6535EF5A69AB4436822AD2F352F79;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v2672033";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v2672033e2";
					element.Description = Strings.resourceA31FEC282A80F20AA492A6FE6286D652B7E77A60C3FA4336EDC72E962BC6E9EF;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v2672033";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v2672033e3";
					// The shared closing resource again, so this entry's last element reads the
					// same as those of its Section "7203" siblings.
					element.Description = Strings.resourceD95FC96249095142CE1E4616A811E2265F8D6E36EFBDF993EB9B54E60C095067;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v2672033";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The last of the five Section "7203" entries. Like the others, it ends with the
				// shared closing resource as element 3. Its Description resource is the only
				// violation-level text that sets it apart from v2672033.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v2672034";
				violation.Description = Strings.resourceA3D788EDE7C4470BDF7A5C6266D99FEFBD7970E6A3DD89785DDBC20D421BDF76;
				violation.Section = "7203";
				violation.Title = "26";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v2672034e1";
					element.Description = Strings.resourceACBF390F6A566ED202FCC6CC377CDF65AFD9B01CC3092068B40DDE9699E1ECB5;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v2672034";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v2672034e2";
					element.Description = Strings.resource57013D02ED157AEAAB5367F3B0484DDE7DCB217A2F06BAF0A614641276C1A843;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v2672034";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v2672034e3";
					element.Description = Strings.resourceD95FC96249095142CE1E4616A811E2265F8D6E36EFBDF993EB9B54E60C095067;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v2672034";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The parentheses in Section are dropped for the id: "7205(a)" becomes "7205a", so
				// the id reads "v267205a" and the element ids run from "v267205ae1" to
				// "v267205ae3".
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v267205a";
				violation.Description = "";
				violation.Section = "7205(a)";
				violation.Title = "26";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v267205ae1";
					element.Description = Strings.resource82C6D88A96A452B5A0759D31940B9C9F506ADE6DC02187F9888BB21F3107E909;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v267205a";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v267205ae2";
					// A resource used only by this entry. The first two texts differ from the
					// neighbouring 7203 and 7206 entries, while the third is the shared closing
					// one.
					element.Description = Strings.resourceCE83E620B65B4429498D29295EFE33D5EA55F3F79A27D4C2C6DC751406A154B2;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v267205a";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v267205ae3";
					element.Description = Strings.resourceD95FC96249095142CE1E4616A811E2265F8D6E36EFBDF993EB9B54E60C095067;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v267205a";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Four elements but only two ElementNumber values: 1 and 2 each appear twice. The
				// second element of each pair gets an "_2" suffix on its ProgrammaticId, so the
				// ids stay distinct while ElementNumber repeats. Code that groups or sorts by
				// ElementNumber will see two pairs, not a 1 to 4 sequence. A second entry,
				// v267205b_2, with the same Section and element ids, is built near the end of the
				// method.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v267205b";
				// Unlike v267205a, this entry carries a violation-level Description resource.
				violation.Description = Strings.resource9D2CDD1C89F758AC3ACFD827025E791E668C3BAF464D42D27F5EC274B2665FCF;
				violation.Section = "7205(b)";
				violation.Title = "26";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v267205be1";
					element.Description = Strings.resource9A62411230B6D04A83C165BE9BD80F8BADEF78C695E37BB9C29D6701BD01A0FB;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v267205b";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					// Same ElementNumber as the element just before it. Only the "_2" suffix and
					// the Description resource tell the two apart.
					element.ProgrammaticId = "v267205be1_2";
					element.Description = Strings.resource0078C89A6446E92082F4C52945357207DE4B669A4CDD82E4046D6904971317E6;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v267205b";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v267205be2";
					// Both elements numbered 2 in this entry use the shared closing resource, so
					// they show the same text and differ only by id.
					element.Description = Strings.resourceD95FC96249095142CE1E4616A811E2265F8D6E36EFBDF993EB9B54E60C095067;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v267205b";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v267205be2_2";
					element.Description = Strings.resourceD95FC96249095142CE1E4616A811E2265F8D6E36EFBDF993EB9B54E60C095067;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v267205b";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// There is no ViolationElements assignment, so this entry keeps whatever element
				// list CreateWithDefaults sets up. Section "7206(1)" maps to "v267206" plus "1",
				// and one more digit "1" separates it from v26720612, which has the same Section.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v26720611";
				violation.Description = "";
				violation.Section = "7206(1)";
				violation.Title = "26";

				// Added straight after the scalar members, because there are no elements to build
				// first.
				result.Add(violation);
			}

			{
				// The second entry for Section "7206(1)". Its trailing "2" and its Description
				// resource set it apart from v26720611, which has an empty string there. It also
				// keeps the default element list.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v26720612";
				violation.Description = Strings.resource405E580C7F903FE8D5F1CF6E45644F08D521558E0DCC9B870DCDE56EAA4CD322;
				violation.Section = "7206(1)";
				violation.Title = "26";

				result.Add(violation);
			}

			{
				// A three-element entry for Section "7206(2)": an empty Description, two texts of
				// its own, and the shared closing resource as element 3.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v2672062";
				violation.Description = "";
				violation.Section = "7206(2)";
				violation.Title = "26";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v2672062e1";
					element.Description = Strings.resourceFA00A0B3FA8E1B57EBB9FC73518FB11671E00A78DDC6DCEDA1A53919DF184635;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v2672062";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v2672062e2";
					element.Description = Strings.resource2B897FAB8AE0D4E2467631B3D46F4A6E97D02E21498A4CCA8180FB3E7BCA7FAD;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v2672062";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v2672062e3";
					element.Description = Strings.resourceD95FC96249095142CE1E4616A811E2265F8D6E36EFBDF993EB9B54E60C095067;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v2672062";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Unlike its neighbours, element 3 here has its own resource rather than the
				// shared closing one. Changing that shared resource therefore leaves this entry's
				// last element unaffected.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v2672064";
				violation.Description = "";
				violation.Section = "7206(4)";
				violation.Title = "26";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v2672064e1";
					element.Description = Strings.resource9E2CBA8C7E12B65519A47857A2813C97A5CBDA42CAF7F8A689E9E6E41E0CB043;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v2672064";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v2672064e2";
					element.Description = Strings.resource5E35A80F08429B2DDB8D22A07341AA0AA808BE35E2C8E156F2A331A5487CDEDE;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v2672064";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v2672064e3";
					// This resource appears only here, which is why v2672064 does not end the way
					// v2672062 and v267207 do.
					element.Description = Strings.resourceA76A9859E6980430226256FD4B5926433AEB572BA100278740CF8188B43439A9;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v2672064";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Two elements only, with element 2 being the shared closing resource. Section
				// "7206(5)(A)" keeps its uppercase letter in the id, giving "v2672065A". The
				// matching "7206(5)(B)" entry is not next to it: it is built near the end of the
				// method, after the Title "18" entries.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v2672065A";
				violation.Description = Strings.resource8904B627BBDC2B7E2E67E888854D3A2790EE780A92707531D27474AB8B4E9ADA;
				violation.Section = "7206(5)(A)";
				violation.Title = "26";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v2672065Ae1";
					element.Description = Strings.resource84E2CFF462A42E2C355E87E830B2A887092B3A8A14E59663F819BA1ADB6C52CA;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v2672065A";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v2672065Ae2";
					// With only two elements, the shared closing resource moves to number 2 here,
					// not 3. ElementNumber follows the entry's own count, not a fixed slot.
					element.Description = Strings.resourceD95FC96249095142CE1E4616A811E2265F8D6E36EFBDF993EB9B54E60C095067;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v2672065A";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Section "7207" has an empty Description and three elements. The last one is the
				// shared closing resource, so the entry reads like v267201 apart from its first
				// two texts.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v267207";
				violation.Description = "";
				violation.Section = "7207";
				violation.Title = "26";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v267207e1";
					element.Description = Strings.resourceC105FDC9AE167BFFBA6085F162E3692ECAB635DD5F1A384B768DD7B87A43B96B;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v267207";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v267207e2";
					element.Description = Strings.resourceC89696CA5CB4586BC410ABB6F0C1C3F5591F6F7067D340F0825CC7A1D027A419;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v267207";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v267207e3";
					element.Description = Strings.resourceD95FC96249095142CE1E4616A811E2265F8D6E36EFBDF993EB9B54E60C095067;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v267207";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Both "7212(a)" entries, a1 and a2, set a Description resource and leave
				// ViolationElements at its default. The trailing digit after "a" in their ids does
				// not come from Section, since both share "7212(a)".
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v267212a1";
				violation.Description = Strings.resourceF7D38F0F8AADD3CEE03B3E41372370C5C5DC0B5F6FD3E34C11754FA428247C2D;
				violation.Section = "7212(a)";
				violation.Title = "26";

				result.Add(violation);
			}

			{
				// The second "7212(a)" entry. Only its id suffix and Description resource differ
				// from v267212a1, and it too goes into result without assigning any elements.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v267212a2";
				violation.Description = Strings.resource71AEB65B06A292CB72DAB689A047A0FCC723187875B40F62C6CC307865ABDCAB;
				violation.Section = "7212(a)";
				violation.Title = "26";

				result.Add(violation);
			}

			{
				// "7212(b)" gets three elements, each with its own resource. Element 3 is not the
				// shared closing resource, so it stays out of the set of entries that resource
				// controls.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v267212b";
				violation.Description = "";
				violation.Section = "7212(b)";
				violation.Title = "26";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v267212be1";
					element.Description = Strings.resourceD582E50B99218F61473776FFF58E3A93D926F6EE47CEDA49A34F1BDFC73F8B58;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v267212b";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v267212be2";
					element.Description = Strings.resource4E12481CCAF7C352F50A8D9ACE1D6FA842AE4DA63E54C34033C65E381ED132C7;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v267212b";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v267212be3";
					element.Description = Strings.resourceB112A3679E5EBB4B6BC4CD0074F5DC86A8D1EB827A6AE8381390092AA84F6931;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v267212b";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The first entry with Title "31", which changes the id prefix to "v31". It has
				// four elements. Element 1 uses a resource that also opens 5324(a)(1), 5324(a)(2),
				// the three 5324(b) entries and 5331, so that one text is shared across seven
				// entries.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v315313";
				violation.Description = "";
				violation.Section = "5313";
				violation.Title = "31";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315313e1";
					element.Description = Strings.resource743DD0B9BFCA8A6D9EBF1496BEE9AA63CA25F2EF707B23CE7A10352E70E33890;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v315313";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315313e2";
					element.Description = Strings.resourceEFCC57D6C0F54A7B6FC36346AE118717A4A2074227F363F85BCE8B176722425A;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v315313";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315313e3";
					element.Description = Strings.resourceB02A99BAE06F800910B2EAC6C0E3111D84AC13B3CE82A98EFEF7A9EDB9A562B7;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v315313";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315313e4";
					// The shared closing resource sits at number 4 here because this entry has
					// four elements.
					element.Description = Strings.resourceD95FC96249095142CE1E4616A811E2265F8D6E36EFBDF993EB9B54E60C095067;
					element.ElementNumber = 4;
					element.ViolationProgrammaticId = "v315313";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Section "5314" has three elements, with the shared closing resource as number 3.
				// Its first two element texts are used by no other entry.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v315314";
				violation.Description = "";
				violation.Section = "5314";
				violation.Title = "31";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315314e1";
					element.Description = Strings.resource19FC18C006C1F66EAFACB5D899C5717EDD70BCBCBAFB85F0F42954D94E75174D;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v315314";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315314e2";
					element.Description = Strings.resourceA6E9DF16CD1A773EC9B7BEA849FE24DA3158588C2FBF67103102CB0F1F65E048;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v315314";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315314e3";
					element.Description = Strings.resourceD95FC96249095142CE1E4616A811E2265F8D6E36EFBDF993EB9B54E60C095067;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v315314";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The id "v315322a" drops the parentheses from "5322(a)". The three elements
				// follow the usual shape, ending with the shared closing resource.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v315322a";
				violation.Description = "";
				violation.Section = "5322(a)";
				violation.Title = "31";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315322ae1";
					element.Description = Strings.resource2F54FA9BC8FB08D15DDAAD10081EE1921FB3DCB990DC134A217D1F4DAA64F36D;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v315322a";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315322ae2";
					element.Description = Strings.resource9A2AE1752219142BE3D04F335BE3FB03E4C4E9EDF127C5F8C4CDBC713BAD1C84;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v315322a";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315322ae3";
					element.Description = Strings.resourceD95FC96249095142CE1E4616A811E2265F8D6E36EFBDF993EB9B54E60C095067;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v315322a";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Elements 1 and 2 use resources that 5324(a)(2) also uses in the same positions,
				// while elements 3 and 4 are specific to this entry. Editing the first two
				// resources changes both entries together.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v315324a1";
				violation.Description = "";
				violation.Section = "5324(a)(1)";
				violation.Title = "31";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315324a1e1";
					element.Description = Strings.resource743DD0B9BFCA8A6D9EBF1496BEE9AA63CA25F2EF707B23CE7A10352E70E33890;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v315324a1";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315324a1e2";
					element.Description = Strings.resource5730FC3453D21131445A86BE1F0A3C0B38A8D84FC52943385FF49852F963BB56;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v315324a1";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315324a1e3";
					// From element 3 onward the texts are unique to this entry, and they are what
					// separates it from 5324(a)(2).
					element.Description = Strings.resource2E806ABB2EE4E817C92EC592046DCB40BB21EDE098DBE7020DF8CD3705AA331D;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v315324a1";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315324a1e4";
					element.Description = Strings.resource7DDCA32E9DC34905132F099363BCF8FD1D9B3CC4FF5DCA3DAA915385C37169B3;
					element.ElementNumber = 4;
					element.ViolationProgrammaticId = "v315324a1";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// This entry shares its first two element texts with 5324(a)(1) and differs from
				// element 3 onward. The two differ by one character in Section and in id ("a1"
				// against "a2"), so copying one block to make the other needs every id and
				// back-reference updated.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v315324a2";
				violation.Description = "";
				violation.Section = "5324(a)(2)";
				violation.Title = "31";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315324a2e1";
					element.Description = Strings.resource743DD0B9BFCA8A6D9EBF1496BEE9AA63CA25F2EF707B23CE7A10352E70E33890;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v315324a2";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315324a2e2";
					element.Description = Strings.resource5730FC3453D21131445A86BE1F0A3C0B38A8D84FC52943385FF49852F963BB56;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v315324a2";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315324a2e3";
					element.Description = Strings.resource0696051A1E3CF08E58824F9A550207AA220347B14469DE6D375EFAF064C8754A;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v315324a2";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315324a2e4";
					element.Description = Strings.resource684E57BC72A85A1422C638FA940EF97FA278522E62939000FA105ECCAF7201DE;
					element.ElementNumber = 4;
					element.ViolationProgrammaticId = "v315324a2";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// All four element resources here differ from those of 5324(a)(1) and 5324(a)(2),
				// including element 1. This 5324(a) entry does not start with the text shared by
				// the others.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v315324a3";
				violation.Description = "";
				violation.Section = "5324(a)(3)";
				violation.Title = "31";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315324a3e1";
					element.Description = Strings.resourceE94F3B2F72ADC532E38CD781B8BBAA04C3C51A78C9084731947C0589B3963D20;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v315324a3";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315324a3e2";
					element.Description = Strings.resource7EF87A5ABB4054968437E552793258A9F529D3D08276D5E7555168DE27618761;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v315324a3";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315324a3e3";
					element.Description = Strings.resource675A3A9557182B294983BD2A6E28405175FB52C66A906B1F6017BCC436D3F747;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v315324a3";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315324a3e4";
					element.Description = Strings.resource4B1FDB9847111A3C276E738FA98F8054C1034E59BFC35E773C5D6861E7571BBA;
					element.ElementNumber = 4;
					element.ViolationProgrammaticId = "v315324a3";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The three 5324(b) entries share elements 1, 2 and 4 and differ only in element
				// 3. Editing one of the shared resources changes all three, and element 1's
				// resource is the same one used by 5313.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v315324b1";
				violation.Description = "";
				violation.Section = "5324(b)(1)";
				violation.Title = "31";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315324b1e1";
					element.Description = Strings.resource743DD0B9BFCA8A6D9EBF1496BEE9AA63CA25F2EF707B23CE7A10352E70E33890;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v315324b1";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315324b1e2";
					element.Description = Strings.resource1E6C18BB6022A02FB28B10A764BEE13CD9F02F7A7AB878036FBB60F676B8DFE3;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v315324b1";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315324b1e3";
					// The one element text that differs among the 5324(b) entries.
					element.Description = Strings.resource8895AD5A000CB07A8664B5F28BC3F6E652DF73A090B73683C8AD40114F14730A;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v315324b1";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315324b1e4";
					element.Description = Strings.resourceA8B413541BAB2C86454904F6209A93C70CCDD0642A41401F5E54228BBC4FC77E;
					element.ElementNumber = 4;
					element.ViolationProgrammaticId = "v315324b1";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The second 5324(b) entry. It matches b1 except for element 3's resource.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v315324b2";
				violation.Description = "";
				violation.Section = "5324(b)(2)";
				violation.Title = "31";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315324b2e1";
					element.Description = Strings.resource743DD0B9BFCA8A6D9EBF1496BEE9AA63CA25F2EF707B23CE7A10352E70E33890;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v315324b2";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315324b2e2";
					element.Description = Strings.resource1E6C18BB6022A02FB28B10A764BEE13CD9F02F7A7AB878036FBB60F676B8DFE3;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v315324b2";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315324b2e3";
					element.Description = Strings.resource6F8D446962B299B41EB6D775A1E1460B1DEEE3A435AAEED6F201477A38F93B31;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v315324b2";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315324b2e4";
					element.Description = Strings.resourceA8B413541BAB2C86454904F6209A93C70CCDD0642A41401F5E54228BBC4FC77E;
					element.ElementNumber = 4;
					element.ViolationProgrammaticId = "v315324b2";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The third 5324(b) entry, with the same shape again. Only element 3 and the ids
				// differ from b1 and b2.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v315324b3";
				violation.Description = "";
				violation.Section = "5324(b)(3)";
				violation.Title = "31";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315324b3e1";
					element.Description = Strings.resource743DD0B9BFCA8A6D9EBF1496BEE9AA63CA25F2EF707B23CE7A10352E70E33890;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v315324b3";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315324b3e2";
					element.Description = Strings.resource1E6C18BB6022A02FB28B10A764BEE13CD9F02F7A7AB878036FBB60F676B8DFE3;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v315324b3";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315324b3e3";
					element.Description = Strings.resourceC4807845A93F2C2E2A23B1ECFB1A6CECBA69848D13B10FBCC293C44DE5BD4C62;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v315324b3";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315324b3e4";
					element.Description = Strings.resourceA8B413541BAB2C86454904F6209A93C70CCDD0642A41401F5E54228BBC4FC77E;
					element.ElementNumber = 4;
					element.ViolationProgrammaticId = "v315324b3";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// A single element, so ElementNumber stays at 1 and the shared closing resource is
				// not appended. Its one text is used by no other entry.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v315330";
				violation.Description = "";
				violation.Section = "5330";
				violation.Title = "31";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315330e1";
					element.Description = Strings.resource392D5FB13D7D7799929D4F16043320D0598E86DA2F41D35CB6ED9EE0378F8895;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v315330";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Element 1 reuses the text that opens 5313 and the 5324 entries, and element 2
				// reuses the second text of the 5324(b) entries. Element 3 is its own, and it ends
				// with the shared closing resource as number 4.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v315331";
				violation.Description = "";
				violation.Section = "5331";
				violation.Title = "31";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315331e1";
					element.Description = Strings.resource743DD0B9BFCA8A6D9EBF1496BEE9AA63CA25F2EF707B23CE7A10352E70E33890;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v315331";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315331e2";
					element.Description = Strings.resource1E6C18BB6022A02FB28B10A764BEE13CD9F02F7A7AB878036FBB60F676B8DFE3;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v315331";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315331e3";
					element.Description = Strings.resourceDF2959F5493259B4E813809C809897D0427C3E3C969E6A4D2413B2E0A430847A;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v315331";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315331e4";
					element.Description = Strings.resourceD95FC96249095142CE1E4616A811E2265F8D6E36EFBDF993EB9B54E60C095067;
					element.ElementNumber = 4;
					element.ViolationProgrammaticId = "v315331";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Three elements, each with its own resource. None of them is shared with another
				// entry in this method, so editing these resources affects "5332" alone.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v315332";
				violation.Description = "";
				violation.Section = "5332";
				violation.Title = "31";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315332e1";
					element.Description = Strings.resource1B7E69B6A76D2EA7DA2B44754097B7EDC6D32DFC287A8A20071191C5FA083793;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v315332";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315332e2";
					element.Description = Strings.resource28EFCAE12FDE7299C25BA2BD2CB3E9BA21AB61ECFD5A440213BE64D6DC7A555B;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v315332";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v315332e3";
					element.Description = Strings.resourceBDC632EA2910A130619C90838790B608CA34E34A44848C53119BE53628F53CF2;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v315332";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The first Title "18" entry. With Section "2", the id becomes "v182", and the
				// digits of Title and Section run together. The element ids "v182e1" to "v182e5"
				// are still split by the "e". Its five elements are the most of any entry in this
				// method.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v182";
				violation.Description = "";
				violation.Section = "2";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182e1";
					element.Description = Strings.resource63100622AB166EEC9367B4A281AA0EFBF5A9B2490F127C679B8A750B7E1DCBB4;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v182";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182e2";
					element.Description = Strings.resource14F50C70200370AB8F9BA22E3BF893B07042D11CB639CB533E6E6D0074B894BF;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v182";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182e3";
					element.Description = Strings.resource2DEDF49D9CF7E4E657FA91D87D337B1C90E5896AA08C8FC31264C4414B799317;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v182";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182e4";
					element.Description = Strings.resourceE2A868F8C5D6A6E99F44F77665D25EC21F9725D216BE0B12A089D8670AC73821;
					element.ElementNumber = 4;
					element.ViolationProgrammaticId = "v182";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182e5";
					element.Description = Strings.resource0C1EB89B17F29FE7955520E058426949122D84A6F9BB08BE1E3F00B29433F455;
					// Element 5 is the highest ElementNumber in the catalogue. Code that assumes
					// at most four elements per violation would cut this entry short.
					element.ElementNumber = 5;
					element.ViolationProgrammaticId = "v182";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Section "111" gives the id "v18111". There are three elements, and element 3 is
				// the shared closing resource.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v18111";
				violation.Description = "";
				violation.Section = "111";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v18111e1";
					element.Description = Strings.resource59CCBA9799D80F0F64F9BD368F118D895506BD79B4E41260907E9F9E2AD7C951;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v18111";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v18111e2";
					element.Description = Strings.resource2F1C5F37C93E40D534E4E17D669E6028DA223D1E94839152C13BEF80FF19D805;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v18111";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v18111e3";
					element.Description = Strings.resourceD95FC96249095142CE1E4616A811E2265F8D6E36EFBDF993EB9B54E60C095067;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v18111";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The id drops the parentheses: "152(1)" becomes "v181521". Element 1's resource
				// is reused as element 1 of 152(4), 152(5) and 152(6), but not of 152(2), 152(7)
				// or 152(8).
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v181521";
				violation.Description = "";
				violation.Section = "152(1)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181521e1";
					element.Description = Strings.resource7E00711B61A3FF119AA952573CF2F4D97FCC3FA3F9F6F91E188A15B605BBDDC5;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v181521";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181521e2";
					element.Description = Strings.resourceD55D297BD67424BF2F88DF0899352DFCF7BD69FFA85C878445BC6C3650727DA1;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v181521";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181521e3";
					element.Description = Strings.resourceCE7AE3C328239135F792BD97C711717AA55CA717DD909A26A0C244E04CB04E1D;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v181521";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Unlike most of its 152 siblings, element 1 here has its own resource. All three
				// texts are specific to this entry.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v181522";
				violation.Description = "";
				violation.Section = "152(2)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181522e1";
					element.Description = Strings.resourceF4CA39C554CE0BD0FFC2B0745051EAAC4E34F8DEBA26A8C19F7FACC8C4C48131;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v181522";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181522e2";
					element.Description = Strings.resource5E9D153AB2C104551BE70F270A7D91C0A451E3DBE1C8E22E66DD39F6C74070DD;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v181522";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181522e3";
					element.Description = Strings.resourceC850E12F90BCF69C88657BE6409DA62D6081EA63BE571DFE09B8847975DA7E19;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v181522";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Four elements. Element 1 is the text shared with 152(1), 152(5) and 152(6), and
				// elements 2 to 4 are its own.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v181524";
				violation.Description = "";
				violation.Section = "152(4)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181524e1";
					element.Description = Strings.resource7E00711B61A3FF119AA952573CF2F4D97FCC3FA3F9F6F91E188A15B605BBDDC5;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v181524";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181524e2";
					element.Description = Strings.resourceAD11FE5230B186B71DC5A6BA8DB20EBACF952FDC5D2467CE5770B2E3CAE19FBD;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v181524";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181524e3";
					element.Description = Strings.resource4D25DE0A9E33F2F4B74B86D48B255DB41ABFCEB4C98FF113FACA264F8728FB65;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v181524";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181524e4";
					element.Description = Strings.resourceE32A954E85237177529D05CB028E3EE30E14767D7A632B91775BC48469D145F1;
					element.ElementNumber = 4;
					element.ViolationProgrammaticId = "v181524";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Three elements. Element 1 is the shared 152 opening text, followed by two texts
				// used only here.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v181525";
				violation.Description = "";
				violation.Section = "152(5)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181525e1";
					element.Description = Strings.resource7E00711B61A3FF119AA952573CF2F4D97FCC3FA3F9F6F91E188A15B605BBDDC5;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v181525";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181525e2";
					element.Description = Strings.resource316D236C84CA0EC08D93DBAB1721A6DEB0EA2DCBEDCA366D3BE6A6274237D377;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v181525";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181525e3";
					element.Description = Strings.resource76931DB663234B093A6A83FA8791C241B0F3E6887B132C742EE0EB714BF2DF27;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v181525";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The same shape as 152(5): the shared 152 opening text and then two texts of its
				// own.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v181526";
				violation.Description = "";
				violation.Section = "152(6)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181526e1";
					element.Description = Strings.resource7E00711B61A3FF119AA952573CF2F4D97FCC3FA3F9F6F91E188A15B605BBDDC5;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v181526";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181526e2";
					element.Description = Strings.resourceFF50011815BAFAD351E31F1BBEFC6178528D17EC0CBDC900235048473BD45188;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v181526";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181526e3";
					element.Description = Strings.resourceFD977E2D3AE0567FD82378CACB83966D8ADB82433E3DBA94A56AF3DBBCC10D44;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v181526";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Only two elements, neither shared with another entry. The list stops at
				// ElementNumber 2.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v181527";
				violation.Description = "";
				violation.Section = "152(7)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181527e1";
					element.Description = Strings.resourceD3E5E8432E907CEF0E5E372136F6A666E5B1CCB5C9EB8450EE4DB9BC53D3D8C1;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v181527";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181527e2";
					element.Description = Strings.resourceFFB05BF7B755FB5AC68767496A150E5BAD7A4992E0F6D0A67CA29F2F8DED8B96;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v181527";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Three elements with texts of their own. Its first element does not use the
				// shared 152 opening resource.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v181528";
				violation.Description = "";
				violation.Section = "152(8)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181528e1";
					element.Description = Strings.resource2FA1ABCEC64BFC0EA790FD038F96A92E8843FBAD851E7667AD73A93F1D023A74;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v181528";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181528e2";
					element.Description = Strings.resource2E725E966F39F348EB99EC0433A7ED7EBF8AF6ACFB528384D428806C5BD29D58;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v181528";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181528e3";
					element.Description = Strings.resource46DC49F0B96E72088010BBBB4D1C1D241E1C137A01A5FE1B57718B4B0F51C8F9;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v181528";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The three 157 entries each carry a Description resource and share elements 1 and
				// 3. Element 2 and the Description are the only parts that differ between them.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v181571";
				violation.Description = Strings.resource7291FBC228E6A0C1294534F159245BCBF6A531A52DDB196A3C755749160F566D;
				violation.Section = "157(1)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181571e1";
					element.Description = Strings.resource02A318D31B0723F7E1626E1BD81DD8A47ACBF8061040EAE911D0C0E6A4347DE4;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v181571";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181571e2";
					element.Description = Strings.resourceC02B4C746F2BF73B880EB1DF1B8EA6734C18AB56C22FBDA9ACC7C45CDBCED7BA;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v181571";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181571e3";
					// The element 3 resource is also used as element 3 of 157(2) and 157(3).
					element.Description = Strings.resource39F26D04F962A2C530C0528BD2A8A954A59968AB89668C2994A85BE19E5DA354;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v181571";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The second 157 entry. Its Description and element 2 are its own, and elements 1
				// and 3 match 157(1).
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v181572";
				violation.Description = Strings.resourceFE01C62AC682F07687DF0ADA86B9BACAE7E66AEACAA1E90F95EE3A7E541B9CAD;
				violation.Section = "157(2)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181572e1";
					element.Description = Strings.resource02A318D31B0723F7E1626E1BD81DD8A47ACBF8061040EAE911D0C0E6A4347DE4;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v181572";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181572e2";
					element.Description = Strings.resourceBAA386E041994BDE86435845C45794C2AC2476B1BC02195624CE95943E6EB8F8;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v181572";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181572e3";
					element.Description = Strings.resource39F26D04F962A2C530C0528BD2A8A954A59968AB89668C2994A85BE19E5DA354;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v181572";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The third 157 entry, following the same pattern as the first two, with only the
				// Description and element 2 changed.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v181573";
				violation.Description = Strings.resource6B1F904232F27FC1AD193126DB64EF54A7A3982976649AC862AFCD44642230B4;
				violation.Section = "157(3)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181573e1";
					element.Description = Strings.resource02A318D31B0723F7E1626E1BD81DD8A47ACBF8061040EAE911D0C0E6A4347DE4;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v181573";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181573e2";
					element.Description = Strings.resource30E5D0B7723324488B0A016EF76D6C6BE2DF560CFD516FC03E9912CF14F77215;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v181573";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181573e3";
					element.Description = Strings.resource39F26D04F962A2C530C0528BD2A8A954A59968AB89668C2994A85BE19E5DA354;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v181573";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Section "286" has two elements, both with resources of their own.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v18286";
				violation.Description = "";
				violation.Section = "286";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v18286e1";
					element.Description = Strings.resourceE49199C225B6F5C711540D3546781AB1379528A36988745E17155F6C4AF0C86D;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v18286";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v18286e2";
					element.Description = Strings.resource765D0062845F71CEBC98C95388259EB0D6DFBFBFF19ECC017D3A45FA8E9E32BB;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v18286";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Section "287" has three elements, none shared with another entry.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v18287";
				violation.Description = "";
				violation.Section = "287";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v18287e1";
					element.Description = Strings.resource712FDC1E8A1B9D1482E8DDAE17A3719EFC2CB8F7541FD733D738321183B6CEE5;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v18287";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v18287e2";
					element.Description = Strings.resource00FEF55B7FDE1266D3F2D1FB7835E5A368D1C2A8CBED6A08EF19C52689A9C089;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v18287";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v18287e3";
					element.Description = Strings.resource38889D6228625BD20E67238B3F4B0CD671CCB9F49D08DC6EE7F69FE0E460ADAB;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v18287";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Four elements. The same four resources are used again, in the same order, by the
				// last entry of the method, whose Section adds a parenthesised word to "371".
				// Editing any of them changes both entries.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v18371";
				violation.Description = "";
				violation.Section = "371";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v18371e1";
					element.Description = Strings.resourceE13B72200771815C0D7877FF0B2C5E5DCAE0B4A9A40231E7D455904F3F1D7870;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v18371";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v18371e2";
					element.Description = Strings.resourceD67F93A1AA83B109F4EFA19CB6E069543E94241E2B26BC1F6D77CB1E489E2252;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v18371";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v18371e3";
					element.Description = Strings.resourceEC5AF5B62C26EC593CB4E88F0CA76EEC32613156E67CFB3869102EEC416F6711;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v18371";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v18371e4";
					element.Description = Strings.resourceC029BCAEC6B54E1A1C17504FD562C705E9155CEB020FED09D25285D2AE18C81A;
					element.ElementNumber = 4;
					element.ViolationProgrammaticId = "v18371";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Elements 1 and 3 use the same resources that 514(a)(2) and 514(a)(3) use at
				// positions 1 and 3. Those two entries are built much later, after the 2339C
				// entries, so the three do not sit together in result.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v18514a1";
				violation.Description = "";
				violation.Section = "514(a)(1)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v18514a1e1";
					element.Description = Strings.resourceB6A9595EA35C2619B42524973B8F5DC5FED4BDF808C6F895C7BD63F282EC747D;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v18514a1";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v18514a1e2";
					element.Description = Strings.resourceCBB7CD6E06062F29C194D6193945F8EDF54DB9BA582EBFA4802FACC1EF45BB37;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v18514a1";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v18514a1e3";
					element.Description = Strings.resource96748C67A3F4105289C00188BDE75502A624F5DC0841B0A9E031ADB15058DB6A;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v18514a1";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Four elements, with the shared closing resource at number 4. The first three
				// texts are specific to this entry.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v181001";
				violation.Description = "";
				violation.Section = "1001";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181001e1";
					element.Description = Strings.resource3C98C82196E0CE5529B616DBF48E8B29E5EFE692A75A6B02541B8FD976DED070;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v181001";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181001e2";
					element.Description = Strings.resource121AC3D139AC4204A7FBD7C2C7BF48B5395DB69E497928D2E7385FCE0C868D93;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v181001";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181001e3";
					element.Description = Strings.resourceEF4E3B3C45EA4CBD7D8EE0ADC85D9D1C83DF87FE395B105920FA7AADA16F5F25;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v181001";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181001e4";
					element.Description = Strings.resourceD95FC96249095142CE1E4616A811E2265F8D6E36EFBDF993EB9B54E60C095067;
					element.ElementNumber = 4;
					element.ViolationProgrammaticId = "v181001";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The id "v181028a7" drops both pairs of parentheses from "1028(a)(7)". Its four
				// element texts are used only here.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v181028a7";
				violation.Description = "";
				violation.Section = "1028(a)(7)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181028a7e1";
					element.Description = Strings.resourceB4B0ABAE65ED3BECEBCC871BBD9A8C6EFB943A1E645B63DA0725496AFBA72409;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v181028a7";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181028a7e2";
					element.Description = Strings.resourceADA484A6089FFCDAE3500AD3A99D9A971BB51ED12153AA52565C582AE9FD3C43;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v181028a7";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181028a7e3";
					element.Description = Strings.resourceA2FA638B1985588C34DEE63CBF6EC811877B6BCB2165EEF68E5F0C49E6D7EF74;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v181028a7";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181028a7e4";
					element.Description = Strings.resource2A025FDC423344981BAC9E84E537D74478324A90A61C84FB58A9EF5629F51816;
					element.ElementNumber = 4;
					element.ViolationProgrammaticId = "v181028a7";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Two elements, both with resources of their own. The id "v181512b1" comes from
				// "1512(b)(1)".
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v181512b1";
				violation.Description = "";
				violation.Section = "1512(b)(1)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181512b1e1";
					element.Description = Strings.resource4968A63D7D98F9A3CBB7FE016F76523A6427AA609F370922D047F8B10ACC43FB;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v181512b1";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181512b1e2";
					element.Description = Strings.resource4629A31EB3180AA5383BF1ED612458E081BF41420F8C0F5BC2C3BCEEAAB5680E;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v181512b1";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Three elements with texts used only by this entry. The id suffix "1" comes from
				// Section "1621(1)".
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v1816211";
				violation.Description = "";
				violation.Section = "1621(1)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v1816211e1";
					element.Description = Strings.resource1AA527D2062175F2100A4551AAF7AA6C54B89DD9909DE3FB4B964255EDF18954;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v1816211";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v1816211e2";
					element.Description = Strings.resource57B3B436043CF133E1DB600B79E0855B30A7B1843EC467B9DA7FAB599D0B2685;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v1816211";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v1816211e3";
					element.Description = Strings.resourceE67C834B0493AB6AC23407E85B1E8C55B63EB405231CF9024AD08A7856304207;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v1816211";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Elements 1 and 2 are specific to this entry, and element 3 is the shared closing
				// resource, unlike in 1621(1).
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v1816212";
				violation.Description = "";
				violation.Section = "1621(2)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v1816212e1";
					element.Description = Strings.resourceA2AA18C25720E835332745595DAAF163838E5237F005BFE85BDB7B98EC74592D;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v1816212";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v1816212e2";
					element.Description = Strings.resource7A2667C29226DFDA4D9CA188DA15BF06E08AC8E822FC858200D976E9F07D4CAF;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v1816212";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v1816212e3";
					element.Description = Strings.resourceD95FC96249095142CE1E4616A811E2265F8D6E36EFBDF993EB9B54E60C095067;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v1816212";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The three 1952(a) entries share element 1's resource and each has its own texts
				// for elements 2 and 3.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v181952a1";
				violation.Description = "";
				violation.Section = "1952(a)(1)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181952a1e1";
					element.Description = Strings.resourceD3F574D653C61EE00D52968A827333020053559A1EC183BCAF3AC1E6E8CA1195;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v181952a1";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181952a1e2";
					element.Description = Strings.resourceA7CD6AA108478601AA0BE09524FE83DCB25686F16840D81ACACF184A033389BD;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v181952a1";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181952a1e3";
					element.Description = Strings.resource5352F101F1DECDC43576DACB68A4729B190560FB9C7C6535D890A2EE924D9EF8;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v181952a1";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The second 1952(a) entry, with the same opening text as 1952(a)(1) and its own
				// second and third elements.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v181952a2";
				violation.Description = "";
				violation.Section = "1952(a)(2)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181952a2e1";
					element.Description = Strings.resourceD3F574D653C61EE00D52968A827333020053559A1EC183BCAF3AC1E6E8CA1195;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v181952a2";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181952a2e2";
					element.Description = Strings.resource5CA27688A740698E1219029A70A06F280389FFFAA762D0A56CCAE55344B36FF4;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v181952a2";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181952a2e3";
					element.Description = Strings.resource114A62A7E8F8191CC4C8CA0CE98C6F548360BE7A866467988D8951D0875917C0;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v181952a2";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The third 1952(a) entry, following the same pattern: shared element 1 and
				// entry-specific elements 2 and 3.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v181952a3";
				violation.Description = "";
				violation.Section = "1952(a)(3)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181952a3e1";
					element.Description = Strings.resourceD3F574D653C61EE00D52968A827333020053559A1EC183BCAF3AC1E6E8CA1195;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v181952a3";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181952a3e2";
					element.Description = Strings.resource8A38B194BBD082316687B4CD9531F3B2F7405B4B779BA3F083E55BDFF368EF2A;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v181952a3";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181952a3e3";
					element.Description = Strings.resource688732C63D034F55298A14A996D7CD2D8EFAFB4CD6EC1A18604FFD2117A7CB54;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v181952a3";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Section "1956(a)(1)(A)(i)" loses all four pairs of parentheses in the id, giving
				// "v181956a1Ai". The four 1956(a)(1) entries share their first three element
				// resources and differ only at element 4.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v181956a1Ai";
				violation.Description = "";
				violation.Section = "1956(a)(1)(A)(i)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a1Aie1";
					element.Description = Strings.resource825E07C73B34DCB28C578F6CCB16492DB576696FD530D5A431190F89159B3A35;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v181956a1Ai";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a1Aie2";
					element.Description = Strings.resourceE3A0D430AD4707625E4154CB4B18365F94D388E5B1506A2BED6E58FB809D9D02;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v181956a1Ai";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a1Aie3";
					element.Description = Strings.resource4AF6FAADFBC156C8E010C4DF3014530B8661930CBA2617FACA686B8D897D464B;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v181956a1Ai";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a1Aie4";
					// Element 4 is the only text that differs among the four 1956(a)(1) entries.
					element.Description = Strings.resourceFF4C22D26F062B8F124FC3DB1198F203CFC350F5975FBAA3070354F481E610DC;
					element.ElementNumber = 4;
					element.ViolationProgrammaticId = "v181956a1Ai";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The id "v181956a1Aii" differs from the previous one only by a trailing "i".
				// Since "v181956a1Ai" is a prefix of "v181956a1Aii", a prefix match on the parent
				// id would catch both entries. Exact comparison is needed to tell them apart.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v181956a1Aii";
				violation.Description = "";
				violation.Section = "1956(a)(1)(A)(ii)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a1Aiie1";
					element.Description = Strings.resource825E07C73B34DCB28C578F6CCB16492DB576696FD530D5A431190F89159B3A35;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v181956a1Aii";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a1Aiie2";
					element.Description = Strings.resourceE3A0D430AD4707625E4154CB4B18365F94D388E5B1506A2BED6E58FB809D9D02;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v181956a1Aii";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a1Aiie3";
					element.Description = Strings.resource4AF6FAADFBC156C8E010C4DF3014530B8661930CBA2617FACA686B8D897D464B;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v181956a1Aii";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a1Aiie4";
					element.Description = Strings.resourceA1ED880C59880E0F6DBA06B35DDF35C1C7C993EA98D81189EB26753D827CDEB9;
					element.ElementNumber = 4;
					element.ViolationProgrammaticId = "v181956a1Aii";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The third 1956(a)(1) entry, with id "v181956a1Bi". Its first three elements
				// match the two "A" entries, and element 4 has its own resource.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v181956a1Bi";
				violation.Description = "";
				violation.Section = "1956(a)(1)(B)(i)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a1Bie1";
					element.Description = Strings.resource825E07C73B34DCB28C578F6CCB16492DB576696FD530D5A431190F89159B3A35;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v181956a1Bi";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a1Bie2";
					element.Description = Strings.resourceE3A0D430AD4707625E4154CB4B18365F94D388E5B1506A2BED6E58FB809D9D02;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v181956a1Bi";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a1Bie3";
					element.Description = Strings.resource4AF6FAADFBC156C8E010C4DF3014530B8661930CBA2617FACA686B8D897D464B;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v181956a1Bi";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a1Bie4";
					element.Description = Strings.resource263EEC3EDD7F1E463ECB228E2E64B6DBE39197F2649BD74F27DC5366DEA6842F;
					element.ElementNumber = 4;
					element.ViolationProgrammaticId = "v181956a1Bi";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The last 1956(a)(1) entry. Like Ai and Aii, "v181956a1Bi" is a prefix of this
				// id, so only an exact comparison separates them.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v181956a1Bii";
				violation.Description = "";
				violation.Section = "1956(a)(1)(B)(ii)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a1Biie1";
					element.Description = Strings.resource825E07C73B34DCB28C578F6CCB16492DB576696FD530D5A431190F89159B3A35;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v181956a1Bii";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a1Biie2";
					element.Description = Strings.resourceE3A0D430AD4707625E4154CB4B18365F94D388E5B1506A2BED6E58FB809D9D02;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v181956a1Bii";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a1Biie3";
					element.Description = Strings.resource4AF6FAADFBC156C8E010C4DF3014530B8661930CBA2617FACA686B8D897D464B;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v181956a1Bii";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a1Biie4";
					element.Description = Strings.resource1260D317D25E864FE6DCD942D762CE4400B869475108DD7669D36E84E120618D;
					element.ElementNumber = 4;
					element.ViolationProgrammaticId = "v181956a1Bii";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The 1956(a)(2) entries share elements 1 and 2. This one has three elements,
				// while a2Bi and a2Bii have four and also share element 3 with each other.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v181956a2A";
				violation.Description = "";
				violation.Section = "1956(a)(2)(A)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a2Ae1";
					element.Description = Strings.resource3736219467BE21F9A9C75A0C352B362EBD0B51B55F73A396FC55869436C4C6D7;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v181956a2A";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a2Ae2";
					element.Description = Strings.resource7728EB6916F55DCF10A14CE8ACF0F59A4DEDEA90BB22D984104DA93EB0380A97;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v181956a2A";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a2Ae3";
					element.Description = Strings.resourceD3574BCF7649048CDA1495A459C4B5BCE828A837FD5270D23FEA1BC80C2AB4A2;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v181956a2A";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Elements 1 and 2 match 1956(a)(2)(A), and element 3 matches 1956(a)(2)(B)(ii).
				// Element 4 is this entry's own.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v181956a2Bi";
				violation.Description = "";
				violation.Section = "1956(a)(2)(B)(i)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a2Bie1";
					element.Description = Strings.resource3736219467BE21F9A9C75A0C352B362EBD0B51B55F73A396FC55869436C4C6D7;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v181956a2Bi";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a2Bie2";
					element.Description = Strings.resource7728EB6916F55DCF10A14CE8ACF0F59A4DEDEA90BB22D984104DA93EB0380A97;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v181956a2Bi";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a2Bie3";
					element.Description = Strings.resource5D2BD8D81BEDDE009D0D3B004D9D10E04B41B7D1C45FE52357333D4E4BC92A62;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v181956a2Bi";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a2Bie4";
					element.Description = Strings.resourceA6D50E20F874EE9650F6BD8639ADA127C290CF8564F2E2919E7C6CA68E45007F;
					element.ElementNumber = 4;
					element.ViolationProgrammaticId = "v181956a2Bi";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The same first three elements as 1956(a)(2)(B)(i). Only element 4's resource
				// differs.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v181956a2Bii";
				violation.Description = "";
				violation.Section = "1956(a)(2)(B)(ii)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a2Biie1";
					element.Description = Strings.resource3736219467BE21F9A9C75A0C352B362EBD0B51B55F73A396FC55869436C4C6D7;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v181956a2Bii";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a2Biie2";
					element.Description = Strings.resource7728EB6916F55DCF10A14CE8ACF0F59A4DEDEA90BB22D984104DA93EB0380A97;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v181956a2Bii";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a2Biie3";
					element.Description = Strings.resource5D2BD8D81BEDDE009D0D3B004D9D10E04B41B7D1C45FE52357333D4E4BC92A62;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v181956a2Bii";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a2Biie4";
					element.Description = Strings.resourceE44EBC95B80753575365718069B82543D5EAADA6525CA6A0E040E225171ABEC9;
					element.ElementNumber = 4;
					element.ViolationProgrammaticId = "v181956a2Bii";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The three 1956(a)(3) entries share elements 1 and 2 and differ at element 3,
				// which is their last.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v181956a3A";
				violation.Description = "";
				violation.Section = "1956(a)(3)(A)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a3Ae1";
					element.Description = Strings.resource8D32418D44226D1ACDE35B0C241F18310D430A96A6C41BA522B7E565954E2FE9;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v181956a3A";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a3Ae2";
					element.Description = Strings.resource1A4D256C725DD790527971314DC1806C586830AEF3DA3FBEA45F9372D692699D;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v181956a3A";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a3Ae3";
					element.Description = Strings.resource689639F6D0332C32F76D2345356BCDEB5CA74A0FDF3E384B06AF29D75BF3072B;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v181956a3A";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The second 1956(a)(3) entry, with id "v181956a3B". It is identical in shape to
				// a3A apart from element 3.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v181956a3B";
				violation.Description = "";
				violation.Section = "1956(a)(3)(B)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a3Be1";
					element.Description = Strings.resource8D32418D44226D1ACDE35B0C241F18310D430A96A6C41BA522B7E565954E2FE9;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v181956a3B";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a3Be2";
					element.Description = Strings.resource1A4D256C725DD790527971314DC1806C586830AEF3DA3FBEA45F9372D692699D;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v181956a3B";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a3Be3";
					element.Description = Strings.resource7DCE5CBA12A6324B910FBF2EBBC19FD25C9222743C237ABA59B99EFC13E19569;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v181956a3B";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The third 1956(a)(3) entry. Only its element 3 resource and its ids differ from
				// a3A and a3B.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v181956a3C";
				violation.Description = "";
				violation.Section = "1956(a)(3)(C)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a3Ce1";
					element.Description = Strings.resource8D32418D44226D1ACDE35B0C241F18310D430A96A6C41BA522B7E565954E2FE9;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v181956a3C";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a3Ce2";
					element.Description = Strings.resource1A4D256C725DD790527971314DC1806C586830AEF3DA3FBEA45F9372D692699D;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v181956a3C";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956a3Ce3";
					element.Description = Strings.resourceCD7105674EDEBA891BDF01244C567EF4EE344A8DA1C7C5C362F72E5A55774717;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v181956a3C";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Section "1956(h)" has three elements, none shared with the other 1956 entries.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v181956h";
				violation.Description = "";
				violation.Section = "1956(h)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956he1";
					element.Description = Strings.resource2665D367B2118319990448B32D835F6C2036C66F0C8C2DC0C9232D0CFDD8C3DB;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v181956h";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956he2";
					element.Description = Strings.resourceC8157370479FC80095E3724CEDE7684A07D84F454BBE39D9EB06813A0A300B17;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v181956h";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181956he3";
					element.Description = Strings.resource2280ABEC438229F6F091C4762C64ABFC2E7D2E6E0DD24BB26F9D01DB52486A0A;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v181956h";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Four elements, all specific to Section "1957".
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v181957";
				violation.Description = "";
				violation.Section = "1957";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181957e1";
					element.Description = Strings.resourceA48DB1302A5DCE2E1E5B75ADB7C7A2901D978EE114B9A52E81D1486E3EE76E6E;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v181957";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181957e2";
					element.Description = Strings.resource94ED409E3090B66364C13E4C105D8B7D5572A1E65C92D99693EF7F1F517C18F7;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v181957";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181957e3";
					element.Description = Strings.resource1EA8B3EC7846A369782C9EB5399208893405E5DD19AF7BC7FBBDE2BAB0949DA8;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v181957";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181957e4";
					element.Description = Strings.resourceB6AEDACAFB857D3E93BBDC5568E654179446A47F1825FF3DDAD3378FD6D5882E;
					element.ElementNumber = 4;
					element.ViolationProgrammaticId = "v181957";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Two elements, both specific to Section "1960".
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v181960";
				violation.Description = "";
				violation.Section = "1960";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181960e1";
					element.Description = Strings.resourceD74E9883F7A537C67D8DB6B06F53CF732F3A012F12B4F6313F97B3515EE47614;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v181960";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181960e2";
					element.Description = Strings.resource6A08F87FC1559C2F2E06432D7FAED3ED2625101CA3B9DDE39795DEE8AC43B284;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v181960";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Three elements for Section "1962(c)", with texts used nowhere else in the
				// method.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v181962c";
				violation.Description = "";
				violation.Section = "1962(c)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181962ce1";
					element.Description = Strings.resource8C951122D518575885BC795A64DB331C3452F805986CB14BB6590630EF4F1BDC;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v181962c";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181962ce2";
					element.Description = Strings.resource0708123B28CE3ECD3006E92CCD298412DE9D68428B63521B49C181E49706D014;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v181962c";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v181962ce3";
					element.Description = Strings.resource7306177EE0E002235898423A81C7351A2C53BDEE2C852770677255EA5F88CB61;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v181962c";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The three 2232 entries and 2233 each use their own element texts. None of them
				// shares a resource with a sibling.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v182232a";
				violation.Description = "";
				violation.Section = "2232(a)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182232ae1";
					element.Description = Strings.resource114FAD85C46DAE2D394E41E16B61CB778E698572B4D7892F5800A24E53E93EAD;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v182232a";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182232ae2";
					element.Description = Strings.resource04B29404F169FA88A476AA3CCB591601D36AEBA0B0DE9DC3B83BF2306936D5AD;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v182232a";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182232ae3";
					element.Description = Strings.resourceDFCE8F2EDF3FED4EC6ED49CAC9E120CAE4ADA1636627A23B79B98B285A1C5A35;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v182232a";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Four elements, one more than its 2232(a) and 2232(c) siblings.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v182232b";
				violation.Description = "";
				violation.Section = "2232(b)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182232be1";
					element.Description = Strings.resource70B5181CB6925C848714C15642B8228254D9FC4A883346D4558C6C2B70EE806B;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v182232b";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182232be2";
					element.Description = Strings.resource94389B57CF40E31AB8781E7BA267710E0455409E89244D09B178C96DB0B1BF62;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v182232b";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182232be3";
					element.Description = Strings.resource3E71C4413E65340043A793FF264D28FF6F244CAE0A89A4F2C79C76F14039AE6F;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v182232b";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182232be4";
					element.Description = Strings.resource9B443826FAD995C82A53B5ECFADBADF82FBAD006AAD61D840C003D8339815756;
					element.ElementNumber = 4;
					element.ViolationProgrammaticId = "v182232b";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Three elements with their own texts. The id "v182232c" comes from "2232(c)".
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v182232c";
				violation.Description = "";
				violation.Section = "2232(c)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182232ce1";
					element.Description = Strings.resource4B38A8729434DEF3039B3ECD3A5851FE94FCCA492E6CAE89B8695564AE94169F;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v182232c";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182232ce2";
					element.Description = Strings.resourceB731BFF76CC3598DAB187C5E5CC83A15830DECBCA2034CBC52A224508C1A87EA;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v182232c";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182232ce3";
					element.Description = Strings.resourceB929EFEB917CB3C91E1402057F5C73659546598F527FD5FA3741371DB3549C02;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v182232c";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Section "2233" has no parentheses, so the id is simply "v18" plus "2233".
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v182233";
				violation.Description = "";
				violation.Section = "2233";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182233e1";
					element.Description = Strings.resource120A50D6C306AB31B218982EB1E829FE0DCA34269CFE0489A2BF3BCDD45134E7;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v182233";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182233e2";
					element.Description = Strings.resource33EE198D2FE0F56AF25FD93F84E84EADA5A1C5A10BEC677AE566B37DB197E12F;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v182233";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182233e3";
					element.Description = Strings.resourceE8BDE570583493AD250E61CD2A4D4D86B92A20D189C53E190411FFD08E3B2510;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v182233";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Carries a Description resource and four elements numbered 1, 1, 2, 2. The "_2"
				// suffix keeps each pair's ids distinct, as in v267205b. Elements "e1" and "e1_2"
				// are given the same resource.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v182339A";
				violation.Description = Strings.resourceCA20917C5D3F5F59E92F1AECE27E8DA981075C24E81B62399EDCCC2F23ED98C2;
				violation.Section = "2339A";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182339Ae1";
					element.Description = Strings.resource706B08560B998D1B00B8A6DE454BE3746C0B46178B0C7860D0A2E734F8A8ECAD;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v182339A";
					violation.ViolationElements.Add(element);
				}
								{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182339Ae1_2";
					element.Description = Strings.resource706B08560B998D1B00B8A6DE454BE3746C0B46178B0C7860D0A2E734F8A8ECAD;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v182339A";
					violation.ViolationElements.Add(element);
				}
								{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182339Ae2";
					// The two elements numbered 2 have different resources, unlike the pair
					// numbered 1.
					element.Description = Strings.resource3F639BB8546E1A98A27B400FB03C4DBBF65B1AD0C61BD0D4A010675C0CF05EA8;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v182339A";
					violation.ViolationElements.Add(element);
				}
								{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182339Ae2_2";
					element.Description = Strings.resource6DC9B5D633D7B54A2961378FF36744504CC80BC769A041ECBBF6059127313415;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v182339A";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Same Section as v182339A. The "_2" suffix on the violation id and a different
				// Description resource are what set it apart. Its four elements are written with
				// exactly the ids, ViolationProgrammaticId values and resources used for v182339A.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v182339A_2";
				// The only violation-level member whose value differs from the preceding entry's
				// besides the id.
				violation.Description = Strings.resource09B3CC4F9D963B33AB8596A1D0010D12C73543AC13053350D79DFBB93DB56C88;
				violation.Section = "2339A";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182339Ae1";
					element.Description = Strings.resource706B08560B998D1B00B8A6DE454BE3746C0B46178B0C7860D0A2E734F8A8ECAD;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v182339A";
					violation.ViolationElements.Add(element);
				}
								{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182339Ae1_2";
					element.Description = Strings.resource706B08560B998D1B00B8A6DE454BE3746C0B46178B0C7860D0A2E734F8A8ECAD;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v182339A";
					violation.ViolationElements.Add(element);
				}
								{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182339Ae2";
					element.Description = Strings.resource3F639BB8546E1A98A27B400FB03C4DBBF65B1AD0C61BD0D4A010675C0CF05EA8;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v182339A";
					violation.ViolationElements.Add(element);
				}
								{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182339Ae2_2";
					element.Description = Strings.resource6DC9B5D633D7B54A2961378FF36744504CC80BC769A041ECBBF6059127313415;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v182339A";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Two elements for Section "2339B", both with resources of their own.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v182339B";
				violation.Description = "";
				violation.Section = "2339B";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182339Be1";
					element.Description = Strings.resourceADC957E731F95864BD7AAE9E0798E1100D5101498298A59A6EAAF89C455191D8;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v182339B";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182339Be2";
					element.Description = Strings.resourceE9F4B4C20831792637D74C1B698C0B51B87DAA92368569F716E40BC9BE093FFC;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v182339B";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The two 2339C(a)(1) entries share elements 1 and 2 and differ at element 3. The
				// id keeps the uppercase "C" and "A" from the Section.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v182339Ca1A";
				violation.Description = "";
				violation.Section = "2339C(a)(1)(A)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182339Ca1Ae1";
					element.Description = Strings.resource8C54CE92185F126C6E8002A0E3733C437DD51AC26DD5483731F6A0609E1F409B;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v182339Ca1A";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182339Ca1Ae2";
					element.Description = Strings.resource64FB922094B713FA8AD2FD13512214EB4451CB869445EBBB65E69AB6736E8A2B;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v182339Ca1A";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182339Ca1Ae3";
					element.Description = Strings.resource6BF52AA0BC4452AAE6981040DF6315E27883FB16C701DAB2F13EC9407E582720;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v182339Ca1A";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The same first two elements as 2339C(a)(1)(A), with its own third element.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v182339Ca1B";
				violation.Description = "";
				violation.Section = "2339C(a)(1)(B)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182339Ca1Be1";
					element.Description = Strings.resource8C54CE92185F126C6E8002A0E3733C437DD51AC26DD5483731F6A0609E1F409B;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v182339Ca1B";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182339Ca1Be2";
					element.Description = Strings.resource64FB922094B713FA8AD2FD13512214EB4451CB869445EBBB65E69AB6736E8A2B;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v182339Ca1B";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182339Ca1Be3";
					element.Description = Strings.resource1F01E5272D077C2B84F358845318457020756BFCDEEF1C692E91546400FD32DC;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v182339Ca1B";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// A single element, so the list holds only ElementNumber 1. Its text is not shared
				// with the other 2339C entries.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v182339Ca2";
				violation.Description = "";
				violation.Section = "2339C(a)(2)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v182339Ca2e1";
					element.Description = Strings.resource955A92A56A10A05BBF9B5C06F6BDCD76D8CBF162CBA4FC2E7E24A9FBA743C00F;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v182339Ca2";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// Built here, away from 514(a)(1), so it does not sit next to that entry in the
				// result order. Its elements 1 and 3 use the same resources as 514(a)(1), and
				// element 2 is its own.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v18514a2";
				violation.Description = "";
				violation.Section = "514(a)(2)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v18514a2e1";
					element.Description = Strings.resourceB6A9595EA35C2619B42524973B8F5DC5FED4BDF808C6F895C7BD63F282EC747D;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v18514a2";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v18514a2e2";
					element.Description = Strings.resourceE324A95874AE82BB1210A9B4C7A57B4D70246FABD093C619772DE99C37E90318;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v18514a2";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v18514a2e3";
					element.Description = Strings.resource96748C67A3F4105289C00188BDE75502A624F5DC0841B0A9E031ADB15058DB6A;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v18514a2";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The last 514(a) entry. Elements 1 and 3 are shared with 514(a)(1) and 514(a)(2),
				// and element 2 has its own resource.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v18514a3";
				violation.Description = "";
				violation.Section = "514(a)(3)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v18514a3e1";
					element.Description = Strings.resourceB6A9595EA35C2619B42524973B8F5DC5FED4BDF808C6F895C7BD63F282EC747D;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v18514a3";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v18514a3e2";
					element.Description = Strings.resource35C78726705CDEFC2179B2ED776B325269EB8293D62AC9E2082D9D839F38F5DD;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v18514a3";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v18514a3e3";
					element.Description = Strings.resource96748C67A3F4105289C00188BDE75502A624F5DC0841B0A9E031ADB15058DB6A;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v18514a3";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// A Title "26" entry placed after all the Title "18" entries. It has the same
				// Section as v267205b and the same four elements, with their ids, numbers, parent
				// id and resources. Only the "_2" on the violation id and the Description resource
				// differ.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v267205b_2";
				// A Description resource distinct from the one on v267205b.
				violation.Description = Strings.resourceD3C244BBAB7B376DA9723BFC9DBBBD97DF4E690BB48F9516C5D0F148721FB450;
				violation.Section = "7205(b)";
				violation.Title = "26";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v267205be1";
					element.Description = Strings.resource9A62411230B6D04A83C165BE9BD80F8BADEF78C695E37BB9C29D6701BD01A0FB;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v267205b";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v267205be1_2";
					element.Description = Strings.resource0078C89A6446E92082F4C52945357207DE4B669A4CDD82E4046D6904971317E6;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v267205b";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v267205be2";
					element.Description = Strings.resourceD95FC96249095142CE1E4616A811E2265F8D6E36EFBDF993EB9B54E60C095067;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v267205b";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v267205be2_2";
					element.Description = Strings.resourceD95FC96249095142CE1E4616A811E2265F8D6E36EFBDF993EB9B54E60C095067;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v267205b";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The two-element counterpart of v2672065A: element 1 has its own text and element
				// 2 is the shared closing resource. It carries its own Description resource.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v2672065B";
				violation.Description = Strings.resource2DDA68C46EF905062E1308E6CC88EB0114C09EE05A973B193E36071672422A77;
				violation.Section = "7206(5)(B)";
				violation.Title = "26";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v2672065Be1";
					element.Description = Strings.resource07610D2A17F3607870CD95044E28A82FE67E6A216DE7252549F0A30312EFF5FA;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v2672065B";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v2672065Be2";
					element.Description = Strings.resourceD95FC96249095142CE1E4616A811E2265F8D6E36EFBDF993EB9B54E60C095067;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v2672065B";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			{
				// The Section is "371" followed by a space and a parenthesised word. For the id,
				// the space and parentheses are dropped. All four elements reuse the resources of
				// v18371 in the same order, so the two entries show the same element text.
				var violation = ViolationViewModel.CreateWithDefaults();
				violation.ProgrammaticId = "v18371Klein";
				violation.Description = "";
				violation.Section = "371 (Klein)";
				violation.Title = "18";

								violation.ViolationElements = new ObservableCollection<ViolationElementViewModel>();
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v18371Kleine1";
					element.Description = Strings.resourceE13B72200771815C0D7877FF0B2C5E5DCAE0B4A9A40231E7D455904F3F1D7870;
					element.ElementNumber = 1;
					element.ViolationProgrammaticId = "v18371Klein";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v18371Kleine2";
					element.Description = Strings.resourceD67F93A1AA83B109F4EFA19CB6E069543E94241E2B26BC1F6D77CB1E489E2252;
					element.ElementNumber = 2;
					element.ViolationProgrammaticId = "v18371Klein";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v18371Kleine3";
					element.Description = Strings.resourceEC5AF5B62C26EC593CB4E88F0CA76EEC32613156E67CFB3869102EEC416F6711;
					element.ElementNumber = 3;
					element.ViolationProgrammaticId = "v18371Klein";
					violation.ViolationElements.Add(element);
				}
				{
					var element = ViolationElementViewModel.CreateWithDefaults();
					element.ProgrammaticId = "v18371Kleine4";
					element.Description = Strings.resourceC029BCAEC6B54E1A1C17504FD562C705E9155CEB020FED09D25285D2AE18C81A;
					element.ElementNumber = 4;
					element.ViolationProgrammaticId = "v18371Klein";
					violation.ViolationElements.Add(element);
				}
								result.Add(violation);
			}

			// Returns the same instance that was handed to CreateList, so the caller and anything
			// CreateList stored refer to one collection, and changes made through either are
			// visible to both.
			return result;
		}
	}
}
