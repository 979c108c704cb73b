/*
 * Defines the Enterprise protobuf message and the reflection holder that builds its file
 * descriptor. The static constructor of EnterpriseReflection turns an embedded serialized
 * descriptor into a FileDescriptor, links it to the Timestamp, wrapper, Link and Links
 * descriptors, and binds message type 0 to the Enterprise class and its parser. InternalWriteTo
 * and CalculateSize emit and measure only fields that are set: non-null, a non-empty Id, or a true
 * IsDeleted. InternalMergeFrom reads tags back, and MergeFrom(Enterprise) folds in another
 * instance under the same presence rules. Tags this class does not handle are kept in
 * _unknownFields, so they survive a read and write round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace SolreTro.Platform.Dto
{

  /// <summary>Holder for reflection information generated from Enterprise.proto</summary>
  public static partial class EnterpriseReflection
  {

    #region Descriptor

    /// <summary>
    /// Assigned once by the static constructor. Descriptor returns it, and Enterprise.Descriptor
    /// indexes into its message types.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>File descriptor for Enterprise.proto</summary>
    public static pbr::FileDescriptor Descriptor
    {
        get
        {
            return descriptor;
        }
    }

    #endregion Descriptor

    /// <summary>
    /// Runs before the first use of Descriptor. The two leading nulls mean the file registers no
    /// top-level enums or extensions. The name array gives the C# property for each message field
    /// in declaration order, so CreatedDate through PlatformLink line up with fields 1 to 8.
    /// </summary>
    static EnterpriseReflection()
    {
        descriptor = pbr.FileDescriptor.FromGeneratedCode(System.Convert.FromBase64String(
            "ChBFbnRlcnByaXNlLnByb3RvEhtpbjhkZXZlbG9wbWVudC5wbGF0Zm9ybS5k" +
            "dG8aH2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJvdG8aHmdvb2dsZS9w" +
            "cm90b2J1Zi93cmFwcGVycy5wcm90bxoKTGluay5wcm90bxoLTGlua3MucHJv" +
            "dG8i8wIKCkVudGVycHJpc2USMAoMY3JlYXRlZF9kYXRlGAEgASgLMhouZ29v" +
            "Z2xlLnByb3RvYnVmLlRpbWVzdGFtcBI1Cg9jdXN0b21faWNvbl91cmkYAiAB" +
            "KAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSCgoCaWQYAyABKAkS" +
            "EgoKaXNfZGVsZXRlZBgEIAEoCBIqCgRuYW1lGAUgASgLMhwuZ29vZ2xlLnBy" +
            "b3RvYnVmLlN0cmluZ1ZhbHVlEkQKG2NvbmZpZ3VyYXRpb25fcGFja2FnZV9s" +
            "aW5rcxgGIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxIz" +
            "Cgp1c2VyX2xpbmtzGAcgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz" +
            "LkxpbmtzEjUKDXBsYXRmb3JtX2xpbmsYCCABKAsyHi5pbjhkZXZlbG9wbWVu" +
            "dC5kYXRhdHlwZXMuTGlua0IeqgIbSW44RGV2ZWxvcG1lbnQuUGxhdGZvcm0u" +
            "RHRvYgZwcm90bzM="),
            new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor },
            new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[]
            { new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Platform.Dto.Enterprise), global::SolreTro.Platform.Dto.Enterprise.Parser, new[]{ "CreatedDate", "CustomIconUri", "Id", "IsDeleted", "Name", "ConfigurationPackageLinks", "UserLinks", "PlatformLink" }, null, null, null, null)}));
    }
  }

  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class Enterprise : pb::IMessage<Enterprise>, pb::IBufferMessage
  {

    /// <summary>
    /// Shared parser whose factory makes an empty Enterprise, which parsing then fills through
    /// InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<Enterprise> _parser = new pb::MessageParser<Enterprise>(() => new Enterprise());
    /// <summary>
    /// Holds fields read from input whose tags no case handles. It stays null until the first such
    /// field arrives and is written back after the known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Enterprise> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 because Enterprise is the only message type registered in EnterpriseReflection.
      get { return global::SolreTro.Platform.Dto.EnterpriseReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Enterprise() {
    }

    /// <summary>
    /// Message-typed fields are deep-copied with Clone, so editing a nested message in the copy
    /// does not reach the original. Strings and the bool are assigned directly. The CustomIconUri
    /// and Name setters accept null, so an absent wrapper stays absent in the copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Enterprise(Enterprise other) : this() {
      createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
      CustomIconUri = other.CustomIconUri;
      id_ = other.id_;
      isDeleted_ = other.isDeleted_;
      Name = other.Name;
      configurationPackageLinks_ = other.configurationPackageLinks_ != null ? other.configurationPackageLinks_.Clone() : null;
      userLinks_ = other.userLinks_ != null ? other.userLinks_.Clone() : null;
      platformLink_ = other.platformLink_ != null ? other.platformLink_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Enterprise Clone() {
      return new Enterprise(this);
    }

    /// <summary>Field number for the "created_date" field.</summary>
    public const int CreatedDateFieldNumber = 1;
    /// <summary>
    /// Null means absent, and an absent field is neither written nor counted in the size.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp createdDate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp CreatedDate {
      get { return createdDate_; }
      set {
        createdDate_ = value;
      }
    }

    /// <summary>Field number for the "custom_icon_uri" field.</summary>
    public const int CustomIconUriFieldNumber = 2;
    /// <summary>
    /// Codec for a StringValue wrapper under tag 18, which is (2 &lt;&lt; 3) | 2: field 2,
    /// length-delimited. Null means absent, while an empty string is still sent as a present
    /// wrapper.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_customIconUri_codec = pb::FieldCodec.ForClassWrapper<string>(18);
    /// <summary>
    /// Null when absent, unlike id_, which defaults to an empty string.
    /// </summary>
    private string customIconUri_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CustomIconUri {
      get { return customIconUri_; }
      set {
        customIconUri_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 3;
    /// <summary>
    /// Starts empty, and the setter's CheckNotNull throws on null, so the Id.Length checks below
    /// never see null. An empty Id counts as unset and is not written.
    /// </summary>
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Id {
      get { return id_; }
      set {
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "is_deleted" field.</summary>
    public const int IsDeletedFieldNumber = 4;
    /// <summary>
    /// False is the default and is skipped on write, so a message with IsDeleted false carries no
    /// field 4.
    /// </summary>
    private bool isDeleted_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsDeleted {
      get { return isDeleted_; }
      set {
        isDeleted_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 5;
    /// <summary>
    /// Tag 42 is (5 &lt;&lt; 3) | 2: field 5, written as a length-delimited StringValue wrapper.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_name_codec = pb::FieldCodec.ForClassWrapper<string>(42);
    private string name_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name {
      get { return name_; }
      set {
        name_ = value;
      }
    }

    /// <summary>Field number for the "configuration_package_links" field.</summary>
    public const int ConfigurationPackageLinksFieldNumber = 6;
    /// <summary>
    /// Null when absent. MergeFrom and parsing create it on demand before merging into it.
    /// </summary>
    private global::SolreTro.DataTypes.Links configurationPackageLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links ConfigurationPackageLinks {
      get { return configurationPackageLinks_; }
      set {
        configurationPackageLinks_ = value;
      }
    }

    /// <summary>Field number for the "user_links" field.</summary>
    public const int UserLinksFieldNumber = 7;
    private global::SolreTro.DataTypes.Links userLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links UserLinks {
      get { return userLinks_; }
      set {
        userLinks_ = value;
      }
    }

    /// <summary>Field number for the "platform_link" field.</summary>
    public const int PlatformLinkFieldNumber = 8;
    private global::SolreTro.DataTypes.Link platformLink_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link PlatformLink {
      get { return platformLink_; }
      set {
        platformLink_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Any object that is not an Enterprise becomes null through the as cast and so compares
      // unequal.
      return Equals(other as Enterprise);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(Enterprise other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise defers to the nested message's own
      // Equals. An absent Timestamp and a present but empty one therefore differ.
      if (!object.Equals(CreatedDate, other.CreatedDate)) return false;
      // Strings compare by value. A null CustomIconUri differs from an empty one, matching the
      // wrapper's presence rule.
      if (CustomIconUri != other.CustomIconUri) return false;
      if (Id != other.Id) return false;
      if (IsDeleted != other.IsDeleted) return false;
      if (Name != other.Name) return false;
      if (!object.Equals(ConfigurationPackageLinks, other.ConfigurationPackageLinks)) return false;
      if (!object.Equals(UserLinks, other.UserLinks)) return false;
      if (!object.Equals(PlatformLink, other.PlatformLink)) return false;
      // Unknown fields count too. Two messages with the same known fields but different
      // unrecognised data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Each set field is XORed in under the same presence tests as serialization, so equal
      // messages hash equally. For example, a message with only IsDeleted true hashes to 1 ^
      // true.GetHashCode().
      int hash = 1;
      if (createdDate_ != null) hash ^= CreatedDate.GetHashCode();
      if (customIconUri_ != null) hash ^= CustomIconUri.GetHashCode();
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (IsDeleted != false) hash ^= IsDeleted.GetHashCode();
      if (name_ != null) hash ^= Name.GetHashCode();
      if (configurationPackageLinks_ != null) hash ^= ConfigurationPackageLinks.GetHashCode();
      if (userLinks_ != null) hash ^= UserLinks.GetHashCode();
      if (platformLink_ != null) hash ^= PlatformLink.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON for debugging; DebuggerDisplay on the class also uses this.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage routes back into InternalWriteTo through IBufferMessage.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in field-number order. Each tag is (field << 3) | wire type. For
      // example, 10 = (1 << 3) | 2 for the length-delimited Timestamp, and 32 = (4 << 3) | 0 for
      // the varint bool.
      if (createdDate_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(CreatedDate);
      }
      // The codec writes the tag and the whole wrapper message together, so no separate
      // WriteRawTag is needed.
      if (customIconUri_ != null) {
        _single_customIconUri_codec.WriteTagAndValue(ref output, CustomIconUri);
      }
      if (Id.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Id);
      }
      if (IsDeleted != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsDeleted);
      }
      if (name_ != null) {
        _single_name_codec.WriteTagAndValue(ref output, Name);
      }
      if (configurationPackageLinks_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(ConfigurationPackageLinks);
      }
      if (userLinks_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(UserLinks);
      }
      if (platformLink_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(PlatformLink);
      }
      // Unknown fields go last, after every known field.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Every condition here matches InternalWriteTo. This size becomes the length prefix when
      // Enterprise is nested in another message, so the two methods must change together.
      int size = 0;
      if (createdDate_ != null) {
        // One byte for tag 10, plus the nested length prefix and body as computed by
        // ComputeMessageSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreatedDate);
      }
      if (customIconUri_ != null) {
        size += _single_customIconUri_codec.CalculateSizeWithTag(CustomIconUri);
      }
      if (Id.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (IsDeleted != false) {
        // One tag byte for 32 plus one varint byte for true, so a true flag adds exactly 2.
        size += 1 + 1;
      }
      if (name_ != null) {
        size += _single_name_codec.CalculateSizeWithTag(Name);
      }
      if (configurationPackageLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConfigurationPackageLinks);
      }
      if (userLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserLinks);
      }
      if (platformLink_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlatformLink);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Fields set in other overwrite this instance's scalars, and nested messages are merged
    /// recursively rather than replaced. Fields absent in other leave this instance unchanged, and
    /// a null other is a no-op.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Enterprise other) {
      if (other == null) {
        return;
      }
      // A missing local Timestamp is created first so it has a target. An existing one is merged
      // into instead of being replaced.
      if (other.createdDate_ != null) {
        if (createdDate_ == null) {
          CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        CreatedDate.MergeFrom(other.CreatedDate);
      }
      if (other.customIconUri_ != null) {
        // An empty wrapper from other replaces only a null local value. A local "a" merged with
        // other's "" stays "a", while a local null merged with "" becomes "".
        if (customIconUri_ == null || other.CustomIconUri != "") {
          CustomIconUri = other.CustomIconUri;
        }
      }
      // An empty Id or a false IsDeleted in other counts as unset and never clears this instance's
      // values.
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      if (other.IsDeleted != false) {
        IsDeleted = other.IsDeleted;
      }
      if (other.name_ != null) {
        if (name_ == null || other.Name != "") {
          Name = other.Name;
        }
      }
      if (other.configurationPackageLinks_ != null) {
        if (configurationPackageLinks_ == null) {
          ConfigurationPackageLinks = new global::SolreTro.DataTypes.Links();
        }
        ConfigurationPackageLinks.MergeFrom(other.ConfigurationPackageLinks);
      }
      if (other.userLinks_ != null) {
        if (userLinks_ == null) {
          UserLinks = new global::SolreTro.DataTypes.Links();
        }
        UserLinks.MergeFrom(other.UserLinks);
      }
      if (other.platformLink_ != null) {
        if (platformLink_ == null) {
          PlatformLink = new global::SolreTro.DataTypes.Link();
        }
        PlatformLink.MergeFrom(other.PlatformLink);
      }
      // Unknown fields from both sides accumulate rather than replace each other.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom, so parsing into an existing instance merges
      // rather than clearing first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the enclosing length-limited message,
      // which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // The switch matches the full tag, so a known field number arriving with an unexpected
          // wire type also lands here. It is kept as an unknown field instead of failing.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // A repeated field 1 merges into the Timestamp already read rather than replacing it.
          case 10: {
            if (createdDate_ == null) {
              CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(CreatedDate);
            break;
          }
          case 18: {
            string value = _single_customIconUri_codec.Read(ref input);
            // Same rule as MergeFrom: an empty value fills only a null field, so a later empty
            // wrapper does not wipe an earlier non-empty one.
            if (customIconUri_ == null || value != "") {
              CustomIconUri = value;
            }
            break;
          }
          case 26: {
            // Scalar fields take the last value seen when their tag repeats.
            Id = input.ReadString();
            break;
          }
          case 32: {
            IsDeleted = input.ReadBool();
            break;
          }
          case 42: {
            string value = _single_name_codec.Read(ref input);
            if (name_ == null || value != "") {
              Name = value;
            }
            break;
          }
          case 50: {
            // Like CreatedDate, repeated occurrences of fields 6, 7 and 8 merge into one nested
            // instance created on first sight.
            if (configurationPackageLinks_ == null) {
              ConfigurationPackageLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(ConfigurationPackageLinks);
            break;
          }
          case 58: {
            if (userLinks_ == null) {
              UserLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(UserLinks);
            break;
          }
          case 66: {
            if (platformLink_ == null) {
              PlatformLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(PlatformLink);
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
