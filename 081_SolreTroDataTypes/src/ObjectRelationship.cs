/*
 * Defines the ObjectRelationship protobuf message, which links a parent object to an optional
 * child object. It carries labels for both ends, a relationship name, a direction and a property
 * map, and adds factory methods that build it from live objects. FromProperty checks its arguments
 * and calls BuildObjectRelationship, which gets keys, key names, labels, name, direction and
 * properties through TypeSystem and converts each property value to an ObjectPropertyValue. The
 * rest is the wire contract: InternalWriteTo and CalculateSize must agree field by field, and
 * InternalMergeFrom reads the same tags back. MergeFrom and GetHashCode skip a default scalar or a
 * null child field.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using System;
using System.Collections.Generic;
using SolreTro.Extensions;
namespace SolreTro.DataTypes {

  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class ObjectRelationship : pb::IMessage<ObjectRelationship>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Holds fields whose tags InternalMergeFrom did not recognise, so they are written back out
    /// unchanged. It stays null until one is read, and every use checks for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage hands the stream to InternalMergeFrom below, so fields are merged into this
      // instance rather than replacing it.
      input.ReadRawMessage(this);
    }

    /// <summary>Field number for the "ParentId" field.</summary>
    public const int ParentIdFieldNumber = 1;

    /// <summary>Field number for the "ParentKeyName" field.</summary>
    public const int ParentKeyNameFieldNumber = 2;

    /// <summary>Field number for the "ParentLabels" field.</summary>
    public const int ParentLabelsFieldNumber = 3;

    /// <summary>Field number for the "ChildId" field.</summary>
    public const int ChildIdFieldNumber = 4;
    /// <summary>
    /// Unlike the parent strings, the child ID may be null. Null means the field is absent, so it
    /// is neither written nor hashed.
    /// </summary>
    private string childId_;

    /// <summary>Field number for the "ChildKeyName" field.</summary>
    public const int ChildKeyNameFieldNumber = 5;
    private string childKeyName_;

    /// <summary>Field number for the "ChildLabels" field.</summary>
    public const int ChildLabelsFieldNumber = 6;

    /// <summary>Field number for the "RelationshipName" field.</summary>
    public const int RelationshipNameFieldNumber = 7;

    /// <summary>Field number for the "Direction" field.</summary>
    public const int DirectionFieldNumber = 8;
    /// <summary>
    /// Zero is the enum's default and is treated as unset: it is not written, hashed or merged over
    /// an existing value.
    /// </summary>
    private RelationshipDirection direction_ = 0;

    /// <summary>Field number for the "Properties" field.</summary>
    public const int PropertiesFieldNumber = 9;

    /// <summary>
    /// Builds a relationship in which both ends are known objects. A null parent or child throws
    /// before any TypeSystem lookup runs.
    /// </summary>
    public static ObjectRelationship FromProperty(object parentInstance, object childInstance, string parentPropertyName) {
      if (parentInstance == null) throw new ArgumentNullException(nameof(parentInstance));
      if (childInstance == null) throw new ArgumentNullException(nameof(childInstance));

      return BuildObjectRelationship(parentInstance, childInstance, parentPropertyName);
    }

    /// <summary>
    /// Builds a relationship with no child. ChildId and ChildKeyName stay null and ChildLabels
    /// stays empty, so none of them is serialized.
    /// </summary>
    public static ObjectRelationship FromProperty(object parentInstance, string parentPropertyName) {
      if (parentInstance == null) throw new ArgumentNullException(nameof(parentInstance));

      return BuildObjectRelationship(parentInstance, null, parentPropertyName);
    }

    /// <summary>
    /// The parent key is formatted with the Guid "B" specifier, which gives 32 hex digits in braces
    /// with hyphens. The child fields are filled only when a child is passed, and the relationship
    /// name, direction and properties all come from the parent's property named parentPropertyName.
    /// </summary>
    private static ObjectRelationship BuildObjectRelationship(object parentInstance, object? childInstance, string parentPropertyName) {
      TypeSystem.TryGetObjectKey(parentInstance, out var parentObjectKey);

      Guid? childObjectKey = null;
      string? childObjectKeyName = null;
      // The empty array lets the initializer below add child labels unconditionally; with no child
      // it adds nothing.
      var childLabels = Array.Empty<string>();
      if (childInstance != null) {
        TypeSystem.TryGetObjectKey(childInstance, out var childObjectKeyValue);
        childObjectKey = childObjectKeyValue;
        childObjectKeyName = TypeSystem.GetObjectKeyName(childInstance);
        // Labels are looked up on the type returned by GetRealType for the runtime type, not on
        // the runtime type directly. The parent labels below do the same.
        childLabels = TypeSystem.GetLabels(TypeSystem.GetRealType(childInstance.GetType()));
      }

      // ParentLabels and ChildLabels have no setters, so the braces form calls Add on the existing
      // RepeatedField with the whole sequence. With no child, childObjectKey?.ToString("B") yields
      // null and ChildId stays unset.
      var result = new ObjectRelationship {
        ParentId = parentObjectKey.ToString("B"),
        ParentKeyName = TypeSystem.GetObjectKeyName(parentInstance),
        ChildId = childObjectKey?.ToString("B"),
        ChildKeyName = childObjectKeyName,
        ParentLabels = { TypeSystem.GetLabels(TypeSystem.GetRealType(parentInstance.GetType())) },
        ChildLabels = { childLabels },
        RelationshipName = TypeSystem.GetRelationshipName(parentInstance, parentPropertyName),
        Direction = TypeSystem.GetRelationshipDirection(parentInstance, parentPropertyName)
      };
      // Properties is get-only, so its entries are added after construction. Each value is first
      // wrapped by TranslatePropertyMap.
      result.Properties.AddRangeIfNotPresent(TranslatePropertyMap(TypeSystem.GetRelationshipProperties(parentInstance, parentPropertyName)));
      return result;
    }

    /// <summary>
    /// Copies each entry into a new dictionary, converting the value with ObjectPropertyValue.From.
    /// Keys come from a dictionary, so Add meets no duplicates; an empty input gives an empty map.
    /// </summary>
    private static IDictionary<string, ObjectPropertyValue> TranslatePropertyMap(IDictionary<string, object> properties) {
      IDictionary<string, ObjectPropertyValue> src_properties = new Dictionary<string, ObjectPropertyValue>();
      foreach (var property in properties) {
        src_properties.Add(property.Key, ObjectPropertyValue.From(property.Value));
      }

      return src_properties;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Generated code")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ObjectRelationship> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Generated code")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 selects the first message type declared in the descriptor that
      // ObjectRelationshipReflection holds.
      get { return global::SolreTro.DataTypes.ObjectRelationshipReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Generated code")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// These string fields start as "" and their setters reject null, so ParentId, ParentKeyName
    /// and RelationshipName are never null. The collections are readonly and only ever mutated in
    /// place, except in the copy constructor.
    /// </summary>
    private string parentId_ = "";
    private string parentKeyName_ = "";
    private readonly pbc::RepeatedField<string> parentLabels_ = new pbc::RepeatedField<string>();
    private readonly pbc::RepeatedField<string> childLabels_ = new pbc::RepeatedField<string>();
    private string relationshipName_ = "";
    private readonly pbc::MapField<string, ObjectPropertyValue> properties_ = new pbc::MapField<string, ObjectPropertyValue>();

    /// <summary>
    /// The parser creates an empty instance and merges the input into it through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<ObjectRelationship> _parser = new pb::MessageParser<ObjectRelationship>(() => new ObjectRelationship());
    /// <summary>
    /// A tag is the field number shifted left three bits OR the wire type. For ParentLabels, 3
    /// &lt;&lt; 3 | 2 (length-delimited) gives 26, written once per label.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_parentLabels_codec
        = pb::FieldCodec.ForString(26);
    /// <summary>
    /// The class-wrapper codec wraps the string in its own nested message, so an empty string is
    /// still sent and can be told apart from absent. Tag 34 is field 4 and tag 42 is field 5, both
    /// length-delimited.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_childId_codec = pb::FieldCodec.ForClassWrapper<string>(34);
    private static readonly pb::FieldCodec<string> _single_childKeyName_codec = pb::FieldCodec.ForClassWrapper<string>(42);
    private static readonly pb::FieldCodec<string> _repeated_childLabels_codec
        = pb::FieldCodec.ForString(50);
    /// <summary>
    /// Each map entry is a nested message tagged 74 (field 9, length-delimited). Inside it, the key
    /// uses tag 10 (entry field 1) and the ObjectPropertyValue uses tag 18 (entry field 2).
    /// </summary>
    private static readonly pbc::MapField<string, ObjectPropertyValue>.Codec _map_properties_codec
        = new pbc::MapField<string, ObjectPropertyValue>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForMessage(18, ObjectPropertyValue.Parser), 74);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Generated code")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ObjectRelationship() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Generated code")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ObjectRelationship(ObjectRelationship other) : this() {
      // Assigning the readonly collections is allowed here because this is a constructor. The
      // cloned collections keep the copy's lists and map from sharing storage with the source.
      parentId_ = other.parentId_;
      parentKeyName_ = other.parentKeyName_;
      parentLabels_ = other.parentLabels_.Clone();
      ChildId = other.ChildId;
      ChildKeyName = other.ChildKeyName;
      childLabels_ = other.childLabels_.Clone();
      relationshipName_ = other.relationshipName_;
      direction_ = other.direction_;
      properties_ = other.properties_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Generated code")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ObjectRelationship Clone() {
      return new ObjectRelationship(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Generated code")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ParentId {
      get { return parentId_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which is how this field keeps its
        // never-null rule.
        parentId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Generated code")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ParentKeyName {
      get { return parentKeyName_; }
      set {
        parentKeyName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Generated code")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<string> ParentLabels {
      get { return parentLabels_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Generated code")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ChildId {
      get { return childId_; }
      set {
        // No null check: null is the valid "absent" state for this field.
        childId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Generated code")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ChildKeyName {
      get { return childKeyName_; }
      set {
        childKeyName_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Generated code")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<string> ChildLabels {
      get { return childLabels_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Generated code")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string RelationshipName {
      get { return relationshipName_; }
      set {
        relationshipName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Generated code")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RelationshipDirection Direction {
      get { return direction_; }
      set {
        direction_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Generated code")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::MapField<string, ObjectPropertyValue> Properties {
      get { return properties_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Generated code")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ObjectRelationship);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Generated code")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ObjectRelationship other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ParentId != other.ParentId) return false;
      if (ParentKeyName != other.ParentKeyName) return false;
      // RepeatedField equality compares element by element in order, so the same labels in a
      // different order are not equal.
      if (!parentLabels_.Equals(other.parentLabels_)) return false;
      if (ChildId != other.ChildId) return false;
      if (ChildKeyName != other.ChildKeyName) return false;
      if (!childLabels_.Equals(other.childLabels_)) return false;
      if (RelationshipName != other.RelationshipName) return false;
      if (Direction != other.Direction) return false;
      if (!Properties.Equals(other.Properties)) return false;
      // The static object.Equals returns true when both unknown sets are null, and false when only
      // one is.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Generated code")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Fields at their default are skipped, and equal messages share the same defaults, so equal
      // messages hash alike. Contributions are combined by XOR starting from 1.
      int hash = 1;
      if (ParentId.Length != 0) hash ^= ParentId.GetHashCode();
      if (ParentKeyName.Length != 0) hash ^= ParentKeyName.GetHashCode();
      hash ^= parentLabels_.GetHashCode();
      if (childId_ != null) hash ^= ChildId.GetHashCode();
      if (childKeyName_ != null) hash ^= ChildKeyName.GetHashCode();
      hash ^= childLabels_.GetHashCode();
      if (RelationshipName.Length != 0) hash ^= RelationshipName.GetHashCode();
      if (Direction != 0) hash ^= Direction.GetHashCode();
      hash ^= Properties.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Generated code")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Formats the message as diagnostic JSON, which the DebuggerDisplay attribute on the class
      // also shows.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Generated code")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls InternalWriteTo; the buffer it needs is sized by CalculateSize,
      // which must match the write logic exactly.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Generated code")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields go out in field-number order. Each singular string is written only when non-empty,
      // with a one-byte tag (10 = field 1, length-delimited) before the length-prefixed UTF-8
      // text.
      if (ParentId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ParentId);
      }
      if (ParentKeyName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ParentKeyName);
      }
      parentLabels_.WriteTo(ref output, _repeated_parentLabels_codec);
      // Presence is decided by null, not by length, so an empty child ID is still written as a
      // wrapped value.
      if (childId_ != null) {
        _single_childId_codec.WriteTagAndValue(ref output, ChildId);
      }
      if (childKeyName_ != null) {
        _single_childKeyName_codec.WriteTagAndValue(ref output, ChildKeyName);
      }
      childLabels_.WriteTo(ref output, _repeated_childLabels_codec);
      if (RelationshipName.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(RelationshipName);
      }
      // Tag 64 is 8 << 3 | 0: field 8 as a varint, which holds the enum's integer value.
      if (Direction != 0) {
        output.WriteRawTag(64);
        output.WriteEnum((int) Direction);
      }
      properties_.WriteTo(ref output, _map_properties_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Generated code")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Mirrors InternalWriteTo condition for condition. The leading 1 counts the tag byte, since
      // every tag here is below 128 and fits in one varint byte. For example, ParentId "{ab}" adds
      // 1 + 1 + 4 = 6.
      int size = 0;
      if (ParentId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ParentId);
      }
      if (ParentKeyName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ParentKeyName);
      }
      size += parentLabels_.CalculateSize(_repeated_parentLabels_codec);
      if (childId_ != null) {
        size += _single_childId_codec.CalculateSizeWithTag(ChildId);
      }
      if (childKeyName_ != null) {
        size += _single_childKeyName_codec.CalculateSizeWithTag(ChildKeyName);
      }
      size += childLabels_.CalculateSize(_repeated_childLabels_codec);
      if (RelationshipName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RelationshipName);
      }
      if (Direction != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Direction);
      }
      size += properties_.CalculateSize(_map_properties_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Generated code")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ObjectRelationship other) {
      // Merging null is a no-op. Non-empty strings and a non-zero direction overwrite this
      // instance's values, while labels are appended rather than replaced.
      if (other == null) {
        return;
      }
      if (other.ParentId.Length != 0) {
        ParentId = other.ParentId;
      }
      if (other.ParentKeyName.Length != 0) {
        ParentKeyName = other.ParentKeyName;
      }
      parentLabels_.Add(other.parentLabels_);
      if (other.childId_ != null) {
        // An incoming value replaces this one if this one is unset or the incoming one is
        // non-empty, so an empty value cannot erase an existing one. For example, this "{a}" with
        // other "" stays "{a}", while this null with other "" becomes "".
        if (childId_ == null || other.ChildId != "") {
          ChildId = other.ChildId;
        }
      }
      if (other.childKeyName_ != null) {
        if (childKeyName_ == null || other.ChildKeyName != "") {
          ChildKeyName = other.ChildKeyName;
        }
      }
      childLabels_.Add(other.childLabels_);
      if (other.RelationshipName.Length != 0) {
        RelationshipName = other.RelationshipName;
      }
      if (other.Direction != 0) {
        Direction = other.Direction;
      }
      // Map entries from other are added, and a key already present takes the value from other.
      properties_.MergeFrom(other.properties_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Generated code")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        // The range checks split the tags into three groups so each tag meets only a few
        // comparisons. A tag that matches nothing in its group falls through to the unknown-field
        // handling at the bottom.
        if (tag <= 34) {
          if (tag == 10) {
            ParentId = input.ReadString();
            continue;
          }
          if (tag == 18) {
            ParentKeyName = input.ReadString();
            continue;
          }
          if (tag == 26) {
            parentLabels_.AddEntriesFrom(ref input, _repeated_parentLabels_codec);
            continue;
          }
          if (tag == 34) {
            // Applies the same rule as MergeFrom: an empty decoded value does not replace an
            // existing child ID, but it does set one that was null.
            string value = _single_childId_codec.Read(ref input);
            if (childId_ != null) {
              if (value != "") {
                ChildId = value;
              }
            } else {
              ChildId = value;
            }
            continue;
          }
        } else if (tag <= 50) {
          if (tag == 42) {
            string value = _single_childKeyName_codec.Read(ref input);
            if (childKeyName_ != null) {
              if (value != "") {
                ChildKeyName = value;
              }
            } else {
              ChildKeyName = value;
            }
            continue;
          }
          if (tag == 50) {
            childLabels_.AddEntriesFrom(ref input, _repeated_childLabels_codec);
            continue;
          }
        } else {
          if (tag == 58) {
            RelationshipName = input.ReadString();
            continue;
          }
          if (tag == 64) {
            // The integer is cast directly, so a number with no named enum member is kept as that
            // raw value rather than rejected.
            Direction = (RelationshipDirection) input.ReadEnum();
            continue;
          }
          if (tag == 74) {
            properties_.AddEntriesFrom(ref input, _map_properties_codec);
            continue;
          }
        }
        // Unrecognised tags, including a known field number sent with an unexpected wire type, are
        // kept in _unknownFields so they survive a later write.
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
      }
    }

  }
  #endregion
}

#endregion Designer generated code
