/*
 * Tests for the data types. They cover fuzzy dates, which keep year, month and day as strings with
 * '?' for unknown digits plus a qualifier, through the formatter, validation and keyboard entry.
 * They also cover relationships and links built from annotated view models and round-tripped as
 * protobuf bytes, value conversion to and from the graph store, money formatting and currency
 * conversion, and the phone and name formatters. Property metadata read from UI attributes is
 * covered too. The test types at the end supply the annotations, and Fake<T> stands in for
 * interfaces by returning values looked up by member name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Google.Protobuf;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Annotations;
using SolreTro.DataTypes.Extensions;
using SolreTro.DataTypes.Formatters;
using Xunit;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace Program.Tests
{
    public class DataTypesTests
    {
        // ---- Jobs ----

        [Fact]
        public void FuzzyDate_TypedDateIsStoredAndShownWithItsQualifier()
        {
            // DateString parses month/day/year text into the three parts.
            var date = new TestFuzzyDate { DateQualifier = FuzzyDateTimeOffsetQualifier.On };
            date.DateString("12/25/1999");

            Assert.Equal(("1999", "12", "25"), (date.Year, date.Month, date.Day));
            // In the specifiers seen here, q prefixes the qualifier name, L gives the long date, S
            // the short date and W adds the weekday.
            Assert.Equal("On December 25, 1999", date.ToString("qL", CultureInfo.InvariantCulture));
            Assert.Equal("Saturday, December 25, 1999", date.ToString("WL", CultureInfo.InvariantCulture));
            Assert.Equal("On 12/25/1999", date.ToString("qS", CultureInfo.InvariantCulture));
            Assert.True(new FuzzyDateTimeOffsetFormatter(date).IsDateKnown);
        }

        [Fact]
        public void Relationship_IsBuiltFromAnnotatedPropertyAndSurvivesTheWire()
        {
            // Owner carries Association with IsForeignKey and EagerLoad, and FromProperty reads
            // both into the relationship.
            var caseFile = new CaseFileViewModel { Owner = new PersonViewModel() };

            var relationship = ObjectRelationship.FromProperty(caseFile, caseFile.Owner, nameof(CaseFileViewModel.Owner));

            // Both ids are written in the braced "B" Guid format.
            Assert.Equal(caseFile.Id.ToString("B"), relationship.ParentId);
            Assert.Equal(caseFile.Owner.Id.ToString("B"), relationship.ChildId);
            Assert.Equal("Id", relationship.ChildKeyName);
            // Labels are the type name without the ViewModel suffix, then the IKeyedObjectBase
            // interface, then the search category with its space removed ("Citable Item" becomes
            // "CitableItem"). Person has no category, so it gets two labels.
            Assert.Equal(new[] { "CaseFile", "IKeyedObjectBase", "CitableItem" }, relationship.ParentLabels);
            Assert.Equal(new[] { "Person", "IKeyedObjectBase" }, relationship.ChildLabels);
            Assert.Equal("OWNED_BY", relationship.RelationshipName);
            // The foreign-key association here reads as Backward. The overriding property tested
            // further down has no foreign-key flag and reads as Forward.
            Assert.Equal(RelationshipDirection.Backward, relationship.Direction);
            // EagerLoad ends up as a boolean entry in the relationship's property map.
            Assert.True(relationship.Properties["EagerLoad"].BoolValue);
            // Serialising to bytes and parsing back must give an equal message.
            Assert.Equal(relationship, ObjectRelationship.Parser.ParseFrom(relationship.ToByteArray()));
        }

        [Fact]
        public void Link_PointsAtThePluralRouteAndSurvivesTheWire()
        {
            var caseFile = new CaseFileViewModel();

            // The href uses the plural type name without its suffix, then the id in its default
            // Guid text. GetLink instead yields a "self" link.
            var link = LinkBuilder.Default.CreateAsRelatedAbsoluteUri(caseFile);
            var links = new Links { Link = caseFile.GetLink() };

            Assert.Equal("related", link.Relationship);
            Assert.Equal($"/CaseFiles/{caseFile.Id}", link.Href);
            // SplitHrefParts gives back the route and id segments without the leading slash.
            Assert.Equal(new[] { "CaseFiles", caseFile.Id.ToString() }, LinkBuilder.Default.SplitHrefParts(link));
            Assert.Equal("self", links.Link.Relationship);
            Assert.Equal(links, Links.Parser.ParseFrom(links.ToByteArray()));
        }

        [Fact]
        public void Money_IsFormattedInTheVisibleCurrencyAndConvertedOncePerCurrency()
        {
            var euro = Currency("EUR", "€");
            // The converted-currencies fake has nothing set, so it has no visible currency and
            // formatting uses the money's own currency. The invariant format with a € symbol gives
            // "€1,234.50".
            var money = Fake<IMoney>.Create(("Amount", 1234.5m), ("InternalAmount", 1234.5m), ("Currency", euro), ("CurrencyCodeString", "EUR"),
                ("ConversionDate", DateTimeOffset.Now), ("ConvertedCurrencies", Fake<IConvertedCurrencies>.Create()));

            Assert.Equal("€1,234.50", new MoneyFormatter(money).Format());

            // Converting to the same code uses rate 1 and keeps the amount.
            var converted = money.StoreConvertedCurrency(Currency("EUR", "€"));

            Assert.Equal(1234.5m, converted.Amount);
            Assert.Equal(1m, converted.Rate);
            // A fresh EUR currency gets back the very same object, so the earlier conversion is
            // reused rather than built again.
            Assert.Same(converted, money.StoreConvertedCurrency(Currency("EUR", "€")));
        }

        [Fact]
        public void PropertyMetadata_ReadsLabelAndEditorWithTemplateDefaults()
        {
            // The label comes from the TestStrings property named in the attribute. The editor
            // name and TextPath come from the attributes.
            var metadata = ModelPropertyMetadata.FromType(typeof(CaseFileViewModel).GetProperty(nameof(CaseFileViewModel.Title)));

            Assert.Equal("Title of the case", metadata.PropertyLabel);
            Assert.Equal("SolreTro.Windows.Controls.LostFocusCustomEditor", metadata.UIEditor.DataTemplateName);
            Assert.Equal("Value.Name", metadata.UIEditor.Parameters["TextPath"]);
            // AcceptsReturn is not given on Title, so "False" comes from the editor's defaults.
            Assert.Equal("False", metadata.UIEditor.Parameters["AcceptsReturn"]);
        }

        // ---- Fuzzy dates ----

        [Theory]
        [InlineData(FuzzyDateTimeOffsetQualifier.NotAvailable, "Not Available")]
        [InlineData(FuzzyDateTimeOffsetQualifier.Unknown, "Unknown")]
        [InlineData(FuzzyDateTimeOffsetQualifier.ToBeDone, "To be done")]
        public void FuzzyDate_QualifierWithoutDateSortsAsItsStandInAndShowsItsName(FuzzyDateTimeOffsetQualifier qualifier, string text)
        {
            // The parts are filled in, but these qualifiers mean there is no date, so the parts
            // are ignored.
            var date = new TestFuzzyDate { DateQualifier = qualifier, Year = "1999", Month = "12", Day = "25" };
            var formatter = new FuzzyDateTimeOffsetFormatter(date);

            // The filter display and the "qL" format both show only the qualifier's name.
            Assert.Equal(text, FuzzyDateTimeOffsetFilterDisplayUtility.ToFilterDisplayString(formatter.DateTimeOffset));
            Assert.Equal(text, formatter.Format("qL", CultureInfo.InvariantCulture));
            Assert.False(formatter.IsDateKnown);
        }

        [Theory]
        [InlineData("1998", "??", "??", "L", "1998", 1998, 1, 1)]
        [InlineData("1998", "07", "??", "L", "July 1998", 1998, 7, 1)]
        [InlineData("19??", "02", "30", "S", "02/30/19??", 1900, 2, 28)]
        [InlineData("????", "??", "05", "L", "?? 5", 1, 1, 5)]
        public void FuzzyDate_PartialDateShowsKnownPartsAndResolvesUnknownDigitsToTheEarliestDay(
            string year, string month, string day, string format, string text, int resolvedYear, int resolvedMonth, int resolvedDay)
        {
            // Worked case: "19??"/"02"/"30" resolves unknown year digits to 0, giving 1900. 1900
            // is not a leap year, so day 30 is clamped to 28. A fully unknown year resolves to
            // year 1.
            var date = new TestFuzzyDate { DateQualifier = FuzzyDateTimeOffsetQualifier.OnOrAbout, Year = year, Month = month, Day = day };
            var formatter = new FuzzyDateTimeOffsetFormatter(date);

            var resolved = formatter.CalculateDateTimeOffset();

            // With L only the known parts appear ("July 1998"). S prints the stored text, question
            // marks included.
            Assert.Equal(text, formatter.Format(format, CultureInfo.InvariantCulture));
            Assert.Equal((resolvedYear, resolvedMonth, resolvedDay), (resolved.Year, resolved.Month, resolved.Day));
            Assert.False(formatter.IsDateKnown);
            // DayOfWeek stays empty while any part is unknown.
            Assert.Equal(string.Empty, formatter.DayOfWeek);
        }

        [Theory]
        [InlineData("01", "PM", FuzzyDateTimeOffsetQualifier.On, 13)]
        [InlineData("12", "AM", FuzzyDateTimeOffsetQualifier.On, 0)]
        [InlineData("09", null, FuzzyDateTimeOffsetQualifier.On, 9)]
        [InlineData("09", "PM", FuzzyDateTimeOffsetQualifier.None, 0)]
        public void FuzzyDate_TimeIsReadOnlyWithATimeQualifierAndFollowsTheMeridiem(string hour, string meridiem, FuzzyDateTimeOffsetQualifier timeQualifier, int expectedHour)
        {
            // Minute is fixed at "30". The hour follows the meridiem: 01 PM gives 13, 12 AM gives
            // 0, no meridiem keeps 9. With TimeQualifier None the time parts are ignored and the
            // hour is 0.
            var date = new TestFuzzyDate
            {
                DateQualifier = FuzzyDateTimeOffsetQualifier.On, Year = "2020", Month = "03", Day = "04",
                TimeQualifier = timeQualifier, Hour = hour, Minute = "30", Meridiem = meridiem
            };

            Assert.Equal(expectedHour, new FuzzyDateTimeOffsetFormatter(date).CalculateDateTimeOffset().Hour);
        }

        [Theory]
        [InlineData("X")]
        [InlineData("qx")]
        [InlineData("Lq")]
        public void FuzzyDate_UnknownFormatSpecifierThrows(string format)
        {
            // Unknown letters, or q after L, are rejected with a FormatException.
            var formatter = new FuzzyDateTimeOffsetFormatter(new TestFuzzyDate { DateQualifier = FuzzyDateTimeOffsetQualifier.On });

            Assert.Equal("The specifier was not known.", Assert.Throws<FormatException>(() => formatter.Format(format, CultureInfo.InvariantCulture)).Message);
        }

        [Theory]
        [InlineData("98", "", "", FuzzyDateTimeOffsetQualifier.OnOrAbout, "??98", "??", "??")]
        [InlineData("2001", "3", "x", FuzzyDateTimeOffsetQualifier.OnOrAbout, "2001", "03", "??")]
        [InlineData(" ", "", null, FuzzyDateTimeOffsetQualifier.ToBeDone, "????", "??", "??")]
        [InlineData("a", "b", "c", FuzzyDateTimeOffsetQualifier.ToBeDone, "????", "??", "??")]
        public void FuzzyDate_ImportedPartsSetQualifierAndPadding(string year, string month, string day,
            FuzzyDateTimeOffsetQualifier qualifier, string expectedYear, string expectedMonth, string expectedDay)
        {
            var date = new TestFuzzyDate();

            // Short parts are padded on the left with '?' ("98" becomes "??98") or with 0 ("3"
            // becomes "03"). Unreadable parts become all '?'. When no year can be read, as in the
            // last two rows, the qualifier becomes ToBeDone, otherwise OnOrAbout.
            date.DateStringWithQualifier(year, month, day);

            Assert.Equal((qualifier, expectedYear, expectedMonth, expectedDay), (date.DateQualifier, date.Year, date.Month, date.Day));
        }

        [Fact]
        public void FuzzyDate_SettingAnInstantWithoutTimeBlanksTheTimeParts()
        {
            var date = new TestFuzzyDate();

            // Passing true for the second argument leaves hour and minute as "??". The date parts
            // are written zero-padded and the qualifier becomes On.
            date.SetDateTimeOffset(new DateTimeOffset(2021, 6, 7, 15, 45, 10, TimeSpan.Zero), true);

            Assert.Equal(("2021", "06", "07", "??", "??"), (date.Year, date.Month, date.Day, date.Hour, date.Minute));
            Assert.Equal(FuzzyDateTimeOffsetQualifier.On, date.DateQualifier);
        }

        [Fact]
        public void FuzzyDate_SettingADateTimeUnderAThaiCultureKeepsTheGregorianDate()
        {
            var culture = CultureInfo.CurrentCulture;
            // Thai culture uses the Buddhist calendar by default, so a culture-dependent
            // conversion would write 2563 for 2020. The test requires the Gregorian parts, and
            // finally restores the caller's culture.
            CultureInfo.CurrentCulture = new CultureInfo("th-TH");
            try
            {
                var date = new TestFuzzyDate();

                date.SetDateTime(new DateTime(2020, 1, 2, 3, 4, 5));

                Assert.Equal(("2020", "01", "02", "03"), (date.Year, date.Month, date.Day, date.Hour));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Theory]
        [InlineData("12/25/1999", true)]
        [InlineData("02/29/2000", true)]
        [InlineData("02/29/1999", false)]
        [InlineData("02/30/2000", false)]
        [InlineData("13/01/1999", false)]
        [InlineData("??/??/1999", true)]
        [InlineData("02/29/19??", true)]
        [InlineData("", false)]
        [InlineData(null, true)]
        public void FuzzyDate_ValidationChecksMonthDayAndLeapYear(string text, bool valid)
        {
            // Text is month/day/year. Unknown parts pass, and 02/29/19?? passes because some year
            // it could stand for is a leap year. An empty string fails while null passes.
            Assert.Equal(valid, new FuzzyDateValidationAttribute().IsValid(text));
        }

        [Theory]
        [InlineData("2020", FuzzyDateTimeOffsetQualifier.On, true)]
        [InlineData("2019", FuzzyDateTimeOffsetQualifier.On, false)]
        [InlineData("2019", FuzzyDateTimeOffsetQualifier.Unknown, true)]
        public void FuzzyDate_RelatedDateRuleRejectsStartAfterEndUnlessQuestionable(string endYear, FuzzyDateTimeOffsetQualifier endQualifier, bool valid)
        {
            // The rule on Start compares it with End. End in 2019 is before Start in 2020 and
            // fails with On, but passes when End's qualifier is Unknown.
            var period = new Period
            {
                Start = new TestFuzzyDate { DateQualifier = FuzzyDateTimeOffsetQualifier.On, Year = "2020", Month = "01", Day = "01" },
                End = new TestFuzzyDate { DateQualifier = endQualifier, Year = endYear, Month = "01", Day = "01" }
            };
            var results = new List<ValidationResult>();

            // The final true validates all properties, so the property-level attribute is run.
            Assert.Equal(valid, Validator.TryValidateObject(period, new ValidationContext(period), results, true));
        }

        [Theory]
        [InlineData("o-a", true, FuzzyDateTimeOffsetQualifier.OnOrAfter)]
        [InlineData(" t b d ", true, FuzzyDateTimeOffsetQualifier.ToBeDone)]
        [InlineData("~", true, FuzzyDateTimeOffsetQualifier.OnOrAbout)]
        [InlineData("NA", false, FuzzyDateTimeOffsetQualifier.None)]
        [InlineData("zz", false, FuzzyDateTimeOffsetQualifier.None)]
        public void FuzzyDate_KeyboardQualifierIsResolvedOnlyWhenOffered(string keys, bool resolved, FuzzyDateTimeOffsetQualifier qualifier)
        {
            // NotAvailable is left out of the offered list, so "NA" cannot resolve. A failed
            // lookup reports None.
            var offered = FuzzyDateTimeOffsetQualiferInfo.WellKnownQualifiers.Where(info => info.Qualifier != FuzzyDateTimeOffsetQualifier.NotAvailable);

            // Spaces are ignored in the typed keys (" t b d " resolves), and a symbol such as "~"
            // can select a qualifier.
            Assert.Equal(resolved, new FuzzyDateKeyboardEntryUtility().TryResolveQualifier(keys, offered, out var result));
            Assert.Equal(qualifier, result);
        }

        // ---- Relationships, links and the graph store ----

        [Fact]
        public void Relationship_OverridingPropertyTakesItsOwnAssociation()
        {
            // The overriding Owner has its own Association, which wins over the base property's.
            var property = typeof(ArchivedCaseFileViewModel).GetProperty(nameof(CaseFileViewModel.Owner));

            Assert.Equal("ARCHIVED_BY", TypeSystem.GetRelationshipName(property));
            Assert.Equal(RelationshipDirection.Forward, TypeSystem.GetRelationshipDirection(property));
            Assert.Equal("OWNED_BY", TypeSystem.GetRelationshipName(typeof(CaseFileViewModel).GetProperty(nameof(CaseFileViewModel.Owner))));
        }

        [Fact]
        public void Relationship_PrimitivePropertyIsNoRelationship()
        {
            // A string property has no relationship direction, while an unknown property name
            // gives a different exception type.
            Assert.Throws<ArgumentException>(() => TypeSystem.GetRelationshipDirection(new CaseFileViewModel(), nameof(CaseFileViewModel.Title)));
            Assert.Throws<InvalidOperationException>(() => TypeSystem.GetRelationshipName(new CaseFileViewModel(), "Missing"));
        }

        [Fact]
        public void LinkGrouping_KeepsFirstLinkPerAddressAndDropsLinksWithoutOne()
        {
            var first = new Link { Href = "/A/1", Relationship = "self" };
            // Two unions share href "/A/1". The last two carry a link with no href or no link at
            // all and are dropped from the grouping.
            var unions = new LinkUnion[]
            {
                new SingleLink(first),
                new MultipleLink(new Links { Link = new Link { Href = "/A/1", Relationship = "other" } }),
                new SingleLink(new Link()),
                new MultipleLink(new Links())
            };

            var group = LinkUnionGrouping.GroupByHref(unions);

            // Of the two links for "/A/1" only the first instance is kept as unique, while both
            // unions stay listed under that href.
            Assert.Same(first, Assert.Single(group.UniqueLinks));
            Assert.Equal(2, group.UnionsByHref["/A/1"].Count);
        }

        [Theory]
        [InlineData("it's a\\b", "'it\\'s a\\\\b'")]
        [InlineData(true, "true")]
        [InlineData(RelationshipDirection.Backward, "2")]
        [InlineData(null, "NULL")]
        public void GraphStore_ValuesAreWrittenAsEscapedLiterals(object value, string literal)
        {
            // Strings are single-quoted with ' and \ escaped by a backslash. Booleans are lower
            // case, enums become their integer value and null becomes NULL.
            Assert.Equal(literal, TypeSystem.ConvertToNeo4jValue(value));
        }

        [Fact]
        public void GraphStore_StoredValuesReadBackAsTheirPropertyTypes()
        {
            var id = Guid.NewGuid();

            // Raw values are written and then read back through the property type. The store hands
            // integers back as long, which is converted to int?, to the enum and to each element
            // of an int array.
            Assert.Equal(id, TypeSystem.ConvertFromNeo4jValue(typeof(Guid), TypeSystem.ConvertToNeo4jValue_Raw(id)));
            Assert.Equal(TimeSpan.FromSeconds(1), TypeSystem.ConvertFromNeo4jValue(typeof(TimeSpan), TypeSystem.ConvertToNeo4jValue_Raw(TimeSpan.FromSeconds(1))));
            Assert.Equal(42, TypeSystem.ConvertFromNeo4jValue(typeof(int?), 42L));
            Assert.Equal(RelationshipDirection.Backward, TypeSystem.ConvertFromNeo4jValue(typeof(RelationshipDirection), 2L));
            Assert.Equal(new[] { 1, 2 }, TypeSystem.ConvertFromNeo4jValue(typeof(int[]), new List<object> { 1L, 2L }));
        }

        [Fact]
        public void GraphStore_StoredNullReadsBackAsNullForANullableProperty()
        {
            Assert.Null(TypeSystem.ConvertFromNeo4jValue(typeof(int?), null));
        }

        [Fact]
        public void GraphStore_StoredUtcDateReadsBackAsUtc()
        {
            var stored = new DateTime(2020, 1, 2, 3, 4, 5, DateTimeKind.Utc);

            // The UTC kind must survive the round trip, not only the ticks.
            var read = (DateTime)TypeSystem.ConvertFromNeo4jValue(typeof(DateTime), TypeSystem.ConvertToNeo4jValue_Raw(stored));

            Assert.Equal((stored, DateTimeKind.Utc), (read, read.Kind));
        }

        // ---- Money, currency and number formats ----

        [Fact]
        public void Money_VisibleConvertedCurrencyWinsAndGenericFormatUsesTheCodeWithoutChangingTheCurrency()
        {
            // The visible converted currency (dollar) wins over the money's own euro in the
            // default format.
            var euro = Currency("EUR", "€");
            var dollar = Currency("USD", "$");
            var money = Fake<IMoney>.Create(("Amount", 2m), ("Currency", euro), ("CurrencyCodeString", "EUR"),
                ("ConvertedCurrencies", Fake<IConvertedCurrencies>.Create(("CurrencyVisible", dollar))));

            Assert.Equal("$2.00", new MoneyFormatter(money).Format());
            // Format(true) writes the money's own currency code in place of any symbol.
            Assert.Equal("EUR2.00", new MoneyFormatter(money).Format(true));
            // Formatting must not change the dollar currency's own symbol.
            Assert.Equal("$", dollar.NumberFormat.GetNumberFormatInfo().CurrencySymbol);
        }

        [Fact]
        public void Money_DecreaseIsConvertedFromItsStoredAmount()
        {
            // Amount is the signed -10 for a decrease, but conversion starts from InternalAmount,
            // so the result is 10.
            var money = Fake<IMoney>.Create(("Amount", -10m), ("InternalAmount", 10m), ("CalculateAsDecrease", true), ("Currency", Currency("EUR", "€")),
                ("ConvertedCurrencies", Fake<IConvertedCurrencies>.Create()));

            Assert.Equal(10m, money.StoreConvertedCurrency(Currency("EUR", "€")).Amount);
        }

        [Fact]
        public void Money_WithoutConvertedCurrencies_IsStillConverted()
        {
            // ConvertedCurrencies is not set, so the fake returns null for it, and conversion must
            // still work.
            var money = Fake<IMoney>.Create(("Amount", 10m), ("InternalAmount", 10m), ("Currency", Currency("EUR", "€")));

            Assert.Equal(10m, money.StoreConvertedCurrency(Currency("EUR", "€")).Amount);
        }

        [Fact]
        public void Currency_ConversionBetweenDifferentCodesHasNoRate()
        {
            // Different codes fail on Convert, not at construction, while a null source fails at
            // construction.
            var converter = new CurrencyConverter(Currency("EUR", "€"), Currency("USD", "$"));

            Assert.Equal("The currency codes do not match.", Assert.Throws<InvalidOperationException>(() => converter.Convert(DateTimeOffset.Now, 1m)).Message);
            Assert.Throws<ArgumentNullException>(() => new CurrencyConverter(null, Currency("USD", "$")));
        }

        [Theory]
        [InlineData("5551234567", PhoneNumberFormat.Parenthesis, "(555) 123-4567")]
        [InlineData("5551234567", PhoneNumberFormat.Dashes, "555-123-4567")]
        [InlineData("5551234567", PhoneNumberFormat.Periods, "555.123.4567")]
        [InlineData("555123456", PhoneNumberFormat.Dashes, "555123456")]
        public void PhoneNumber_TenDigitsAreGroupedOtherLengthsLeftAlone(string number, PhoneNumberFormat format, string expected)
        {
            // Exactly ten digits are grouped 3-3-4. The nine-digit number comes back unchanged.
            Assert.Equal(expected, PhoneNumberFormatter.FormatNumber(number, format));
        }

        [Theory]
        [InlineData(" John ", "Paul", "Smith", "Jr", "Smith, John Paul Jr")]
        [InlineData(null, "Paul", "Smith", null, "Smith")]
        public void Name_IsWrittenLastNameFirst(string first, string middle, string last, string suffix, string expected)
        {
            // Parts are trimmed. Without a first name the middle name is left out too, so only
            // "Smith" remains.
            Assert.Equal(expected, new NameFormatter().Format(first, middle, last, suffix));
        }

        // ---- Editors and resources ----

        [Fact]
        public void PropertyMetadata_MissingResourceNameIsReportedWithTypeAndName()
        {
            var property = typeof(CaseFileViewModel).GetProperty(nameof(CaseFileViewModel.Badly));

            var error = Assert.Throws<ArgumentException>(() => ModelPropertyMetadata.FromType(property));

            // The message names both the resource type and the missing property.
            Assert.Equal("The resource type 'TestStrings' does not have a string property named 'Missing'.", error.Message);
        }

        [Fact]
        public void SharedEmptyDictionaryCannotGainEntries()
        {
            // The shared empty dictionary rejects additions, so callers can't change it for
            // everyone else.
            Assert.Throws<NotSupportedException>(() => Empty.Dictionary<string, int>().Add("a", 1));
            Assert.Empty(Empty.ReadOnlyDictionary<string, int>());
        }

        // ---- Test types ----

        private static ICurrency Currency(string code, string symbol)
        {
            // The invariant format is cloned, given the symbol and then made read-only before the
            // fake currency returns it from its GetNumberFormatInfo method.
            var numberFormat = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
            numberFormat.CurrencySymbol = symbol;
            return Fake<ICurrency>.Create(("Code", code),
                ("NumberFormat", Fake<INumberFormatInfo>.Create(("GetNumberFormatInfo", NumberFormatInfo.ReadOnly(numberFormat)))));
        }

        public static class TestStrings
        {
            public static string TitleLabel => "Title of the case";
        }

        /// <summary>
        /// Each instance gets a new Guid, so ids differ between objects.
        /// </summary>
        public class KeyedObjectBase : IKeyedObjectBase
        {
            public Guid Id { get; set; } = Guid.NewGuid();
            public bool IsDeleted { get; set; }
            public DateTimeOffset CreatedDate { get; set; }
            public string CustomIconUri { get; set; }
        }

        public class PersonViewModel : KeyedObjectBase
        {
        }

        /// <summary>
        /// The category name turns into a relationship label with its space removed.
        /// </summary>
        [SearchCategory(CategoryName = "Citable Item")]
        public class CaseFileViewModel : KeyedObjectBase
        {
            [Association("OWNED_BY", IsForeignKey = true)]
            [EagerLoad]
            public virtual PersonViewModel Owner { get; set; }

            [In8UIPropertyLabel(typeof(TestStrings), nameof(TestStrings.TitleLabel))]
            [In8UIEditor("SolreTro.Windows.Controls.LostFocusCustomEditor")]
            [In8UIEditorParameter("TextPath", "Value.Name")]
            public string Title { get; set; }

            /// <summary>
            /// Names a TestStrings property that does not exist, to produce the resource error.
            /// </summary>
            [In8UIPropertyLabel(typeof(TestStrings), "Missing")]
            public string Badly { get; set; }
        }

        public class ArchivedCaseFileViewModel : CaseFileViewModel
        {
            /// <summary>
            /// Overrides Owner with a different association and no foreign-key flag.
            /// </summary>
            [Association("ARCHIVED_BY")]
            public override PersonViewModel Owner { get; set; }
        }

        public class Period
        {
            /// <summary>
            /// The rule names End by nameof and requires Start to be equal to or before it.
            /// </summary>
            [RelatedFuzzyDateValidation(nameof(End), FuzzyDateTimeOffsetRelationship.EqualToOrBefore, ErrorMessage = "Start after end")]
            public IFuzzyDateTimeOffset Start { get; set; }

            public IFuzzyDateTimeOffset End { get; set; }
        }

        /// <summary>
        /// A fuzzy date as the view models hold one: its parts, and formatting handed to the formatter.
        /// </summary>
        public class TestFuzzyDate : KeyedObjectBase, IFuzzyDateTimeOffset, IDateTimeOffset
        {
            public FuzzyDateTimeOffsetQualifier DateQualifier { get; set; }
            public int DateQualifierInt => (int)DateQualifier;
            /// <summary>
            /// Unknown parts default to question marks, two per part and four for the year, the
            /// same padding the parsing methods produce.
            /// </summary>
            public string Day { get; set; } = "??";
            public string Hour { get; set; } = "??";
            public string Meridiem { get; set; }
            public string Minute { get; set; } = "??";
            public string Month { get; set; } = "??";
            public string Second { get; set; } = "??";
            public FuzzyDateTimeOffsetQualifier TimeQualifier { get; set; }
            public int TimeQualifierInt => (int)TimeQualifier;
            public string TimeZoneId { get; set; }
            public string Year { get; set; } = "????";
            /// <summary>
            /// DateTimeOffset and ToString each build a new formatter, so they always reflect the
            /// current parts.
            /// </summary>
            public DateTimeOffset DateTimeOffset => new FuzzyDateTimeOffsetFormatter(this).DateTimeOffset;
            public string ToString(string format, IFormatProvider formatProvider) => new FuzzyDateTimeOffsetFormatter(this).Format(format, formatProvider);
        }

        /// <summary>
        /// An interface double whose members return the values given by name (methods by their name too).
        /// </summary>
        public class Fake<T> : DispatchProxy
        {
            /// <summary>
            /// Values are keyed by member name and belong to one proxy instance.
            /// </summary>
            private readonly Dictionary<string, object> values = new();

            public static T Create(params (string Name, object Value)[] values)
            {
                // DispatchProxy.Create makes a generated type derived from Fake<T>, so the proxy
                // can be cast back through object to reach its dictionary.
                var proxy = DispatchProxy.Create<T, Fake<T>>();
                foreach (var (name, value) in values)
                {
                    ((Fake<T>)(object)proxy).values[name] = value;
                }

                return proxy;
            }

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                // Removing the "get_" or "set_" prefix lets a property such as "Amount" match its
                // name. Methods match by name alone, so arguments and overloads are ignored.
                var name = targetMethod.Name.StartsWith("get_") || targetMethod.Name.StartsWith("set_") ? targetMethod.Name[4..] : targetMethod.Name;
                if (targetMethod.Name.StartsWith("set_"))
                {
                    // A setter stores its value, so later reads of the same member return it.
                    values[name] = args[0];
                    return null;
                }

                if (values.TryGetValue(name, out var value))
                {
                    return value;
                }

                // Unset members give default values: false, 0 or default structs for value types,
                // and null for reference types and void.
                return targetMethod.ReturnType.IsValueType && targetMethod.ReturnType != typeof(void) ? Activator.CreateInstance(targetMethod.ReturnType) : null;
            }
        }
    }
}
