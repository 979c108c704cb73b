using System;
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;
using Google.Protobuf.WellKnownTypes;

namespace SolreTro.DataTypes.Dto.JsonConverters
{
    /// <summary>
    /// Writes a protobuf <see cref="Timestamp" /> as round-trip UTC date text (for example
    /// "2024-03-01T08:00:00.0000000Z") and reads that text back, instead of the seconds and nanos
    /// object that the default serializer would write.
    /// </summary>
    public class ProtoTimestampConverter : JsonConverter<Timestamp>
    {
        public override Timestamp Read(ref Utf8JsonReader reader, System.Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType != JsonTokenType.String)
                throw new JsonException($"Expected date text for {nameof(Timestamp)}, found {reader.TokenType}.");

            DateTime dateTime = DateTime.Parse(reader.GetString(), CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
            return Timestamp.FromDateTime(dateTime);
        }

        public override void Write(Utf8JsonWriter writer, Timestamp value, JsonSerializerOptions options)
        {
            writer.WriteStringValue(value.ToDateTime().ToString("O", CultureInfo.InvariantCulture));
        }
    }
}
