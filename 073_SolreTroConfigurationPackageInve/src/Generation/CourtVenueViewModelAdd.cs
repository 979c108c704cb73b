/*
 * Builds the fixed list of court venue records that this schema supplies as metadata, with one
 * CourtVenueViewModel per district named in its ProgrammaticId. AddMetadata creates an empty
 * ObservableCollection and passes it to the metadata object under the name "CourtVenue" before
 * filling it. It then runs one block per venue: each block takes a record from
 * CourtVenueViewModel.CreateWithDefaults, assigns five properties and appends the record. The
 * method returns the same collection object it passed to CreateList, holding 94 records in the
 * order of the Add calls. Each call builds a new collection, and nothing is kept between calls.
 */
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Generation
{
    /// <summary>
    /// <para>Schema implementation of <see cref="CourtVenueViewModel"/>.</para>
    /// </summary>
    public static class CourtVenueViewModelAdd
    {
        /// <summary>
        /// <para>Creates entities that are defined as metadata for this schema.</para>
        /// </summary>
        /// <param name="metadata">The application context that will house the metadata entities.</param>
        /// <returns>The entities.</returns>
        public static IEnumerable<CourtVenueViewModel> AddMetadata(this IMetadata metadata)
        {
            // The collection starts empty and is an ObservableCollection, so each Add below raises
            // a CollectionChanged notification to any handler attached to it. This object, not a
            // copy, is what the method returns at the end, so the caller and whatever CreateList
            // kept can both hold the same instance.
            var CourtVenueList = new ObservableCollection<CourtVenueViewModel>();
            // The collection is registered before any record is added, so CreateList receives it
            // with a count of zero. Anything that holds on to this same instance sees the 94
            // records appear as the blocks below run. If metadata is null, this call throws a
            // NullReferenceException: an extension method can be invoked on a null receiver, but
            // the interface call on it cannot run. In that case no record is built. The name
            // "CourtVenue" is also the prefix of every Strings member read below.
            metadata.CreateList("CourtVenue", CourtVenueList);

            // Every block has the same shape: get a record from CreateWithDefaults, set
            // ProgrammaticId, Description, State, Citation and CourtOfAppeals, then Add it. Only
            // these five properties are assigned in this method. Any other property of a record
            // keeps whatever CreateWithDefaults gave it.
            var record = CourtVenueViewModel.CreateWithDefaults();
            // ProgrammaticId strings join their words with no spaces and keep "of" in lowercase,
            // as in "NorthernDistrictofAlabama". No two of the 94 blocks in this method use the
            // same ProgrammaticId, so it is the one value here that tells every record apart.
            record.ProgrammaticId = "NorthernDistrictofAlabama";
            // Description is not a literal. It reads the Strings member whose name is
            // "CourtVenue", then the ProgrammaticId, then "Description"; here that is
            // CourtVenueNorthernDistrictofAlabamaDescription. A new venue block needs a matching
            // Strings member, or this file no longer compiles.
            record.Description = Strings.CourtVenueNorthernDistrictofAlabamaDescription;
            record.State = "Alabama";
            // Citation begins with a direction prefix, here "N.D.", followed by a short form of
            // the place. In every block of this method, the first letter of that prefix (N, M, S,
            // E, W or C) matches the first word of the ProgrammaticId.
            record.Citation = "N.D. Ala.";
            // CourtOfAppeals is text, not a number: "11th", not 11. A string sort puts "10th" and
            // "11th" before "1st" and "2nd", because '0' and '1' sort before 's' and 'n'. Code
            // that needs the circuit as a number has to parse these values rather than compare
            // them.
            record.CourtOfAppeals = "11th";
            // Add appends at the end, so each record's place in the returned sequence is the place
            // of its block in this method. A new venue inserted between two blocks lands between
            // those two records.
            CourtVenueList.Add(record);

            // Reassigning record before the property sets is what keeps the blocks apart. The sets
            // below act on whatever this CreateWithDefaults call returns, while the earlier Add
            // has already taken the previous value.
            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "MiddleDistrictofAlabama";
            record.Description = Strings.CourtVenueMiddleDistrictofAlabamaDescription;
            record.State = "Alabama";
            record.Citation = "M.D. Ala.";
            record.CourtOfAppeals = "11th";
            CourtVenueList.Add(record);

            // Alabama takes three blocks, Northern, Middle and Southern. All three share State
            // "Alabama" and circuit "11th" and differ only in ProgrammaticId, Description and the
            // first letter of Citation.
            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "SouthernDistrictofAlabama";
            record.Description = Strings.CourtVenueSouthernDistrictofAlabamaDescription;
            record.State = "Alabama";
            record.Citation = "S.D. Ala.";
            record.CourtOfAppeals = "11th";
            CourtVenueList.Add(record);

            // A district that covers a whole place has a ProgrammaticId starting with "Districtof"
            // and a Citation starting with a plain "D." rather than a direction prefix. "Alaska"
            // is written out in full in the Citation rather than shortened.
            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "DistrictofAlaska";
            record.Description = Strings.CourtVenueDistrictofAlaskaDescription;
            record.State = "Alaska";
            record.Citation = "D. Alaska";
            record.CourtOfAppeals = "9th";
            CourtVenueList.Add(record);

            // Arizona follows the single-district form shown for Alaska: ProgrammaticId
            // "DistrictofArizona" and Citation "D. Ariz.", with a space after "D.".
            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "DistrictofArizona";
            record.Description = Strings.CourtVenueDistrictofArizonaDescription;
            record.State = "Arizona";
            record.Citation = "D. Ariz.";
            record.CourtOfAppeals = "9th";
            CourtVenueList.Add(record);

            // Arkansas has only two blocks, Eastern and Western, so its Citation prefixes are
            // "E.D." and "W.D.". Both use circuit "8th", which with 10 blocks in all is the
            // second-largest group in this method.
            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "EasternDistrictofArkansas";
            record.Description = Strings.CourtVenueEasternDistrictofArkansasDescription;
            record.State = "Arkansas";
            record.Citation = "E.D. Ark.";
            record.CourtOfAppeals = "8th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "WesternDistrictofArkansas";
            record.Description = Strings.CourtVenueWesternDistrictofArkansasDescription;
            record.State = "Arkansas";
            record.Citation = "W.D. Ark.";
            record.CourtOfAppeals = "8th";
            CourtVenueList.Add(record);

            // California takes four blocks, Central, Eastern, Northern and Southern. Four is the
            // most blocks any single place has in this method; New York and Texas also have four.
            // All four California records use circuit "9th".
            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "CentralDistrictofCalifornia";
            record.Description = Strings.CourtVenueCentralDistrictofCaliforniaDescription;
            record.State = "California";
            record.Citation = "C.D. Cal.";
            record.CourtOfAppeals = "9th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "EasternDistrictofCalifornia";
            record.Description = Strings.CourtVenueEasternDistrictofCaliforniaDescription;
            record.State = "California";
            record.Citation = "E.D. Cal.";
            record.CourtOfAppeals = "9th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "NorthernDistrictofCalifornia";
            record.Description = Strings.CourtVenueNorthernDistrictofCaliforniaDescription;
            record.State = "California";
            record.Citation = "N.D. Cal.";
            record.CourtOfAppeals = "9th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "SouthernDistrictofCalifornia";
            record.Description = Strings.CourtVenueSouthernDistrictofCaliforniaDescription;
            record.State = "California";
            record.Citation = "S.D. Cal.";
            record.CourtOfAppeals = "9th";
            CourtVenueList.Add(record);

            // Colorado is a single-district block in circuit "10th". The 8 records with "10th" are
            // Colorado, Kansas, New Mexico, Utah, Wyoming and the three Oklahoma blocks.
            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "DistrictofColorado";
            record.Description = Strings.CourtVenueDistrictofColoradoDescription;
            record.State = "Colorado";
            record.Citation = "D. Col.";
            record.CourtOfAppeals = "10th";
            CourtVenueList.Add(record);

            // Connecticut uses circuit "2nd". The "2nd" group has 6 records: Connecticut, Vermont
            // and the four New York blocks.
            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "DistrictofConnecticut";
            record.Description = Strings.CourtVenueDistrictofConnecticutDescription;
            record.State = "Connecticut";
            record.Citation = "D. Conn.";
            record.CourtOfAppeals = "2nd";
            CourtVenueList.Add(record);

            // Delaware uses "3rd". The "3rd" group has 6 records: Delaware, New Jersey, the three
            // Pennsylvania blocks and the Virgin Islands block.
            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "DistrictofDelaware";
            record.Description = Strings.CourtVenueDistrictofDelawareDescription;
            record.State = "Delaware";
            record.Citation = "D. Del.";
            record.CourtOfAppeals = "3rd";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            // The order of blocks decides the order of records, so this block comes after Delaware
            // and before the Florida blocks in the returned sequence.
            record.ProgrammaticId = "DistrictofColumbia";
            record.Description = Strings.CourtVenueDistrictofColumbiaDescription;
            record.State = "Columbia";
            // Where the place is written as initials, the Citation runs together with no spaces:
            // "D." plus "D.C." gives "D.D.C.".
            record.Citation = "D.D.C.";
            // "DC" is the only CourtOfAppeals value in this method that is not an ordinal like
            // "1st" or "11th". It belongs to this one record, so any code that turns these strings
            // into numbers has to handle it separately.
            record.CourtOfAppeals = "DC";
            CourtVenueList.Add(record);

            // This block writes its Citation in the same "Fl." form as the other Florida districts.
            record = CourtVenueViewModel.CreateWithDefaults();
            // Florida starts a run of three places, Florida, then Georgia, with three districts
            // each: Northern, Middle and Southern.
            record.ProgrammaticId = "NorthernDistrictofFlorida";
            record.Description = Strings.CourtVenueNorthernDistrictofFloridaDescription;
            record.State = "Florida";
            record.Citation = "N.D. Fl.";
            // The "11th" group has 9 records: the three Alabama, three Florida and three Georgia
            // blocks.
            record.CourtOfAppeals = "11th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "MiddleDistrictofFlorida";
            record.Description = Strings.CourtVenueMiddleDistrictofFloridaDescription;
            record.State = "Florida";
            record.Citation = "M.D. Fl.";
            record.CourtOfAppeals = "11th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "SouthernDistrictofFlorida";
            record.Description = Strings.CourtVenueSouthernDistrictofFloridaDescription;
            record.State = "Florida";
            record.Citation = "S.D. Fl.";
            record.CourtOfAppeals = "11th";
            CourtVenueList.Add(record);

            // Georgia repeats the Florida pattern with "Ga." as the Citation suffix. Middle
            // District blocks exist for 7 places in this method: Alabama, Florida, Georgia,
            // Louisiana, North Carolina, Pennsylvania and Tennessee.
            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "NorthernDistrictofGeorgia";
            record.Description = Strings.CourtVenueNorthernDistrictofGeorgiaDescription;
            record.State = "Georgia";
            record.Citation = "N.D. Ga.";
            record.CourtOfAppeals = "11th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "MiddleDistrictofGeorgia";
            record.Description = Strings.CourtVenueMiddleDistrictofGeorgiaDescription;
            record.State = "Georgia";
            record.Citation = "M.D. Ga.";
            record.CourtOfAppeals = "11th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "SouthernDistrictofGeorgia";
            record.Description = Strings.CourtVenueSouthernDistrictofGeorgiaDescription;
            record.State = "Georgia";
            record.Citation = "S.D. Ga.";
            record.CourtOfAppeals = "11th";
            CourtVenueList.Add(record);

            // State here holds "Guam", so State values are not limited to the fifty states.
            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "DistrictofGuam";
            record.Description = Strings.CourtVenueDistrictofGuamDescription;
            record.State = "Guam";
            record.Citation = "D. Guam";
            // Guam uses "9th", the largest group at 15 records. Those are Alaska, Arizona, Guam,
            // Hawaii, Idaho, Montana, Nevada, Oregon, the Northern Mariana Islands, four
            // California and two Washington blocks.
            record.CourtOfAppeals = "9th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "DistrictofHawaii";
            record.Description = Strings.CourtVenueDistrictofHawaiiDescription;
            record.State = "Hawaii";
            record.Citation = "D. Haw.";
            record.CourtOfAppeals = "9th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "DistrictofIdaho";
            record.Description = Strings.CourtVenueDistrictofIdahoDescription;
            record.State = "Idaho";
            record.Citation = "D. Idaho";
            record.CourtOfAppeals = "9th";
            CourtVenueList.Add(record);

            // Illinois is one of only two places with a Central District in this method;
            // California is the other. That gives the "C.D." Citation prefix on the Central block
            // that follows.
            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "NorthernDistrictofIllinois";
            record.Description = Strings.CourtVenueNorthernDistrictofIllinoisDescription;
            record.State = "Illinois";
            record.Citation = "N.D. Ill.";
            // The "7th" group has 7 records: three Illinois, two Indiana and two Wisconsin blocks.
            record.CourtOfAppeals = "7th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "CentralDistrictofIllinois";
            record.Description = Strings.CourtVenueCentralDistrictofIllinoisDescription;
            record.State = "Illinois";
            record.Citation = "C.D. Ill.";
            record.CourtOfAppeals = "7th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "SouthernDistrictofIllinois";
            record.Description = Strings.CourtVenueSouthernDistrictofIllinoisDescription;
            record.State = "Illinois";
            record.Citation = "S.D. Ill.";
            record.CourtOfAppeals = "7th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "NorthernDistrictofIndiana";
            record.Description = Strings.CourtVenueNorthernDistrictofIndianaDescription;
            record.State = "Indiana";
            record.Citation = "N.D. Ind.";
            record.CourtOfAppeals = "7th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "SouthernDistrictofIndiana";
            record.Description = Strings.CourtVenueSouthernDistrictofIndianaDescription;
            record.State = "Indiana";
            record.Citation = "S.D. Ind.";
            record.CourtOfAppeals = "7th";
            CourtVenueList.Add(record);

            // Some Citation suffixes keep the full name instead of shortening it, as "Iowa" does
            // here. "Alaska", "Idaho", "Guam", "Ohio" and "Utah" do the same in their blocks.
            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "NorthernDistrictofIowa";
            record.Description = Strings.CourtVenueNorthernDistrictofIowaDescription;
            record.State = "Iowa";
            record.Citation = "N.D. Iowa";
            record.CourtOfAppeals = "8th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "SouthernDistrictofIowa";
            record.Description = Strings.CourtVenueSouthernDistrictofIowaDescription;
            record.State = "Iowa";
            record.Citation = "S.D. Iowa";
            record.CourtOfAppeals = "8th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "DistrictofKansas";
            record.Description = Strings.CourtVenueDistrictofKansasDescription;
            record.State = "Kansas";
            record.Citation = "D. Kan.";
            record.CourtOfAppeals = "10th";
            CourtVenueList.Add(record);

            // Kentucky has Eastern and Western blocks in circuit "6th". The "6th" group has 9
            // records: two Kentucky, two Michigan, two Ohio and three Tennessee blocks.
            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "EasternDistrictofKentucky";
            record.Description = Strings.CourtVenueEasternDistrictofKentuckyDescription;
            record.State = "Kentucky";
            record.Citation = "E.D. Ky.";
            record.CourtOfAppeals = "6th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "WesternDistrictofKentucky";
            record.Description = Strings.CourtVenueWesternDistrictofKentuckyDescription;
            record.State = "Kentucky";
            record.Citation = "W.D. Ky.";
            record.CourtOfAppeals = "6th";
            CourtVenueList.Add(record);

            // Louisiana has three blocks in circuit "5th". The "5th" group has 9 records: three
            // Louisiana, two Mississippi and four Texas blocks.
            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "EasternDistrictofLouisiana";
            record.Description = Strings.CourtVenueEasternDistrictofLouisianaDescription;
            record.State = "Louisiana";
            record.Citation = "E.D. La.";
            record.CourtOfAppeals = "5th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "MiddleDistrictofLouisiana";
            record.Description = Strings.CourtVenueMiddleDistrictofLouisianaDescription;
            record.State = "Louisiana";
            record.Citation = "M.D. La.";
            record.CourtOfAppeals = "5th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "WesternDistrictofLouisiana";
            record.Description = Strings.CourtVenueWesternDistrictofLouisianaDescription;
            record.State = "Louisiana";
            record.Citation = "W.D. La.";
            record.CourtOfAppeals = "5th";
            CourtVenueList.Add(record);

            // Maine uses "1st". The "1st" group has 5 records: Maine, Massachusetts, New
            // Hampshire, Puerto Rico and Rhode Island.
            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "DistrictofMaine";
            record.Description = Strings.CourtVenueDistrictofMaineDescription;
            record.State = "Maine";
            record.Citation = "D. Me.";
            record.CourtOfAppeals = "1st";
            CourtVenueList.Add(record);

            // Maryland uses "4th". The "4th" group has 9 records: Maryland, South Carolina, three
            // North Carolina, two Virginia and two West Virginia blocks.
            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "DistrictofMaryland";
            record.Description = Strings.CourtVenueDistrictofMarylandDescription;
            record.State = "Maryland";
            record.Citation = "D. Md.";
            record.CourtOfAppeals = "4th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "DistrictofMassachusetts";
            record.Description = Strings.CourtVenueDistrictofMassachusettsDescription;
            record.State = "Massachusetts";
            record.Citation = "D. Mass.";
            record.CourtOfAppeals = "1st";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "EasternDistrictofMichigan";
            record.Description = Strings.CourtVenueEasternDistrictofMichiganDescription;
            record.State = "Michigan";
            record.Citation = "E.D. Mich.";
            record.CourtOfAppeals = "6th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "WesternDistrictofMichigan";
            record.Description = Strings.CourtVenueWesternDistrictofMichiganDescription;
            record.State = "Michigan";
            record.Citation = "W.D. Mich.";
            record.CourtOfAppeals = "6th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "DistrictofMinnesota";
            record.Description = Strings.CourtVenueDistrictofMinnesotaDescription;
            record.State = "Minnesota";
            record.Citation = "D. Minn.";
            record.CourtOfAppeals = "8th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "NorthernDistrictofMississippi";
            record.Description = Strings.CourtVenueNorthernDistrictofMississippiDescription;
            record.State = "Mississippi";
            record.Citation = "N.D. Miss.";
            record.CourtOfAppeals = "5th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "SouthernDistrictofMississippi";
            record.Description = Strings.CourtVenueSouthernDistrictofMississippiDescription;
            record.State = "Mississippi";
            record.Citation = "S.D. Miss.";
            record.CourtOfAppeals = "5th";
            CourtVenueList.Add(record);

            // Missouri's two blocks add to the "8th" group, which has 10 records: two Arkansas,
            // two Iowa, two Missouri, Minnesota, Nebraska, North Dakota and South Dakota.
            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "EasternDistrictofMissouri";
            record.Description = Strings.CourtVenueEasternDistrictofMissouriDescription;
            record.State = "Missouri";
            record.Citation = "E.D. Mo.";
            record.CourtOfAppeals = "8th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "WesternDistrictofMissouri";
            record.Description = Strings.CourtVenueWesternDistrictofMissouriDescription;
            record.State = "Missouri";
            record.Citation = "W.D. Mo.";
            record.CourtOfAppeals = "8th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "DistrictofMontana";
            record.Description = Strings.CourtVenueDistrictofMontanaDescription;
            record.State = "Montana";
            record.Citation = "D. Mont.";
            record.CourtOfAppeals = "9th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "DistrictofNebraska";
            record.Description = Strings.CourtVenueDistrictofNebraskaDescription;
            record.State = "Nebraska";
            record.Citation = "D. Neb.";
            record.CourtOfAppeals = "8th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "DistrictofNevada";
            record.Description = Strings.CourtVenueDistrictofNevadaDescription;
            record.State = "Nevada";
            record.Citation = "D. Nev.";
            record.CourtOfAppeals = "9th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "DistrictofNewHampshire";
            record.Description = Strings.CourtVenueDistrictofNewHampshireDescription;
            record.State = "Hampshire";
            // When the place is two words, this Citation shortens it to initials and drops every
            // space: "D." plus "N.H." gives "D.N.H.". The next blocks, New Jersey ("D.N.J.") and
            // New Mexico ("D.N.M."), follow the same form.
            record.Citation = "D.N.H.";
            record.CourtOfAppeals = "1st";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "DistrictofNewJersey";
            record.Description = Strings.CourtVenueDistrictofNewJerseyDescription;
            record.State = "Jersey";
            record.Citation = "D.N.J.";
            record.CourtOfAppeals = "3rd";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "DistrictofNewMexico";
            record.Description = Strings.CourtVenueDistrictofNewMexicoDescription;
            record.State = "Mexico";
            record.Citation = "D.N.M.";
            record.CourtOfAppeals = "10th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "EasternDistrictofNewYork";
            record.Description = Strings.CourtVenueEasternDistrictofNewYorkDescription;
            record.State = "York";
            // The direction prefix also joins the initials with no space: "E.D." plus "N.Y." gives
            // "E.D.N.Y.". Compare "E.D. Ark." in the Arkansas block, which keeps a space before a
            // shortened single word.
            record.Citation = "E.D.N.Y.";
            record.CourtOfAppeals = "2nd";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "NorthernDistrictofNewYork";
            record.Description = Strings.CourtVenueNorthernDistrictofNewYorkDescription;
            record.State = "York";
            record.Citation = "N.D.N.Y.";
            record.CourtOfAppeals = "2nd";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "SouthernDistrictofNewYork";
            record.Description = Strings.CourtVenueSouthernDistrictofNewYorkDescription;
            record.State = "York";
            record.Citation = "S.D.N.Y.";
            record.CourtOfAppeals = "2nd";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "WesternDistrictofNewYork";
            record.Description = Strings.CourtVenueWesternDistrictofNewYorkDescription;
            record.State = "York";
            record.Citation = "W.D.N.Y.";
            record.CourtOfAppeals = "2nd";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "EasternDistrictofNorthCarolina";
            record.Description = Strings.CourtVenueEasternDistrictofNorthCarolinaDescription;
            record.State = "Carolina";
            // North Carolina takes three blocks, Eastern, Middle and Western, with Citations
            // "E.D.N.C.", "M.D.N.C." and "W.D.N.C.". All three use circuit "4th".
            record.Citation = "E.D.N.C.";
            record.CourtOfAppeals = "4th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "MiddleDistrictofNorthCarolina";
            record.Description = Strings.CourtVenueMiddleDistrictofNorthCarolinaDescription;
            record.State = "Carolina";
            record.Citation = "M.D.N.C.";
            record.CourtOfAppeals = "4th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "WesternDistrictofNorthCarolina";
            record.Description = Strings.CourtVenueWesternDistrictofNorthCarolinaDescription;
            record.State = "Carolina";
            record.Citation = "W.D.N.C.";
            record.CourtOfAppeals = "4th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "DistrictofNorthDakota";
            record.Description = Strings.CourtVenueDistrictofNorthDakotaDescription;
            record.State = "Dakota";
            record.Citation = "D.N.D.";
            record.CourtOfAppeals = "8th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            // This ProgrammaticId keeps the word "the": "DistrictoftheNorthernMarianaIslands". The
            // Virgin Islands block does the same, and both Strings member names follow that
            // spelling.
            record.ProgrammaticId = "DistrictoftheNorthernMarianaIslands";
            record.Description = Strings.CourtVenueDistrictoftheNorthernMarianaIslandsDescription;
            record.State = "Islands";
            // This Citation mixes an initial with shortened words, "D.N. Mar. I.". That is one
            // reason each Citation here is written out as a literal rather than built from the
            // ProgrammaticId by one rule.
            record.Citation = "D.N. Mar. I.";
            record.CourtOfAppeals = "9th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "NorthernDistrictofOhio";
            record.Description = Strings.CourtVenueNorthernDistrictofOhioDescription;
            record.State = "Ohio";
            record.Citation = "N.D. Ohio";
            record.CourtOfAppeals = "6th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "SouthernDistrictofOhio";
            record.Description = Strings.CourtVenueSouthernDistrictofOhioDescription;
            record.State = "Ohio";
            record.Citation = "S.D. Ohio";
            record.CourtOfAppeals = "6th";
            CourtVenueList.Add(record);

            // Oklahoma takes three blocks, Eastern, Northern and Western, all in circuit "10th".
            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "EasternDistrictofOklahoma";
            record.Description = Strings.CourtVenueEasternDistrictofOklahomaDescription;
            record.State = "Oklahoma";
            record.Citation = "E.D. Okla.";
            record.CourtOfAppeals = "10th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "NorthernDistrictofOklahoma";
            record.Description = Strings.CourtVenueNorthernDistrictofOklahomaDescription;
            record.State = "Oklahoma";
            record.Citation = "N.D. Okla.";
            record.CourtOfAppeals = "10th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "WesternDistrictofOklahoma";
            record.Description = Strings.CourtVenueWesternDistrictofOklahomaDescription;
            record.State = "Oklahoma";
            record.Citation = "W.D. Okla.";
            record.CourtOfAppeals = "10th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "DistrictofOregon";
            record.Description = Strings.CourtVenueDistrictofOregonDescription;
            record.State = "Oregon";
            record.Citation = "D. Or.";
            record.CourtOfAppeals = "9th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "EasternDistrictofPennsylvania";
            record.Description = Strings.CourtVenueEasternDistrictofPennsylvaniaDescription;
            record.State = "Pennsylvania";
            record.Citation = "E.D. Pa.";
            record.CourtOfAppeals = "3rd";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "MiddleDistrictofPennsylvania";
            record.Description = Strings.CourtVenueMiddleDistrictofPennsylvaniaDescription;
            record.State = "Pennsylvania";
            record.Citation = "M.D. Pa.";
            record.CourtOfAppeals = "3rd";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "WesternDistrictofPennsylvania";
            record.Description = Strings.CourtVenueWesternDistrictofPennsylvaniaDescription;
            record.State = "Pennsylvania";
            record.Citation = "W.D. Pa.";
            record.CourtOfAppeals = "3rd";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "DistrictofPuertoRico";
            record.Description = Strings.CourtVenueDistrictofPuertoRicoDescription;
            record.State = "Rico";
            // Puerto Rico's Citation is all initials, "D.P.R.". Its circuit "1st" puts it with the
            // New England blocks rather than with the other island entries.
            record.Citation = "D.P.R.";
            record.CourtOfAppeals = "1st";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "DistrictofRhodeIsland";
            record.Description = Strings.CourtVenueDistrictofRhodeIslandDescription;
            record.State = "Island";
            record.Citation = "D.R.I.";
            record.CourtOfAppeals = "1st";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "DistrictofSouthCarolina";
            record.Description = Strings.CourtVenueDistrictofSouthCarolinaDescription;
            record.State = "Carolina";
            record.Citation = "D.S.C.";
            record.CourtOfAppeals = "4th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "DistrictofSouthDakota";
            record.Description = Strings.CourtVenueDistrictofSouthDakotaDescription;
            record.State = "Dakota";
            record.Citation = "D.S.D.";
            record.CourtOfAppeals = "8th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "EasternDistrictofTennessee";
            record.Description = Strings.CourtVenueEasternDistrictofTennesseeDescription;
            record.State = "Tennessee";
            record.Citation = "E.D. Tenn.";
            record.CourtOfAppeals = "6th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "MiddleDistrictofTennessee";
            record.Description = Strings.CourtVenueMiddleDistrictofTennesseeDescription;
            record.State = "Tennessee";
            record.Citation = "M.D. Tenn.";
            record.CourtOfAppeals = "6th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "WesternDistrictofTennessee";
            record.Description = Strings.CourtVenueWesternDistrictofTennesseeDescription;
            record.State = "Tennessee";
            record.Citation = "W.D. Tenn.";
            record.CourtOfAppeals = "6th";
            CourtVenueList.Add(record);

            // Texas takes four blocks, Eastern, Northern, Southern and Western. All four use
            // circuit "5th" and Citation suffix "Tex.".
            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "EasternDistrictofTexas";
            record.Description = Strings.CourtVenueEasternDistrictofTexasDescription;
            record.State = "Texas";
            record.Citation = "E.D. Tex.";
            record.CourtOfAppeals = "5th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "NorthernDistrictofTexas";
            record.Description = Strings.CourtVenueNorthernDistrictofTexasDescription;
            record.State = "Texas";
            record.Citation = "N.D. Tex.";
            record.CourtOfAppeals = "5th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "SouthernDistrictofTexas";
            record.Description = Strings.CourtVenueSouthernDistrictofTexasDescription;
            record.State = "Texas";
            record.Citation = "S.D. Tex.";
            record.CourtOfAppeals = "5th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "WesternDistrictofTexas";
            record.Description = Strings.CourtVenueWesternDistrictofTexasDescription;
            record.State = "Texas";
            record.Citation = "W.D. Tex.";
            record.CourtOfAppeals = "5th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "DistrictofUtah";
            record.Description = Strings.CourtVenueDistrictofUtahDescription;
            record.State = "Utah";
            record.Citation = "D. Utah";
            record.CourtOfAppeals = "10th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "DistrictofVermont";
            record.Description = Strings.CourtVenueDistrictofVermontDescription;
            record.State = "Vermont";
            record.Citation = "D. Vt.";
            record.CourtOfAppeals = "2nd";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "DistrictoftheVirginIslands";
            record.Description = Strings.CourtVenueDistrictoftheVirginIslandsDescription;
            record.State = "Islands";
            // The Virgin Islands block uses "3rd", while Guam and the Northern Mariana Islands use
            // "9th" and Puerto Rico uses "1st". The island entries do not share one circuit.
            record.Citation = "D.V.I.";
            record.CourtOfAppeals = "3rd";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "EasternDistrictofVirginia";
            record.Description = Strings.CourtVenueEasternDistrictofVirginiaDescription;
            record.State = "Virginia";
            record.Citation = "E.D. Va.";
            record.CourtOfAppeals = "4th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "WesternDistrictofVirginia";
            record.Description = Strings.CourtVenueWesternDistrictofVirginiaDescription;
            record.State = "Virginia";
            record.Citation = "W.D. Va.";
            record.CourtOfAppeals = "4th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "EasternDistrictofWashington";
            record.Description = Strings.CourtVenueEasternDistrictofWashingtonDescription;
            record.State = "Washington";
            record.Citation = "E.D. Wash.";
            record.CourtOfAppeals = "9th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "WesternDistrictofWashington";
            record.Description = Strings.CourtVenueWesternDistrictofWashingtonDescription;
            record.State = "Washington";
            record.Citation = "W.D. Wash.";
            record.CourtOfAppeals = "9th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "NorthernDistrictofWestVirginia";
            record.Description = Strings.CourtVenueNorthernDistrictofWestVirginiaDescription;
            record.State = "Virginia";
            // Unlike "D.N.H." and "E.D.N.Y.", this two-word place keeps spaces and shortened
            // words: "N.D." plus "W. Va." gives "N.D. W. Va.". Code that parses Citation back into
            // parts has to allow for both forms.
            record.Citation = "N.D. W. Va.";
            record.CourtOfAppeals = "4th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "SouthernDistrictofWestVirginia";
            record.Description = Strings.CourtVenueSouthernDistrictofWestVirginiaDescription;
            record.State = "Virginia";
            record.Citation = "S.D. W. Va.";
            record.CourtOfAppeals = "4th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "EasternDistrictofWisconsin";
            record.Description = Strings.CourtVenueEasternDistrictofWisconsinDescription;
            record.State = "Wisconsin";
            record.Citation = "E.D. Wis.";
            record.CourtOfAppeals = "7th";
            CourtVenueList.Add(record);

            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "WesternDistrictofWisconsin";
            record.Description = Strings.CourtVenueWesternDistrictofWisconsinDescription;
            record.State = "Wisconsin";
            record.Citation = "W.D. Wis.";
            record.CourtOfAppeals = "7th";
            CourtVenueList.Add(record);

            // Wyoming is the last block, so its record is the last item in the returned sequence.
            // A block added after this one, before the return, would come after it.
            record = CourtVenueViewModel.CreateWithDefaults();
            record.ProgrammaticId = "DistrictofWyoming";
            record.Description = Strings.CourtVenueDistrictofWyomingDescription;
            record.State = "Wyoming";
            record.Citation = "D. Wyo.";
            record.CourtOfAppeals = "10th";
            CourtVenueList.Add(record);

            // Nothing uses yield here, so all 94 records are built and added before this line
            // runs, and a caller gets the complete list at once. The returned object is the
            // ObservableCollection passed to CreateList, so casting it back to that type works,
            // and changes made through either reference show up in both.
            return CourtVenueList;
        }
    }
}
