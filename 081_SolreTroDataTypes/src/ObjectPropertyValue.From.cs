using System;
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf.WellKnownTypes;

namespace SolreTro.DataTypes;

/// <summary>
/// Builds a stored property value from a plain value; the reverse of
/// <see cref="ObjectPropertyValueExtensions.ToObject"/>.
/// </summary>
public sealed partial class ObjectPropertyValue {
  /// <summary>
  /// The first matching case wins. Null and any type not listed reach the default and throw
  /// NotSupportedException; uint, ulong, float lists and DateTime lists are examples.
  /// </summary>
  public static ObjectPropertyValue From(object value) {
    switch (value) {
    case string text: return new ObjectPropertyValue { StringValue = text };
    case bool flag: return new ObjectPropertyValue { BoolValue = flag };
    // Every integer width is widened into the one 64-bit IntValue, so the original width is not
    // kept.
    case int number: return new ObjectPropertyValue { IntValue = number };
    case long number: return new ObjectPropertyValue { IntValue = number };
    case short number: return new ObjectPropertyValue { IntValue = number };
    case byte number: return new ObjectPropertyValue { IntValue = number };
    case double number: return new ObjectPropertyValue { DoubleValue = number };
    case float number: return new ObjectPropertyValue { DoubleValue = number };
    // Decimal to double can lose digits; 0.1m is stored as the nearest double, not exactly.
    case decimal number: return new ObjectPropertyValue { DoubleValue = (double)number };
    case DateTimeOffset instant: return new ObjectPropertyValue { TimestampValue = Timestamp.FromDateTimeOffset(instant) };
    // Timestamp.FromDateTime accepts only UTC values, so the instant is converted first.
    // ToUniversalTime treats a Kind of Unspecified as local time.
    case DateTime instant: return new ObjectPropertyValue { TimestampValue = Timestamp.FromDateTime(instant.ToUniversalTime()) };
    case TimeSpan span: return new ObjectPropertyValue { DurationValue = Duration.FromTimeSpan(span) };
    // A lazy sequence is enumerated once, here, when its items are copied into the list.
    case IEnumerable<string> texts: return new ObjectPropertyValue { StringArray = new Types.StringList { Values = { texts } } };
    case IEnumerable<bool> flags: return new ObjectPropertyValue { BoolArray = new Types.BoolList { Values = { flags } } };
    // Each item is widened to long to fit IntList. Short or byte lists match no case and throw.
    case IEnumerable<int> numbers: return new ObjectPropertyValue { IntArray = new Types.IntList { Values = { numbers.Select(item => (long)item) } } };
    case IEnumerable<long> numbers: return new ObjectPropertyValue { IntArray = new Types.IntList { Values = { numbers } } };
    case IEnumerable<double> numbers: return new ObjectPropertyValue { DoubleArray = new Types.DoubleList { Values = { numbers } } };
    case IEnumerable<DateTimeOffset> instants: return new ObjectPropertyValue { TimestampArray = new Types.TimestampList { Values = { instants.Select(Timestamp.FromDateTimeOffset) } } };
    case IEnumerable<TimeSpan> spans: return new ObjectPropertyValue { DurationArray = new Types.DurationList { Values = { spans.Select(Duration.FromTimeSpan) } } };

    // Null and any other kind have no stored form.
    default: throw new NotSupportedException($"A relationship property value of type {value?.GetType().Name ?? "null"} cannot be stored.");
    }
  }
}
