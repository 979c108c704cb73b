/*
 * Defines ConfigurationPackage, a Protocol Buffers message with 26 numbered fields. They are a
 * creation Timestamp, a plain Id string, a deleted flag, a 64-bit package size, two Link
 * sub-messages and 20 strings encoded as string wrapper messages, where null (unset) and ""
 * differ. Data comes in through Parser or MergeFrom(CodedInputStream); the stream calls back into
 * InternalMergeFrom, which dispatches each wire tag to its field. Data goes out through WriteTo,
 * which drives InternalWriteTo, and CalculateSize must predict exactly the bytes InternalWriteTo
 * emits. Clone, the copy constructor and MergeFrom(ConfigurationPackage) copy or combine
 * instances, and unrecognized tags are kept in _unknownFields so they survive every step.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using wkt = global::Google.Protobuf.WellKnownTypes;

namespace SolreTro.Platform.Dto;

#region Messages

/// <summary>
/// File: ConfigurationPackage.cs
/// Summary: Implements ConfigurationPackage Class.
/// </summary>
[global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
public sealed class ConfigurationPackage : pb::IMessage<ConfigurationPackage>
    , pb::IBufferMessage
{
  /// <summary>
  /// Stays null until InternalMergeFrom meets a tag it has no case for, or until another instance's
  /// unknown fields are merged in. The methods below test it for null before touching it directly,
  /// and it takes part in Equals, GetHashCode, writing and sizing.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>Field number for the "CreatedDate" field.</summary>
  public const int CreatedDateFieldNumber = 1;
  /// <summary>
  /// Null means the timestamp is absent, and it is written as field 1 only when non-null. Parsing
  /// and MergeFrom merge into an existing Timestamp instead of replacing it, so earlier sub-fields
  /// can persist.
  /// </summary>
  private wkt::Timestamp createdDate_;

  /// <summary>Field number for the "CustomIconUri" field.</summary>
  public const int CustomIconUriFieldNumber = 2;
  /// <summary>
  /// Like the other 19 string fields that have a matching _single_..._codec, null means unset, and
  /// an empty string is a real, serialized value. "" is still written, still counts in GetHashCode
  /// and is unequal to null in Equals.
  /// </summary>
  private string customIconUri_;

  /// <summary>Field number for the "ExtendedObjectVisitorTypeName" field.</summary>
  public const int ExtendedObjectVisitorTypeNameFieldNumber = 3;
  private string extendedObjectVisitorTypeName_;

  /// <summary>Field number for the "Id" field.</summary>
  public const int IdFieldNumber = 4;
  /// <summary>
  /// Starts as "" and the Id setter rejects null, so the Id.Length tests throughout the class need
  /// no null guard. Unlike the wrapper strings, an empty Id counts as absent and is not written.
  /// </summary>
  private string id_ = "";

  /// <summary>Field number for the "IsDeleted" field.</summary>
  public const int IsDeletedFieldNumber = 5;
  /// <summary>
  /// false is the default and is not serialized, so after a round trip a false flag cannot be told
  /// apart from one that was never set.
  /// </summary>
  private bool isDeleted_;

  /// <summary>Field number for the "ManufacturerName" field.</summary>
  public const int ManufacturerNameFieldNumber = 6;
  private string manufacturerName_;

  /// <summary>Field number for the "ManufacturerUrl" field.</summary>
  public const int ManufacturerUrlFieldNumber = 7;
  private string manufacturerUrl_;

  /// <summary>Field number for the "MetadataFactoryTypeName" field.</summary>
  public const int MetadataFactoryTypeNameFieldNumber = 8;
  private string metadataFactoryTypeName_;

  /// <summary>Field number for the "Name" field.</summary>
  public const int NameFieldNumber = 9;
  private string name_;

  /// <summary>Field number for the "PackageFileUri" field.</summary>
  public const int PackageFileUriFieldNumber = 10;
  private string packageFileUri_;

  /// <summary>Field number for the "PackageId" field.</summary>
  public const int PackageIdFieldNumber = 11;
  private string packageId_;

  /// <summary>Field number for the "PackageSize" field.</summary>
  public const int PackageSizeFieldNumber = 12;
  /// <summary>
  /// 0 counts as absent and is skipped on write. Any nonzero value, negative ones included, is
  /// written as a varint under tag 96.
  /// </summary>
  private long packageSize_;

  /// <summary>Field number for the "ProjectAdditionalMappingTypeProviderTypeName" field.</summary>
  public const int ProjectAdditionalMappingTypeProviderTypeNameFieldNumber = 13;
  private string projectAdditionalMappingTypeProviderTypeName_;

  /// <summary>Field number for the "ProjectIconTemplateKeyName" field.</summary>
  public const int ProjectIconTemplateKeyNameFieldNumber = 14;
  private string projectIconTemplateKeyName_;

  /// <summary>Field number for the "ProjectMappingConfigurationTypeName" field.</summary>
  public const int ProjectMappingConfigurationTypeNameFieldNumber = 15;
  private string projectMappingConfigurationTypeName_;

  /// <summary>Field number for the "ProjectMessageDescriptorProviderTypeName" field.</summary>
  public const int ProjectMessageDescriptorProviderTypeNameFieldNumber = 16;
  private string projectMessageDescriptorProviderTypeName_;

  /// <summary>Field number for the "ProjectQueryStrategiesProviderTypeName" field.</summary>
  public const int ProjectQueryStrategiesProviderTypeNameFieldNumber = 17;
  private string projectQueryStrategiesProviderTypeName_;

  /// <summary>Field number for the "ProjectResourcesUri" field.</summary>
  public const int ProjectResourcesUriFieldNumber = 18;
  private string projectResourcesUri_;

  /// <summary>Field number for the "ProjectTypeFilterProviderTypeName" field.</summary>
  public const int ProjectTypeFilterProviderTypeNameFieldNumber = 19;
  private string projectTypeFilterProviderTypeName_;

  /// <summary>Field number for the "ProjectTypeName" field.</summary>
  public const int ProjectTypeNameFieldNumber = 20;
  private string projectTypeName_;

  /// <summary>Field number for the "ProjectUIFactoryTypeName" field.</summary>
  public const int ProjectUIFactoryTypeNameFieldNumber = 21;
  private string projectUIFactoryTypeName_;

  /// <summary>Field number for the "ProjectViewModelsProviderTypeName" field.</summary>
  public const int ProjectViewModelsProviderTypeNameFieldNumber = 22;
  private string projectViewModelsProviderTypeName_;

  /// <summary>Field number for the "ProjectWorkflowsProviderTypeName" field.</summary>
  public const int ProjectWorkflowsProviderTypeNameFieldNumber = 23;
  private string projectWorkflowsProviderTypeName_;

  /// <summary>Field number for the "Version" field.</summary>
  public const int VersionFieldNumber = 24;
  private string version_;

  /// <summary>Field number for the "EnterpriseLink" field.</summary>
  public const int EnterpriseLinkFieldNumber = 25;
  /// <summary>
  /// Field 25's tag value is 202, above 127, so it occupies two bytes on the wire. InternalWriteTo
  /// writes it as two raw bytes and CalculateSize adds 2 for it.
  /// </summary>
  private global::SolreTro.DataTypes.Link enterpriseLink_;

  /// <summary>Field number for the "MetadataLink" field.</summary>
  public const int MetadataLinkFieldNumber = 26;
  /// <summary>
  /// Field 26 works like enterpriseLink_: null means absent, and its tag value 210 also takes two
  /// bytes.
  /// </summary>
  private global::SolreTro.DataTypes.Link metadataLink_;

  /// <summary>
  /// A single static parser shared by all callers; its factory builds a fresh empty instance for
  /// every parse, so parsed messages share no state.
  /// </summary>
  private static readonly pb::MessageParser<ConfigurationPackage> _parser = new pb::MessageParser<ConfigurationPackage>(() => new ConfigurationPackage());

  /// <summary>
  /// Gets the parser.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<ConfigurationPackage> Parser { get { return _parser; } }

  /// <summary>
  /// Gets the descriptor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 selects the first message type in the file descriptor built by
    // ConfigurationPackageReflection, so this lookup depends on ConfigurationPackage keeping that
    // position.
    get { return global::SolreTro.Platform.Dto.ConfigurationPackageReflection.Descriptor.MessageTypes[0]; }
  }

  /// <summary>
  /// Gets the descriptor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // The explicit interface member forwards to the static Descriptor, so reflection through
    // IMessage and direct static access return the same descriptor.
    get { return Descriptor; }
  }

  /// <summary>
  /// Initializes a new instance of the <see cref="ConfigurationPackage"/> class.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ConfigurationPackage() {
  }

  /// <summary>
  /// Initializes a new instance of the <see cref="ConfigurationPackage"/> class.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ConfigurationPackage(ConfigurationPackage other) : this() {
    // Timestamp is a mutable message, so it is cloned instead of shared; the null test keeps an
    // absent timestamp absent in the copy.
    createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
    // Strings are immutable and are copied by reference. These setters accept null, so an unset
    // wrapper field stays unset in the copy.
    CustomIconUri = other.CustomIconUri;
    ExtendedObjectVisitorTypeName = other.ExtendedObjectVisitorTypeName;
    // Assigned straight to the field because other.id_ cannot be null: it starts as "" and every
    // setter path checks for null.
    id_ = other.id_;
    // bool and long fields are value types, copied by value with no presence handling.
    isDeleted_ = other.isDeleted_;
    ManufacturerName = other.ManufacturerName;
    ManufacturerUrl = other.ManufacturerUrl;
    MetadataFactoryTypeName = other.MetadataFactoryTypeName;
    Name = other.Name;
    PackageFileUri = other.PackageFileUri;
    PackageId = other.PackageId;
    packageSize_ = other.packageSize_;
    ProjectAdditionalMappingTypeProviderTypeName = other.ProjectAdditionalMappingTypeProviderTypeName;
    ProjectIconTemplateKeyName = other.ProjectIconTemplateKeyName;
    ProjectMappingConfigurationTypeName = other.ProjectMappingConfigurationTypeName;
    ProjectMessageDescriptorProviderTypeName = other.ProjectMessageDescriptorProviderTypeName;
    ProjectQueryStrategiesProviderTypeName = other.ProjectQueryStrategiesProviderTypeName;
    ProjectResourcesUri = other.ProjectResourcesUri;
    ProjectTypeFilterProviderTypeName = other.ProjectTypeFilterProviderTypeName;
    ProjectTypeName = other.ProjectTypeName;
    ProjectUIFactoryTypeName = other.ProjectUIFactoryTypeName;
    ProjectViewModelsProviderTypeName = other.ProjectViewModelsProviderTypeName;
    ProjectWorkflowsProviderTypeName = other.ProjectWorkflowsProviderTypeName;
    Version = other.Version;
    // Each Link is replaced by its own Clone() result, so editing a link on the copy does not
    // alter the source's reference.
    enterpriseLink_ = other.enterpriseLink_ != null ? other.enterpriseLink_.Clone() : null;
    metadataLink_ = other.metadataLink_ != null ? other.metadataLink_.Clone() : null;
    // Unknown fields carry over as well, so a copy writes the same bytes as its source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  /// <summary>
  /// Creates a clone of the object.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ConfigurationPackage Clone() {
    // Relies entirely on the copy constructor: CreatedDate and both links get fresh Clone()
    // results, while strings are shared because they cannot change.
    return new ConfigurationPackage(this);
  }

  /// <summary>Field number for the "CreatedDate" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public wkt::Timestamp CreatedDate {
    get { return createdDate_; }
    set {
      // Stores the given reference without copying, so later changes to that Timestamp object show
      // through this message; null clears the field.
      createdDate_ = value;
    }
  }

  /// <summary>Field number for the "CustomIconUri" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string CustomIconUri {
    get { return customIconUri_; }
    set {
      // Null marks the field unset and "" is a distinct value that is written; both are accepted
      // with no check.
      customIconUri_ = value;
    }
  }

  /// <summary>Field number for the "ExtendedObjectVisitorTypeName" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ExtendedObjectVisitorTypeName {
    get { return extendedObjectVisitorTypeName_; }
    set {
      extendedObjectVisitorTypeName_ = value;
    }
  }

  /// <summary>Field number for the "Id" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Id {
    get { return id_; }
    set {
      // ProtoPreconditions.CheckNotNull throws for null, so to clear Id a caller must assign "",
      // which is then left off the wire.
      id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "IsDeleted" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool IsDeleted {
    get { return isDeleted_; }
    set {
      isDeleted_ = value;
    }
  }

  /// <summary>Field number for the "ManufacturerName" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ManufacturerName {
    get { return manufacturerName_; }
    set {
      manufacturerName_ = value;
    }
  }

  /// <summary>Field number for the "ManufacturerUrl" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ManufacturerUrl {
    get { return manufacturerUrl_; }
    set {
      manufacturerUrl_ = value;
    }
  }

  /// <summary>Field number for the "MetadataFactoryTypeName" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string MetadataFactoryTypeName {
    get { return metadataFactoryTypeName_; }
    set {
      metadataFactoryTypeName_ = value;
    }
  }

  /// <summary>Field number for the "Name" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Name {
    get { return name_; }
    set {
      name_ = value;
    }
  }

  /// <summary>Field number for the "PackageFileUri" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string PackageFileUri {
    get { return packageFileUri_; }
    set {
      packageFileUri_ = value;
    }
  }

  /// <summary>Field number for the "PackageId" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string PackageId {
    get { return packageId_; }
    set {
      packageId_ = value;
    }
  }

  /// <summary>Field number for the "PackageSize" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public long PackageSize {
    get { return packageSize_; }
    set {
      // Any long is accepted. Varint encoding makes small positive sizes short, while a negative
      // value always costs ten bytes.
      packageSize_ = value;
    }
  }

  /// <summary>Field number for the "ProjectAdditionalMappingTypeProviderTypeName" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ProjectAdditionalMappingTypeProviderTypeName {
    get { return projectAdditionalMappingTypeProviderTypeName_; }
    set {
      projectAdditionalMappingTypeProviderTypeName_ = value;
    }
  }

  /// <summary>Field number for the "ProjectIconTemplateKeyName" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ProjectIconTemplateKeyName {
    get { return projectIconTemplateKeyName_; }
    set {
      projectIconTemplateKeyName_ = value;
    }
  }

  /// <summary>Field number for the "ProjectMappingConfigurationTypeName" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ProjectMappingConfigurationTypeName {
    get { return projectMappingConfigurationTypeName_; }
    set {
      projectMappingConfigurationTypeName_ = value;
    }
  }

  /// <summary>Field number for the "ProjectMessageDescriptorProviderTypeName" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ProjectMessageDescriptorProviderTypeName {
    get { return projectMessageDescriptorProviderTypeName_; }
    set {
      projectMessageDescriptorProviderTypeName_ = value;
    }
  }

  /// <summary>Field number for the "ProjectQueryStrategiesProviderTypeName" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ProjectQueryStrategiesProviderTypeName {
    get { return projectQueryStrategiesProviderTypeName_; }
    set {
      projectQueryStrategiesProviderTypeName_ = value;
    }
  }

  /// <summary>Field number for the "ProjectResourcesUri" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ProjectResourcesUri {
    get { return projectResourcesUri_; }
    set {
      projectResourcesUri_ = value;
    }
  }

  /// <summary>Field number for the "ProjectTypeFilterProviderTypeName" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ProjectTypeFilterProviderTypeName {
    get { return projectTypeFilterProviderTypeName_; }
    set {
      projectTypeFilterProviderTypeName_ = value;
    }
  }

  /// <summary>Field number for the "ProjectTypeName" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ProjectTypeName {
    get { return projectTypeName_; }
    set {
      projectTypeName_ = value;
    }
  }

  /// <summary>Field number for the "ProjectUIFactoryTypeName" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ProjectUIFactoryTypeName {
    get { return projectUIFactoryTypeName_; }
    set {
      projectUIFactoryTypeName_ = value;
    }
  }

  /// <summary>Field number for the "ProjectViewModelsProviderTypeName" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ProjectViewModelsProviderTypeName {
    get { return projectViewModelsProviderTypeName_; }
    set {
      projectViewModelsProviderTypeName_ = value;
    }
  }

  /// <summary>Field number for the "ProjectWorkflowsProviderTypeName" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ProjectWorkflowsProviderTypeName {
    get { return projectWorkflowsProviderTypeName_; }
    set {
      projectWorkflowsProviderTypeName_ = value;
    }
  }

  /// <summary>Field number for the "Version" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Version {
    get { return version_; }
    set {
      version_ = value;
    }
  }

  /// <summary>Field number for the "EnterpriseLink" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::SolreTro.DataTypes.Link EnterpriseLink {
    get { return enterpriseLink_; }
    set {
      // Keeps the caller's instance as is, so changing that Link object afterwards also changes
      // what this message serializes.
      enterpriseLink_ = value;
    }
  }

  /// <summary>Field number for the "MetadataLink" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::SolreTro.DataTypes.Link MetadataLink {
    get { return metadataLink_; }
    set {
      metadataLink_ = value;
    }
  }

  /// <summary>
  /// A non-ConfigurationPackage argument becomes null through the as cast and is rejected by the
  /// typed overload.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as ConfigurationPackage);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(ConfigurationPackage other) {
    // A null argument is never equal, even to an instance whose fields are all unset.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // The same reference skips the field-by-field walk below.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals accepts null on either side: two absent timestamps are equal, and one absent
    // and one present are not.
    if (!object.Equals(CreatedDate, other.CreatedDate)) return false;
    // String != compares by value, so null and "" are unequal. An unset wrapper field therefore
    // does not equal one holding an empty string, although both have zero visible text.
    if (CustomIconUri != other.CustomIconUri) return false;
    if (ExtendedObjectVisitorTypeName != other.ExtendedObjectVisitorTypeName) return false;
    // Id is a plain string field, so here "" and a value read from the wire compare as ordinary
    // strings.
    if (Id != other.Id) return false;
    if (IsDeleted != other.IsDeleted) return false;
    if (ManufacturerName != other.ManufacturerName) return false;
    if (ManufacturerUrl != other.ManufacturerUrl) return false;
    if (MetadataFactoryTypeName != other.MetadataFactoryTypeName) return false;
    if (Name != other.Name) return false;
    if (PackageFileUri != other.PackageFileUri) return false;
    if (PackageId != other.PackageId) return false;
    if (PackageSize != other.PackageSize) return false;
    if (ProjectAdditionalMappingTypeProviderTypeName != other.ProjectAdditionalMappingTypeProviderTypeName) return false;
    if (ProjectIconTemplateKeyName != other.ProjectIconTemplateKeyName) return false;
    if (ProjectMappingConfigurationTypeName != other.ProjectMappingConfigurationTypeName) return false;
    if (ProjectMessageDescriptorProviderTypeName != other.ProjectMessageDescriptorProviderTypeName) return false;
    if (ProjectQueryStrategiesProviderTypeName != other.ProjectQueryStrategiesProviderTypeName) return false;
    if (ProjectResourcesUri != other.ProjectResourcesUri) return false;
    if (ProjectTypeFilterProviderTypeName != other.ProjectTypeFilterProviderTypeName) return false;
    if (ProjectTypeName != other.ProjectTypeName) return false;
    if (ProjectUIFactoryTypeName != other.ProjectUIFactoryTypeName) return false;
    if (ProjectViewModelsProviderTypeName != other.ProjectViewModelsProviderTypeName) return false;
    if (ProjectWorkflowsProviderTypeName != other.ProjectWorkflowsProviderTypeName) return false;
    if (Version != other.Version) return false;
    // Link comparison uses object.Equals, which is null-tolerant and otherwise defers to Link's
    // own Equals.
    if (!object.Equals(EnterpriseLink, other.EnterpriseLink)) return false;
    if (!object.Equals(MetadataLink, other.MetadataLink)) return false;
    // Unknown fields count too, so two messages with identical known fields differ if only one
    // carried an unrecognized tag.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each field that holds a non-default value. It uses the
    // same presence tests as InternalWriteTo, so unset or default fields leave the hash unchanged.
    int hash = 1;
    // Reference-typed fields are tested through their backing fields, and a null field contributes
    // nothing.
    if (createdDate_ != null) hash ^= CreatedDate.GetHashCode();
    if (customIconUri_ != null) hash ^= CustomIconUri.GetHashCode();
    if (extendedObjectVisitorTypeName_ != null) hash ^= ExtendedObjectVisitorTypeName.GetHashCode();
    // An empty Id adds nothing, just as it adds nothing to the serialized output.
    if (Id.Length != 0) hash ^= Id.GetHashCode();
    // IsDeleted affects the hash only when it is true.
    if (IsDeleted != false) hash ^= IsDeleted.GetHashCode();
    if (manufacturerName_ != null) hash ^= ManufacturerName.GetHashCode();
    if (manufacturerUrl_ != null) hash ^= ManufacturerUrl.GetHashCode();
    if (metadataFactoryTypeName_ != null) hash ^= MetadataFactoryTypeName.GetHashCode();
    if (name_ != null) hash ^= Name.GetHashCode();
    if (packageFileUri_ != null) hash ^= PackageFileUri.GetHashCode();
    if (packageId_ != null) hash ^= PackageId.GetHashCode();
    // PackageSize 0 is skipped, the same as on the wire; any other value, negative included, is
    // mixed in.
    if (PackageSize != 0L) hash ^= PackageSize.GetHashCode();
    if (projectAdditionalMappingTypeProviderTypeName_ != null) hash ^= ProjectAdditionalMappingTypeProviderTypeName.GetHashCode();
    if (projectIconTemplateKeyName_ != null) hash ^= ProjectIconTemplateKeyName.GetHashCode();
    if (projectMappingConfigurationTypeName_ != null) hash ^= ProjectMappingConfigurationTypeName.GetHashCode();
    if (projectMessageDescriptorProviderTypeName_ != null) hash ^= ProjectMessageDescriptorProviderTypeName.GetHashCode();
    if (projectQueryStrategiesProviderTypeName_ != null) hash ^= ProjectQueryStrategiesProviderTypeName.GetHashCode();
    if (projectResourcesUri_ != null) hash ^= ProjectResourcesUri.GetHashCode();
    if (projectTypeFilterProviderTypeName_ != null) hash ^= ProjectTypeFilterProviderTypeName.GetHashCode();
    if (projectTypeName_ != null) hash ^= ProjectTypeName.GetHashCode();
    if (projectUIFactoryTypeName_ != null) hash ^= ProjectUIFactoryTypeName.GetHashCode();
    if (projectViewModelsProviderTypeName_ != null) hash ^= ProjectViewModelsProviderTypeName.GetHashCode();
    if (projectWorkflowsProviderTypeName_ != null) hash ^= ProjectWorkflowsProviderTypeName.GetHashCode();
    if (version_ != null) hash ^= Version.GetHashCode();
    if (enterpriseLink_ != null) hash ^= EnterpriseLink.GetHashCode();
    if (metadataLink_ != null) hash ^= MetadataLink.GetHashCode();
    // Unknown fields join the hash in the same way they join Equals.
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Produces a JSON-style diagnostic rendering; the DebuggerDisplay attribute on the class shows
    // this text in the debugger.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // The stream calls back into InternalWriteTo through IBufferMessage, so field encoding is
    // defined there and not here.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields go out in ascending field-number order, each one only when present. Tag 10 is field 1
    // shifted left three bits with wire type 2 (length-delimited): 1<<3|2 = 10.
    if (createdDate_ != null) {
      // After the tag, WriteMessage emits the Timestamp's length prefix and then its body.
      output.WriteRawTag(10);
      output.WriteMessage(CreatedDate);
    }
    if (customIconUri_ != null) {
      // The codec writes tag 18 (2<<3|2) followed by a length-prefixed wrapper message that holds
      // the string. Only null is skipped, so "" is still emitted.
      _single_customIconUri_codec.WriteTagAndValue(ref output, CustomIconUri);
    }
    if (extendedObjectVisitorTypeName_ != null) {
      _single_extendedObjectVisitorTypeName_codec.WriteTagAndValue(ref output, ExtendedObjectVisitorTypeName);
    }
    // A plain string: tag 34 = 4<<3|2. An empty Id is treated as absent and left out.
    if (Id.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(Id);
    }
    if (IsDeleted != false) {
      // Tag 40 = 5<<3|0, the varint wire type; a true bool encodes as one byte.
      output.WriteRawTag(40);
      output.WriteBool(IsDeleted);
    }
    if (manufacturerName_ != null) {
      _single_manufacturerName_codec.WriteTagAndValue(ref output, ManufacturerName);
    }
    if (manufacturerUrl_ != null) {
      _single_manufacturerUrl_codec.WriteTagAndValue(ref output, ManufacturerUrl);
    }
    if (metadataFactoryTypeName_ != null) {
      _single_metadataFactoryTypeName_codec.WriteTagAndValue(ref output, MetadataFactoryTypeName);
    }
    if (name_ != null) {
      _single_name_codec.WriteTagAndValue(ref output, Name);
    }
    if (packageFileUri_ != null) {
      _single_packageFileUri_codec.WriteTagAndValue(ref output, PackageFileUri);
    }
    if (packageId_ != null) {
      _single_packageId_codec.WriteTagAndValue(ref output, PackageId);
    }
    if (PackageSize != 0L) {
      // Tag 96 = 12<<3|0. For example, a size of 300 encodes as two varint bytes after the tag.
      output.WriteRawTag(96);
      output.WriteInt64(PackageSize);
    }
    // From field 13 up, every wrapper codec carries its own tag, and tags from field 16 onward
    // need two bytes; the codec handles that itself.
    if (projectAdditionalMappingTypeProviderTypeName_ != null) {
      _single_projectAdditionalMappingTypeProviderTypeName_codec.WriteTagAndValue(ref output, ProjectAdditionalMappingTypeProviderTypeName);
    }
    if (projectIconTemplateKeyName_ != null) {
      _single_projectIconTemplateKeyName_codec.WriteTagAndValue(ref output, ProjectIconTemplateKeyName);
    }
    if (projectMappingConfigurationTypeName_ != null) {
      _single_projectMappingConfigurationTypeName_codec.WriteTagAndValue(ref output, ProjectMappingConfigurationTypeName);
    }
    if (projectMessageDescriptorProviderTypeName_ != null) {
      _single_projectMessageDescriptorProviderTypeName_codec.WriteTagAndValue(ref output, ProjectMessageDescriptorProviderTypeName);
    }
    if (projectQueryStrategiesProviderTypeName_ != null) {
      _single_projectQueryStrategiesProviderTypeName_codec.WriteTagAndValue(ref output, ProjectQueryStrategiesProviderTypeName);
    }
    if (projectResourcesUri_ != null) {
      _single_projectResourcesUri_codec.WriteTagAndValue(ref output, ProjectResourcesUri);
    }
    if (projectTypeFilterProviderTypeName_ != null) {
      _single_projectTypeFilterProviderTypeName_codec.WriteTagAndValue(ref output, ProjectTypeFilterProviderTypeName);
    }
    if (projectTypeName_ != null) {
      _single_projectTypeName_codec.WriteTagAndValue(ref output, ProjectTypeName);
    }
    if (projectUIFactoryTypeName_ != null) {
      _single_projectUIFactoryTypeName_codec.WriteTagAndValue(ref output, ProjectUIFactoryTypeName);
    }
    if (projectViewModelsProviderTypeName_ != null) {
      _single_projectViewModelsProviderTypeName_codec.WriteTagAndValue(ref output, ProjectViewModelsProviderTypeName);
    }
    if (projectWorkflowsProviderTypeName_ != null) {
      _single_projectWorkflowsProviderTypeName_codec.WriteTagAndValue(ref output, ProjectWorkflowsProviderTypeName);
    }
    if (version_ != null) {
      _single_version_codec.WriteTagAndValue(ref output, Version);
    }
    if (enterpriseLink_ != null) {
      // Field 25's tag value is 25<<3|2 = 202. As a varint, its low seven bits (74) plus the
      // continuation bit give the byte 202, and the next byte 1 carries the remaining 128.
      output.WriteRawTag(202, 1);
      output.WriteMessage(EnterpriseLink);
    }
    if (metadataLink_ != null) {
      // Field 26's tag value is 26<<3|2 = 210. Its low seven bits (82) plus the continuation bit
      // give 210, followed by 1.
      output.WriteRawTag(210, 1);
      output.WriteMessage(MetadataLink);
    }
    if (_unknownFields != null) {
      // Unknown fields are appended after all known ones, in the order they were kept.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Adds up exactly what InternalWriteTo emits under the same presence tests. If the two
    // disagree, length prefixes computed from this size would not match the bytes written.
    int size = 0;
    if (createdDate_ != null) {
      // One byte for tag 10 plus the Timestamp's length prefix and body, as ComputeMessageSize
      // returns them.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreatedDate);
    }
    if (customIconUri_ != null) {
      // CalculateSizeWithTag already includes the codec's own tag bytes, so no constant is added
      // for wrapper fields.
      size += _single_customIconUri_codec.CalculateSizeWithTag(CustomIconUri);
    }
    if (extendedObjectVisitorTypeName_ != null) {
      size += _single_extendedObjectVisitorTypeName_codec.CalculateSizeWithTag(ExtendedObjectVisitorTypeName);
    }
    if (Id.Length != 0) {
      // ComputeStringSize counts the length prefix and the UTF-8 bytes. For Id "abc": 1 tag + 1
      // length + 3 bytes = 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
    }
    if (IsDeleted != false) {
      // One tag byte plus one byte for the encoded bool.
      size += 1 + 1;
    }
    if (manufacturerName_ != null) {
      size += _single_manufacturerName_codec.CalculateSizeWithTag(ManufacturerName);
    }
    if (manufacturerUrl_ != null) {
      size += _single_manufacturerUrl_codec.CalculateSizeWithTag(ManufacturerUrl);
    }
    if (metadataFactoryTypeName_ != null) {
      size += _single_metadataFactoryTypeName_codec.CalculateSizeWithTag(MetadataFactoryTypeName);
    }
    if (name_ != null) {
      size += _single_name_codec.CalculateSizeWithTag(Name);
    }
    if (packageFileUri_ != null) {
      size += _single_packageFileUri_codec.CalculateSizeWithTag(PackageFileUri);
    }
    if (packageId_ != null) {
      size += _single_packageId_codec.CalculateSizeWithTag(PackageId);
    }
    if (PackageSize != 0L) {
      // For example, PackageSize 300 gives 1 + 2 = 3, and any negative size gives 1 + 10 = 11.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(PackageSize);
    }
    if (projectAdditionalMappingTypeProviderTypeName_ != null) {
      size += _single_projectAdditionalMappingTypeProviderTypeName_codec.CalculateSizeWithTag(ProjectAdditionalMappingTypeProviderTypeName);
    }
    if (projectIconTemplateKeyName_ != null) {
      size += _single_projectIconTemplateKeyName_codec.CalculateSizeWithTag(ProjectIconTemplateKeyName);
    }
    if (projectMappingConfigurationTypeName_ != null) {
      size += _single_projectMappingConfigurationTypeName_codec.CalculateSizeWithTag(ProjectMappingConfigurationTypeName);
    }
    // Field 16's tag value is 16<<3|2 = 130, which needs two varint bytes; the codec's size covers
    // that.
    if (projectMessageDescriptorProviderTypeName_ != null) {
      size += _single_projectMessageDescriptorProviderTypeName_codec.CalculateSizeWithTag(ProjectMessageDescriptorProviderTypeName);
    }
    if (projectQueryStrategiesProviderTypeName_ != null) {
      size += _single_projectQueryStrategiesProviderTypeName_codec.CalculateSizeWithTag(ProjectQueryStrategiesProviderTypeName);
    }
    if (projectResourcesUri_ != null) {
      size += _single_projectResourcesUri_codec.CalculateSizeWithTag(ProjectResourcesUri);
    }
    if (projectTypeFilterProviderTypeName_ != null) {
      size += _single_projectTypeFilterProviderTypeName_codec.CalculateSizeWithTag(ProjectTypeFilterProviderTypeName);
    }
    if (projectTypeName_ != null) {
      size += _single_projectTypeName_codec.CalculateSizeWithTag(ProjectTypeName);
    }
    if (projectUIFactoryTypeName_ != null) {
      size += _single_projectUIFactoryTypeName_codec.CalculateSizeWithTag(ProjectUIFactoryTypeName);
    }
    if (projectViewModelsProviderTypeName_ != null) {
      size += _single_projectViewModelsProviderTypeName_codec.CalculateSizeWithTag(ProjectViewModelsProviderTypeName);
    }
    if (projectWorkflowsProviderTypeName_ != null) {
      size += _single_projectWorkflowsProviderTypeName_codec.CalculateSizeWithTag(ProjectWorkflowsProviderTypeName);
    }
    if (version_ != null) {
      size += _single_version_codec.CalculateSizeWithTag(Version);
    }
    if (enterpriseLink_ != null) {
      // 2 covers the two tag bytes (202, 1), followed by the Link's length prefix and body.
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(EnterpriseLink);
    }
    if (metadataLink_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(MetadataLink);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    // This total is what an enclosing message or a length-prefixed writer uses as this message's
    // length.
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(ConfigurationPackage other) {
    // Merging from null leaves this instance unchanged.
    if (other == null) {
      return;
    }
    // Sub-messages are merged and not replaced: an empty Timestamp is created if needed, then
    // other's set sub-fields are folded into it.
    if (other.createdDate_ != null) {
      if (createdDate_ == null) {
        CreatedDate = new wkt::Timestamp();
      }
      CreatedDate.MergeFrom(other.CreatedDate);
    }
    if (other.customIconUri_ != null) {
      // A present value from other wins unless it is empty and this side already has a value. So
      // this "a" with other "" keeps "a", this null with other "" becomes "", and this "a" with
      // other "b" becomes "b".
      if (customIconUri_ == null || other.CustomIconUri != "") {
        CustomIconUri = other.CustomIconUri;
      }
    }
    if (other.extendedObjectVisitorTypeName_ != null) {
      if (extendedObjectVisitorTypeName_ == null || other.ExtendedObjectVisitorTypeName != "") {
        ExtendedObjectVisitorTypeName = other.ExtendedObjectVisitorTypeName;
      }
    }
    // Plain scalars copy only non-default values, so other's "", false or 0 can never reset a
    // value already held here.
    if (other.Id.Length != 0) {
      Id = other.Id;
    }
    // So a true IsDeleted here cannot be turned back to false by merging.
    if (other.IsDeleted != false) {
      IsDeleted = other.IsDeleted;
    }
    if (other.manufacturerName_ != null) {
      if (manufacturerName_ == null || other.ManufacturerName != "") {
        ManufacturerName = other.ManufacturerName;
      }
    }
    if (other.manufacturerUrl_ != null) {
      if (manufacturerUrl_ == null || other.ManufacturerUrl != "") {
        ManufacturerUrl = other.ManufacturerUrl;
      }
    }
    if (other.metadataFactoryTypeName_ != null) {
      if (metadataFactoryTypeName_ == null || other.MetadataFactoryTypeName != "") {
        MetadataFactoryTypeName = other.MetadataFactoryTypeName;
      }
    }
    if (other.name_ != null) {
      if (name_ == null || other.Name != "") {
        Name = other.Name;
      }
    }
    if (other.packageFileUri_ != null) {
      if (packageFileUri_ == null || other.PackageFileUri != "") {
        PackageFileUri = other.PackageFileUri;
      }
    }
    if (other.packageId_ != null) {
      if (packageId_ == null || other.PackageId != "") {
        PackageId = other.PackageId;
      }
    }
    // A zero PackageSize in other leaves this side's size untouched.
    if (other.PackageSize != 0L) {
      PackageSize = other.PackageSize;
    }
    if (other.projectAdditionalMappingTypeProviderTypeName_ != null) {
      if (projectAdditionalMappingTypeProviderTypeName_ == null || other.ProjectAdditionalMappingTypeProviderTypeName != "") {
        ProjectAdditionalMappingTypeProviderTypeName = other.ProjectAdditionalMappingTypeProviderTypeName;
      }
    }
    if (other.projectIconTemplateKeyName_ != null) {
      if (projectIconTemplateKeyName_ == null || other.ProjectIconTemplateKeyName != "") {
        ProjectIconTemplateKeyName = other.ProjectIconTemplateKeyName;
      }
    }
    if (other.projectMappingConfigurationTypeName_ != null) {
      if (projectMappingConfigurationTypeName_ == null || other.ProjectMappingConfigurationTypeName != "") {
        ProjectMappingConfigurationTypeName = other.ProjectMappingConfigurationTypeName;
      }
    }
    if (other.projectMessageDescriptorProviderTypeName_ != null) {
      if (projectMessageDescriptorProviderTypeName_ == null || other.ProjectMessageDescriptorProviderTypeName != "") {
        ProjectMessageDescriptorProviderTypeName = other.ProjectMessageDescriptorProviderTypeName;
      }
    }
    if (other.projectQueryStrategiesProviderTypeName_ != null) {
      if (projectQueryStrategiesProviderTypeName_ == null || other.ProjectQueryStrategiesProviderTypeName != "") {
        ProjectQueryStrategiesProviderTypeName = other.ProjectQueryStrategiesProviderTypeName;
      }
    }
    if (other.projectResourcesUri_ != null) {
      if (projectResourcesUri_ == null || other.ProjectResourcesUri != "") {
        ProjectResourcesUri = other.ProjectResourcesUri;
      }
    }
    if (other.projectTypeFilterProviderTypeName_ != null) {
      if (projectTypeFilterProviderTypeName_ == null || other.ProjectTypeFilterProviderTypeName != "") {
        ProjectTypeFilterProviderTypeName = other.ProjectTypeFilterProviderTypeName;
      }
    }
    if (other.projectTypeName_ != null) {
      if (projectTypeName_ == null || other.ProjectTypeName != "") {
        ProjectTypeName = other.ProjectTypeName;
      }
    }
    if (other.projectUIFactoryTypeName_ != null) {
      if (projectUIFactoryTypeName_ == null || other.ProjectUIFactoryTypeName != "") {
        ProjectUIFactoryTypeName = other.ProjectUIFactoryTypeName;
      }
    }
    if (other.projectViewModelsProviderTypeName_ != null) {
      if (projectViewModelsProviderTypeName_ == null || other.ProjectViewModelsProviderTypeName != "") {
        ProjectViewModelsProviderTypeName = other.ProjectViewModelsProviderTypeName;
      }
    }
    if (other.projectWorkflowsProviderTypeName_ != null) {
      if (projectWorkflowsProviderTypeName_ == null || other.ProjectWorkflowsProviderTypeName != "") {
        ProjectWorkflowsProviderTypeName = other.ProjectWorkflowsProviderTypeName;
      }
    }
    if (other.version_ != null) {
      if (version_ == null || other.Version != "") {
        Version = other.Version;
      }
    }
    // A Link is created only when this side lacks one; then other's link is merged into it,
    // keeping any of this link's fields that other does not set.
    if (other.enterpriseLink_ != null) {
      if (enterpriseLink_ == null) {
        EnterpriseLink = new global::SolreTro.DataTypes.Link();
      }
      EnterpriseLink.MergeFrom(other.EnterpriseLink);
    }
    if (other.metadataLink_ != null) {
      if (metadataLink_ == null) {
        MetadataLink = new global::SolreTro.DataTypes.Link();
      }
      MetadataLink.MergeFrom(other.MetadataLink);
    }
    // Unknown fields from both sides are combined, not replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Reads into this instance without clearing it first, so fields missing from the input keep
    // their current values; the stream calls back into InternalMergeFrom.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // Loops until ReadTag returns 0, which marks the end of this message's input.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag not listed below is kept as an unknown field instead of causing an error, and
          // that includes a known field number arriving with an unexpected wire type (for example
          // field 4 as a varint, tag 32).
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // A Timestamp appearing twice in the stream merges into the same instance instead of the
          // second one replacing the first.
          if (createdDate_ == null) {
            CreatedDate = new wkt::Timestamp();
          }
          // ReadMessage reads the length prefix and parses exactly that many bytes into
          // CreatedDate.
          input.ReadMessage(CreatedDate);
          break;
        }
        case 18: {
          string value = _single_customIconUri_codec.Read(ref input);
          // The same rule as MergeFrom: an empty wrapped string replaces only an unset field,
          // while any later non-empty value overwrites.
          if (customIconUri_ == null || value != "") {
            CustomIconUri = value;
          }
          break;
        }
        case 26: {
          string value = _single_extendedObjectVisitorTypeName_codec.Read(ref input);
          if (extendedObjectVisitorTypeName_ == null || value != "") {
            ExtendedObjectVisitorTypeName = value;
          }
          break;
        }
        case 34: {
          // Goes through the Id setter. With plain scalars the last occurrence in the stream wins,
          // an empty one included.
          Id = input.ReadString();
          break;
        }
        case 40: {
          // The last IsDeleted in the stream wins; unlike MergeFrom, a false read here does
          // overwrite true.
          IsDeleted = input.ReadBool();
          break;
        }
        case 50: {
          string value = _single_manufacturerName_codec.Read(ref input);
          if (manufacturerName_ == null || value != "") {
            ManufacturerName = value;
          }
          break;
        }
        case 58: {
          string value = _single_manufacturerUrl_codec.Read(ref input);
          if (manufacturerUrl_ == null || value != "") {
            ManufacturerUrl = value;
          }
          break;
        }
        case 66: {
          string value = _single_metadataFactoryTypeName_codec.Read(ref input);
          if (metadataFactoryTypeName_ == null || value != "") {
            MetadataFactoryTypeName = value;
          }
          break;
        }
        case 74: {
          string value = _single_name_codec.Read(ref input);
          if (name_ == null || value != "") {
            Name = value;
          }
          break;
        }
        case 82: {
          string value = _single_packageFileUri_codec.Read(ref input);
          if (packageFileUri_ == null || value != "") {
            PackageFileUri = value;
          }
          break;
        }
        case 90: {
          string value = _single_packageId_codec.Read(ref input);
          if (packageId_ == null || value != "") {
            PackageId = value;
          }
          break;
        }
        case 96: {
          // Read as a signed 64-bit varint, and a later tag 96 overwrites an earlier one, zero
          // included.
          PackageSize = input.ReadInt64();
          break;
        }
        case 106: {
          string value = _single_projectAdditionalMappingTypeProviderTypeName_codec.Read(ref input);
          if (projectAdditionalMappingTypeProviderTypeName_ == null || value != "") {
            ProjectAdditionalMappingTypeProviderTypeName = value;
          }
          break;
        }
        case 114: {
          string value = _single_projectIconTemplateKeyName_codec.Read(ref input);
          if (projectIconTemplateKeyName_ == null || value != "") {
            ProjectIconTemplateKeyName = value;
          }
          break;
        }
        case 122: {
          string value = _single_projectMappingConfigurationTypeName_codec.Read(ref input);
          if (projectMappingConfigurationTypeName_ == null || value != "") {
            ProjectMappingConfigurationTypeName = value;
          }
          break;
        }
        // The case label is the decoded tag value, not a raw byte: field 16's two wire bytes
        // decode to 130.
        case 130: {
          string value = _single_projectMessageDescriptorProviderTypeName_codec.Read(ref input);
          if (projectMessageDescriptorProviderTypeName_ == null || value != "") {
            ProjectMessageDescriptorProviderTypeName = value;
          }
          break;
        }
        case 138: {
          string value = _single_projectQueryStrategiesProviderTypeName_codec.Read(ref input);
          if (projectQueryStrategiesProviderTypeName_ == null || value != "") {
            ProjectQueryStrategiesProviderTypeName = value;
          }
          break;
        }
        case 146: {
          string value = _single_projectResourcesUri_codec.Read(ref input);
          if (projectResourcesUri_ == null || value != "") {
            ProjectResourcesUri = value;
          }
          break;
        }
        case 154: {
          string value = _single_projectTypeFilterProviderTypeName_codec.Read(ref input);
          if (projectTypeFilterProviderTypeName_ == null || value != "") {
            ProjectTypeFilterProviderTypeName = value;
          }
          break;
        }
        case 162: {
          string value = _single_projectTypeName_codec.Read(ref input);
          if (projectTypeName_ == null || value != "") {
            ProjectTypeName = value;
          }
          break;
        }
        case 170: {
          string value = _single_projectUIFactoryTypeName_codec.Read(ref input);
          if (projectUIFactoryTypeName_ == null || value != "") {
            ProjectUIFactoryTypeName = value;
          }
          break;
        }
        case 178: {
          string value = _single_projectViewModelsProviderTypeName_codec.Read(ref input);
          if (projectViewModelsProviderTypeName_ == null || value != "") {
            ProjectViewModelsProviderTypeName = value;
          }
          break;
        }
        case 186: {
          string value = _single_projectWorkflowsProviderTypeName_codec.Read(ref input);
          if (projectWorkflowsProviderTypeName_ == null || value != "") {
            ProjectWorkflowsProviderTypeName = value;
          }
          break;
        }
        case 194: {
          string value = _single_version_codec.Read(ref input);
          if (version_ == null || value != "") {
            Version = value;
          }
          break;
        }
        // Tag 202 is field 25 (25<<3|2), compared after varint decoding.
        case 202: {
          if (enterpriseLink_ == null) {
            EnterpriseLink = new global::SolreTro.DataTypes.Link();
          }
          // Merges into an existing link, so repeated entries for field 25 accumulate instead of
          // replacing.
          input.ReadMessage(EnterpriseLink);
          break;
        }
        case 210: {
          if (metadataLink_ == null) {
            MetadataLink = new global::SolreTro.DataTypes.Link();
          }
          input.ReadMessage(MetadataLink);
          break;
        }
      }
    }
  }
  /// <summary>
  /// Each codec binds one wrapper-string field to its full tag value, here 18 = 2&lt;&lt;3|2. Read,
  /// WriteTagAndValue and CalculateSizeWithTag all use it, so each codec's tag must match its case
  /// label in InternalMergeFrom.
  /// </summary>
  private static readonly pb::FieldCodec<string> _single_customIconUri_codec
      = pb::FieldCodec.ForClassWrapper<string>(18);
  private static readonly pb::FieldCodec<string> _single_extendedObjectVisitorTypeName_codec
      = pb::FieldCodec.ForClassWrapper<string>(26);
  private static readonly pb::FieldCodec<string> _single_manufacturerName_codec
      = pb::FieldCodec.ForClassWrapper<string>(50);
  private static readonly pb::FieldCodec<string> _single_manufacturerUrl_codec
      = pb::FieldCodec.ForClassWrapper<string>(58);
  private static readonly pb::FieldCodec<string> _single_metadataFactoryTypeName_codec
      = pb::FieldCodec.ForClassWrapper<string>(66);
  private static readonly pb::FieldCodec<string> _single_name_codec
      = pb::FieldCodec.ForClassWrapper<string>(74);
  private static readonly pb::FieldCodec<string> _single_packageFileUri_codec
      = pb::FieldCodec.ForClassWrapper<string>(82);
  private static readonly pb::FieldCodec<string> _single_packageId_codec
      = pb::FieldCodec.ForClassWrapper<string>(90);
  /// <summary>
  /// 106 = 13&lt;&lt;3|2, matching case 106 in InternalMergeFrom.
  /// </summary>
  private static readonly pb::FieldCodec<string> _single_projectAdditionalMappingTypeProviderTypeName_codec
      = pb::FieldCodec.ForClassWrapper<string>(106);
  private static readonly pb::FieldCodec<string> _single_projectIconTemplateKeyName_codec
      = pb::FieldCodec.ForClassWrapper<string>(114);
  private static readonly pb::FieldCodec<string> _single_projectMappingConfigurationTypeName_codec
      = pb::FieldCodec.ForClassWrapper<string>(122);
  /// <summary>
  /// 130 = 16&lt;&lt;3|2 is the first tag above 127 and takes two bytes; the codec sizes and writes
  /// that itself.
  /// </summary>
  private static readonly pb::FieldCodec<string> _single_projectMessageDescriptorProviderTypeName_codec
      = pb::FieldCodec.ForClassWrapper<string>(130);
  private static readonly pb::FieldCodec<string> _single_projectQueryStrategiesProviderTypeName_codec
      = pb::FieldCodec.ForClassWrapper<string>(138);
  private static readonly pb::FieldCodec<string> _single_projectResourcesUri_codec
      = pb::FieldCodec.ForClassWrapper<string>(146);
  private static readonly pb::FieldCodec<string> _single_projectTypeFilterProviderTypeName_codec
      = pb::FieldCodec.ForClassWrapper<string>(154);
  private static readonly pb::FieldCodec<string> _single_projectTypeName_codec
      = pb::FieldCodec.ForClassWrapper<string>(162);
  private static readonly pb::FieldCodec<string> _single_projectUIFactoryTypeName_codec
      = pb::FieldCodec.ForClassWrapper<string>(170);
  private static readonly pb::FieldCodec<string> _single_projectViewModelsProviderTypeName_codec
      = pb::FieldCodec.ForClassWrapper<string>(178);
  private static readonly pb::FieldCodec<string> _single_projectWorkflowsProviderTypeName_codec
      = pb::FieldCodec.ForClassWrapper<string>(186);
  /// <summary>
  /// 194 = 24&lt;&lt;3|2, the last wrapper-string field; fields 25 and 26 are Link messages handled
  /// directly.
  /// </summary>
  private static readonly pb::FieldCodec<string> _single_version_codec
      = pb::FieldCodec.ForClassWrapper<string>(194);
}
#endregion
#endregion Designer generated code
