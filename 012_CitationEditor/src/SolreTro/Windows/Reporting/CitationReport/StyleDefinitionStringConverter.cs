/*
 * Lets a JSON string property take a style definition name whether a file stores it as a string,
 * as null or as an object with a Name or DisplayName. Read branches on the current token, and
 * Write emits a string or null, so an object read in is written back as its name.
 */
namespace SolreTro.Windows.Reporting.CitationReport
{
    using System;
    using System.Text.Json;
    using System.Text.Json.Serialization;

    /// <summary>
    /// Reads a style definition property as its name: a plain string, or, where a file holds the
    /// style definition as an object, the object's Name (or DisplayName). Writes the name as a string.
    /// </summary>
    internal class StyleDefinitionStringConverter : JsonConverter<string>
    {
        public override string Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            switch (reader.TokenType)
            {
                case JsonTokenType.Null:
                    return null;
                case JsonTokenType.String:
                    return reader.GetString();
                case JsonTokenType.StartObject:
                    // ParseValue consumes the whole object and leaves the reader on its end, as
                    // Read must. The first match in document order wins, compared
                    // case-insensitively, so {"displayName":"A","Name":"B"} gives "A".
                    using (JsonDocument document = JsonDocument.ParseValue(ref reader))
                    {
                        foreach (JsonProperty property in document.RootElement.EnumerateObject())
                        {
                            if ((string.Equals(property.Name, "Name", StringComparison.OrdinalIgnoreCase)
                                    || string.Equals(property.Name, "DisplayName", StringComparison.OrdinalIgnoreCase))
                                && property.Value.ValueKind == JsonValueKind.String)
                            {
                                return property.Value.GetString();
                            }
                        }
                    }

                    // An object without a string Name or DisplayName, such as {"Name": 5}, gives
                    // null.
                    return null;
                default:
                    throw new JsonException($"A style definition cannot be read from a {reader.TokenType} token.");
            }
        }

        public override void Write(Utf8JsonWriter writer, string value, JsonSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStringValue(value);
        }
    }
}
