/*
 * Checks the generated protobuf messages that carry data between parts. A message with links and a
 * fuzzy date must survive a trip through bytes and through JSON, and a dependent file descriptor
 * must resolve the shared data-type messages. The decimal wire type must split values into whole
 * units and nanos and restore them, and a JSON converter must write timestamps as UTC date text.
 * The last test walks whole assemblies for generated reflection holders and builds every file
 * descriptor they expose, so an import or field-binding fault in any listed part fails there.
 */
using System;
using System.Text.Json;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Dto;
using SolreTro.DataTypes.Dto.JsonConverters;
using Xunit;

namespace Program.Tests
{
    public class DtoTests
    {
        [Fact]
        public void InvestigationMessage_RoundTripsThroughBytesAndJson_WithLinksAndFuzzyDate()
        {
            // Id holds a braced GUID string, and the fuzzy date fills only year and month with an
            // on-or-about qualifier, so the trip must keep partly filled nested messages and a
            // non-default enum value.
            var hearing = new MotionHearing
            {
                Id = "{6f1c2a4e-0b7d-4c55-9a0e-2d3f4b5c6d7e}",
                DisplayDescription = "Motion to suppress",
                DateOccurredStart = new SolreTro.DataTypes.Dto.FuzzyDateTimeOffset { Year = "2024", Month = "3", DateQualifier = FuzzyDateTimeOffsetQualifier.OnOrAbout },
                CourtVenueLink = new Link { Relationship = "self", Href = "/CourtVenues/7" },
                MotionLinks = new Links { Link = new Link { Relationship = "self", Href = "/MotionHearings/1/Motions" } }
            };

            // Binary trip: serialize, then ParseFrom must give back a message equal to the
            // original.
            var fromBytes = MotionHearing.Parser.ParseFrom(hearing.ToByteArray());
            // The JSON path goes through the file descriptors, so a broken import or field list fails here.
            var fromJson = JsonParser.Default.Parse<MotionHearing>(JsonFormatter.Default.Format(hearing));

            // Generated messages compare field by field, nested messages included, so these
            // equalities cover the link, the links wrapper and the date; the asserts after them
            // read single nested values straight from the JSON copy.
            Assert.Equal(hearing, fromBytes);
            Assert.Equal(hearing, fromJson);
            Assert.Equal("/MotionHearings/1/Motions", fromJson.MotionLinks.Link.Href);
            Assert.Equal(FuzzyDateTimeOffsetQualifier.OnOrAbout, fromJson.DateOccurredStart.DateQualifier);
        }

        [Fact]
        public void DependentDescriptor_ResolvesSharedDataTypeMessages()
        {
            // MessageTypes[0] is the first message declared in the bank transaction's proto file;
            // its fields reach Money and Links only through the file's imports of the shared
            // data-type part.
            var message = BankTransactionReflection.Descriptor.MessageTypes[0];

            foreach (var field in message.Fields.InFieldNumberOrder())
            {
                // Accessor binds the field to its generated property; checking it for every field,
                // in number order, forces that binding for each one.
                Assert.NotNull(field.Accessor);
            }
            // Descriptors compare here by object identity, so the field must point at the very
            // Money descriptor the data-type part exposes, not a separately built copy.
            Assert.Contains(message.Fields.InFieldNumberOrder(), f => f.FieldType == Google.Protobuf.Reflection.FieldType.Message && f.MessageType == SolreTro.DataTypes.Dto.Money.Descriptor);
            Assert.Contains(message.Fields.InFieldNumberOrder(), f => f.FieldType == Google.Protobuf.Reflection.FieldType.Message && f.MessageType == Links.Descriptor);
        }

        [Theory]
        [InlineData("12.75", 12, 750000000)]
        [InlineData("-0.5", 0, -500000000)]
        [InlineData("-3.000000001", -3, -1)]
        [InlineData("0", 0, 0)]
        public void DecimalValue_SplitsIntoUnitsAndNanosAndBack(string text, long units, int nanos)
        {
            // The invariant culture keeps '.' as the decimal point whatever the machine's culture,
            // so "12.75" always parses the same.
            decimal value = decimal.Parse(text, System.Globalization.CultureInfo.InvariantCulture);

            // Implicit conversion builds the wire message. Traced rows: 12.75 gives units 12 and
            // nanos 750000000; -0.5 gives units 0 and nanos -500000000, so between -1 and 0 the
            // sign lives only in nanos; -3.000000001 gives -3 and -1, both signed; 0 gives both
            // zero.
            DecimalValue wire = value;
            var parsed = DecimalValue.Parser.ParseFrom(wire.ToByteArray());

            Assert.Equal(units, wire.Units);
            Assert.Equal(nanos, wire.Nanos);
            // The explicit cast back from the parsed copy must restore the exact decimal, not a
            // rounded one.
            Assert.Equal(value, (decimal)parsed);
        }

        [Fact]
        public void TimestampConverter_WritesDateTextAndReadsItBack()
        {
            var options = new JsonSerializerOptions();
            // Registering the converter on the options makes System.Text.Json use it for Timestamp
            // in both directions.
            options.Converters.Add(new ProtoTimestampConverter());
            // 10:00 at +02:00 is 08:00 UTC, so the expected text is that instant with seven
            // fractional digits and a trailing Z; the offset is dropped and the instant kept.
            var timestamp = Timestamp.FromDateTimeOffset(new DateTimeOffset(2024, 3, 1, 10, 0, 0, TimeSpan.FromHours(2)));

            string json = JsonSerializer.Serialize(timestamp, options);

            Assert.Equal("\"2024-03-01T08:00:00.0000000Z\"", json);
            // Reading the text back must give an equal Timestamp, so seconds and nanos both
            // survive.
            Assert.Equal(timestamp, JsonSerializer.Deserialize<Timestamp>(json, options));
        }

        [Theory]
        [InlineData(typeof(SolreTro.Reports.Dto.Report))]
        [InlineData(typeof(SolreTro.Locations.Dto.SourceShelf))]
        [InlineData(typeof(SolreTro.Financials.Dto.Check))]
        [InlineData(typeof(SolreTro.Platform.Dto.User))]
        [InlineData(typeof(SolreTro.UserActivity.Dto.UserTimeHour))]
        [InlineData(typeof(SolreTro.Documents.Dto.DocumentBase))]
        [InlineData(typeof(SolreTro.Entities.Dto.GpsTracker))]
        [InlineData(typeof(SolreTro.Project.Dto.ActionItem))]
        [InlineData(typeof(SolreTro.Forms.Dto.Form))]
        [InlineData(typeof(UndercoverOperation))]
        public void FileDescriptorsOfDtoPart_BuildFromTheirImportsAndBindEveryField(System.Type messageOfPart)
        {
            // Each row names one type only to reach its assembly; every type in that assembly is
            // then examined.
            foreach (System.Type holder in messageOfPart.Assembly.GetTypes())
            {
                // GetProperty returns null for a type with no public static Descriptor, hence the
                // null-conditional check below.
                var property = holder.GetProperty("Descriptor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
                // Only static classes, which reflection reports as both abstract and sealed, whose
                // Descriptor is a FileDescriptor count as generated reflection holders; every
                // other type is skipped.
                if (!holder.IsAbstract || !holder.IsSealed || property?.PropertyType != typeof(Google.Protobuf.Reflection.FileDescriptor))
                {
                    continue;
                }

                // Reading the descriptor builds it against its imports; a missing or mismatched
                // import throws here.
                var file = (Google.Protobuf.Reflection.FileDescriptor)property.GetValue(null);
                // For each message in the file, every field must bind, and a fresh instance of its
                // CLR type must report the same descriptor object, tying the descriptor to the
                // class generated for it.
                foreach (var message in file.MessageTypes)
                {
                    foreach (var field in message.Fields.InFieldNumberOrder())
                    {
                        Assert.NotNull(field.Accessor);
                    }
                    // Activator.CreateInstance relies on the public parameterless constructor of
                    // the message class.
                    Assert.Same(message, ((IMessage)Activator.CreateInstance(message.ClrType)).Descriptor);
                }
            }
        }
    }
}
