/*
 * Tests of the entity view models. Each test builds fresh instances with CreateWithDefaults and
 * changes one property. It then checks the derived display text, the property names raised through
 * PropertyChanged, or the validation errors from INotifyDataErrorInfo. Raised must be called
 * before the edit under test, because it records only events raised after its handler is attached.
 * No test shares state with another.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities;
using SolreTro.Entities.ViewModel;
using SolreTro.Platform.ViewModel;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// 038 Entities.ViewModel: the people, businesses and identifiers of an investigation as the
    /// screens bind and check them.
    /// </summary>
    public class EntitiesViewModelTests
    {
        /// <summary>
        /// Attaches a handler that appends every raised property name to the list it returns. The
        /// list keeps filling after the method returns, so callers read it after their edits.
        /// Repeated names are kept, so a count shows how often one property fired.
        /// </summary>
        private static List<string> Raised(INotifyPropertyChanged source)
        {
            var names = new List<string>();
            source.PropertyChanged += (_, e) => names.Add(e.PropertyName);
            return names;
        }

        /// <summary>
        /// Joins the errors for one property with "|" into a single string: no errors gives "" and
        /// two errors give "a|b". Cast&lt;string&gt; throws if any error object is not a string.
        /// </summary>
        private static string Errors(INotifyDataErrorInfo item, string propertyName) =>
            string.Join("|", item.GetErrors(propertyName).Cast<string>());

        // ---- Jobs ----

        [Fact]
        public void Person_NameShownFollowsEditsOfTheIdentity()
        {
            var person = PersonViewModel.CreateWithDefaults();
            var raised = Raised(person);

            person.IdentityBase.FirstName = "Ann";
            person.IdentityBase.LastName = "Lee";

            Assert.Equal("Lee, Ann", person.DisplayDescription);
            // One notification is expected per edit, one for FirstName and one for LastName. The
            // text is the last name, a comma, then the first name.
            Assert.Equal(2, raised.Count(name => name == nameof(PersonViewModel.DisplayDescription)));
        }

        [Fact]
        public void EntityProject_GenerateMetadataSeedsTheEntityPickLists()
        {
            var project = EntityProjectViewModel.CreateWithDefaults();

            project.GenerateMetadata();

            var lists = project.Metadata.Lists.ToDictionary(list => list.Name);
            // The order is checked as well as the contents.
            Assert.Equal(new[] { "None", "SSN", "AccountNumbers" }, lists["PiiRedactionType"].Items.Select(item => item.ProgrammaticId));
            var person = lists["EntityType"].Items.First();
            Assert.Equal(("Person", "Person"), (person.ProgrammaticId, person.Description));
            // The first entry is Person and the list holds 19 entries in all.
            Assert.Equal(19, lists["EntityType"].Items.Count());
            Assert.Contains(lists["ActionItemPriority"].Items, item => item.ProgrammaticId == "High");
            foreach (string name in new[] { "AccountSubType", "AccountType", "EntityIdentifierType", "GpsTrackerType" })
            {
                // Every item in these four lists needs a description that is not empty and does
                // not start with "resource". The item's ProgrammaticId is passed as the failure
                // message, so a failing item can be named.
                Assert.All(lists[name].Items, item => Assert.False(string.IsNullOrEmpty(item.Description) || item.Description.StartsWith("resource"), item.ProgrammaticId));
            }
        }

        // The related entity is the second end of each relationship in RelatedEntities.
        [Fact]
        public void Person_RelatedEntitiesAreListedByTheTypeOfTheRelatedEntity()
        {
            var person = PersonViewModel.CreateWithDefaults();
            // Both relationships have the same person as Object1, so only the type of Object2 can
            // put them into different lists.
            var toPerson = new QualifiedRelationshipViewModel<IEntity, IEntity, ICollection<IQualifier>> { Object1 = person, Object2 = PersonViewModel.CreateWithDefaults() };
            var toBusiness = new QualifiedRelationshipViewModel<IEntity, IEntity, ICollection<IQualifier>> { Object1 = person, Object2 = BusinessViewModel.CreateWithDefaults() };

            person.RelatedEntities.Add(toPerson);
            person.RelatedEntities.Add(toBusiness);

            Assert.Equal(new[] { toPerson }, person.Persons);
            Assert.Equal(new[] { toBusiness }, person.Businesses);
        }

        // ---- Validation ----

        // The pattern is a hidden resource that holds no text here: an empty pattern accepts the input.
        [Fact]
        public void TaxIdentificationNumber_IsCheckedAgainstThePatternResource()
        {
            var person = PersonViewModel.CreateWithDefaults();
            var business = BusinessViewModel.CreateWithDefaults();

            person.Tin = "123-45-6789";
            business.Tin = "123-45-6789";

            // An empty string means GetErrors returned no entries for the property.
            Assert.Equal("", Errors(person, nameof(PersonViewModel.Tin)));
            Assert.Equal("", Errors(business, nameof(BusinessViewModel.Tin)));
        }

        [Fact]
        public void Person_TinIsShownGroupedAfterTheBirthDate()
        {
            var person = PersonViewModel.CreateWithDefaults();
            var business = BusinessViewModel.CreateWithDefaults();
            var raised = Raised(person);

            // Nine bare digits: the person groups them 3-2-4 and the business groups them 2-7.
            person.Tin = "123456789";
            business.Tin = "123456789";

            // EndsWith is used because the detail text has other content before the ": " that
            // leads into the TIN.
            Assert.EndsWith(": 123-45-6789", person.DetailDescription);
            Assert.EndsWith(": 12-3456789", business.TinDisplay);
            Assert.Contains(nameof(PersonViewModel.DetailDescription), raised);
            Assert.Contains(nameof(PersonViewModel.TinDisplay), raised);
        }

        // ---- Change notifications ----

        [Fact]
        public void Person_ReplacedIdentityNoLongerRefreshesTheName()
        {
            var person = PersonViewModel.CreateWithDefaults();
            var first = person.IdentityBase;
            // The identity is replaced before subscribing, so the list captures only what happens
            // after the swap.
            person.IdentityBase = IdentityBaseViewModel.CreateWithDefaults();
            var raised = Raised(person);

            // Editing the old identity must raise nothing and leave the name null, which shows the
            // person no longer listens to it.
            first.LastName = "Old";

            Assert.Empty(raised);
            Assert.Null(person.DisplayDescription);
        }

        [Fact]
        public void Person_EditInsideTheBirthDateRefreshesTheTimeline()
        {
            var person = PersonViewModel.CreateWithDefaults();
            var raised = Raised(person);

            // Only a property nested inside the birth date object is edited, not the person
            // itself.
            person.DobFuzzyDate.Year = "1980";

            Assert.Contains(nameof(PersonViewModel.TimelineFuzzyDateTimeOffset), raised);
            Assert.Contains(nameof(PersonViewModel.DobDisplay), raised);
            // The timeline value is the birth date object itself, not a copy.
            Assert.Same(person.DobFuzzyDate, person.TimelineFuzzyDateTimeOffset);
        }

        [Fact]
        public void EntityType_DeconflictFlagIsShownInTheDetail()
        {
            var type = EntityTypeViewModel.CreateWithDefaults();
            var raised = Raised(type);

            type.DeConflict = true;

            // The flag is written in upper case after the label.
            Assert.Equal("De-conflict: TRUE", type.DetailDescription);
            Assert.Contains(nameof(EntityTypeViewModel.DetailDescription), raised);
        }

        [Fact]
        public void Phone_NumberIsShownWithDashes()
        {
            var phone = PhoneNumberViewModel.CreateWithDefaults();

            // Ten bare digits are shown grouped 3-3-4.
            phone.Description = "5551234567";

            Assert.Equal("555-123-4567", phone.DisplayDescription);
        }
    }
}
