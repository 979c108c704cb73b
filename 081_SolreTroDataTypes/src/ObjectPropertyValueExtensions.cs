/*
 * Converts an ObjectPropertyValue protobuf message into a plain object by returning whichever
 * member its oneof case selects. Array cases return the stored array member itself, not a copy.
 */
using System;

namespace SolreTro.DataTypes;

public static class ObjectPropertyValueExtensions {
  public static Object ToObject(this ObjectPropertyValue value) {
    switch (value.ValueCase) {
    case ObjectPropertyValue.ValueOneofCase.StringValue: return value.StringValue;
    case ObjectPropertyValue.ValueOneofCase.IntValue: return value.IntValue;
    case ObjectPropertyValue.ValueOneofCase.DoubleValue: return value.DoubleValue;
    case ObjectPropertyValue.ValueOneofCase.BoolValue: return value.BoolValue;
    case ObjectPropertyValue.ValueOneofCase.TimestampValue: return value.TimestampValue;
    case ObjectPropertyValue.ValueOneofCase.DurationValue: return value.DurationValue;
    case ObjectPropertyValue.ValueOneofCase.StringArray: return value.StringArray;
    case ObjectPropertyValue.ValueOneofCase.IntArray: return value.IntArray;
    case ObjectPropertyValue.ValueOneofCase.DoubleArray: return value.DoubleArray;
    case ObjectPropertyValue.ValueOneofCase.BoolArray: return value.BoolArray;
    case ObjectPropertyValue.ValueOneofCase.TimestampArray: return value.TimestampArray;
    case ObjectPropertyValue.ValueOneofCase.DurationArray: return value.DurationArray;

    // A value whose case is unset (None) or not listed above throws here, so callers must set
    // exactly one member first.
    default: throw new NotImplementedException();
    }
  }
}
