/*
 * Builds and exposes the protobuf file descriptor for the Document message so the Document class
 * and its Parser can be used through Google.Protobuf reflection. A static constructor decodes an
 * embedded Base64 serialized descriptor and links it against the descriptors of the files it
 * imports: Timestamp, the wrapper types, Link and Links. It then binds the message to its CLR type
 * and property names. Callers only read the Descriptor property. The runtime runs the static
 * constructor before that first read, so no setup call or ordering is required.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from Document.proto</summary>
  public static class DocumentReflection {
    #region Descriptor
    /// <summary>File descriptor for Document.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // There is no lazy check here because the runtime completes the static constructor before
      // any static member is read, so a successful read never sees null. If the constructor
      // throws, every later access to the class fails with TypeInitializationException.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, at the end of the static constructor. It holds the linked descriptor that
    /// every reader shares.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs at most once per application domain, and the runtime serializes it across threads, so
    /// concurrent first reads of Descriptor do not race.
    /// </summary>
    static DocumentReflection() {
      // The concatenated pieces form one Base64 string holding the serialized descriptor bytes. A
      // malformed string makes FromBase64String throw FormatException, which then surfaces as a
      // type-initialization failure.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5Eb2N1bWVudC5wcm90bxI1aW44ZGV2ZWxvcG1lbnQuY29uZmlndXJhdGlv",
            "bnBhY2thZ2UuaW52ZXN0aWdhdGlvbi5kdG8aH2dvb2dsZS9wcm90b2J1Zi90",
            "aW1lc3RhbXAucHJvdG8aHmdvb2dsZS9wcm90b2J1Zi93cmFwcGVycy5wcm90",
            "bxoKTGluay5wcm90bxoLTGlua3MucHJvdG8i7g8KCERvY3VtZW50Ei4KCGJs",
            "b2JfdXJpGAEgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEg0K",
            "BWJyYWR5GAIgASgIEjAKDGNyZWF0ZWRfZGF0ZRgDIAEoCzIaLmdvb2dsZS5w",
            "cm90b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2ljb25fdXJpGAQgASgLMhwu",
            "Z29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjgKEmRldGFpbF9kZXNjcmlw",
            "dGlvbhgFIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI5ChNk",
            "aXNwbGF5X2Rlc2NyaXB0aW9uGAYgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0",
            "cmluZ1ZhbHVlEjQKDmZpbGVfZXh0ZW5zaW9uGAcgASgLMhwuZ29vZ2xlLnBy",
            "b3RvYnVmLlN0cmluZ1ZhbHVlEi8KCWZpbGVfaGFzaBgIIAEoCzIcLmdvb2ds",
            "ZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI5ChNmaWxlX2hhc2hfYWxnb3JpdGht",
            "GAkgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEi8KCWZpbGVf",
            "bmFtZRgKIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIRCglm",
            "aWxlX3NpemUYCyABKAMSPwoZZmlyc3RfcGFnZV9pdGVtX2tleV92YWx1ZRgM",
            "IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIOCgZnaWdsaW8Y",
            "DSABKAgSEgoKZ3JhbmRfanVyeRgOIAEoCBIKCgJpZBgPIAEoCRIvCgtpbXBv",
            "cnRfZGF0ZRgQIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASEgoK",
            "aXNfZGVsZXRlZBgRIAEoCBIOCgZqZW5ja3MYEiABKAgSPgoYbGFzdF9wYWdl",
            "X2l0ZW1fa2V5X3ZhbHVlGBMgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmlu",
            "Z1ZhbHVlEhgKEG5vdF9kaXNjb3ZlcmFibGUYFCABKAgSEgoKcGFnZV9jb3Vu",
            "dBgVIAEoBRIZChFwaHlzaWNhbF9ldmlkZW5jZRgWIAEoCBJAChhjdXN0b2Rp",
            "YW5fb2ZfcmVjb3JkX2xpbmsYFyABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGluaxIzCgpwYWdlX2xpbmtzGBggASgLMh8uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmtzEkgKIGRvY3VtZW50X3Byb2R1Y3Rpb25fcmVx",
            "dWVzdF9saW5rGBkgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmsSPAoUZG9jdW1lbnRfc291cmNlX2xpbmsYGiABKAsyHi5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuTGluaxJICh9jb3VydF9hY3Rpdml0eV9hdHRhY2ht",
            "ZW50X2xpbmtzGBsgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEjcKDmV2aWRlbmNlX2xpbmtzGBwgASgLMh8uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmtzElEKKGRvY3VtZW50X2V4cG9ydF9kb2N1bWVudF9y",
            "ZWZlcmVuY2VfbGlua3MYHSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGlua3MSQQoZZG9jdW1lbnRfc291cmNlX3R5cGVfbGluaxgeIAEoCzIe",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEkIKGmludmVzdGlnYXRp",
            "b25fcHJvamVjdF9saW5rGB8gASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmsSMgoJdGFnX2xpbmtzGCAgASgLMh8uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmtzEjcKD21haWxfY292ZXJfbGluaxghIAEoCzIeLmlu",
            "OGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEkAKGHBhcmVudF9kaWdpdGFs",
            "X2ZpbGVfbGluaxgiIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
            "aW5rEkEKGGNoaWxkX2RpZ2l0YWxfZmlsZV9saW5rcxgjIAEoCzIfLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJAChhzZWFyY2hfd2FycmFudF9m",
            "aWxlX2xpbmsYJCABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "axJGCh5zZWFyY2hfd2FycmFudF9pdGVtX3Bob3RvX2xpbmsYJSABKAsyHi5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxJBChl1bmRlcmNvdmVyX29w",
            "ZXJhdGlvbl9saW5rGCYgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LkxpbmsSNAoMd2l0bmVzc19saW5rGCcgASgLMh4uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmsSPwoXdmlld2FibGVfZmlsZV90eXBlX2xpbmsYKCAB",
            "KAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua0I4qgI1SW44RGV2",
            "ZWxvcG1lbnQuQ29uZmlndXJhdGlvblBhY2thZ2UuSW52ZXN0aWdhdGlvbi5E",
            "dG9iBnByb3RvMw=="));
      // FromGeneratedCode parses the bytes and resolves each import against the dependency array,
      // so every imported file's descriptor must appear there. In the outer GeneratedClrTypeInfo,
      // the two nulls mean the file declares no top-level enums or extensions, and the array holds
      // one message entry. The Document entry gives its CLR type, its Parser and its property
      // names, listed in the same order as the message's fields so reflection accessors bind to
      // the matching properties. Its four trailing nulls mean no oneofs, nested enums, extensions
      // or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.Document), global::SolreTro.ConfigurationPackage.Investigation.Dto.Document.Parser, new[]{ "BlobUri", "Brady", "CreatedDate", "CustomIconUri", "DetailDescription", "DisplayDescription", "FileExtension", "FileHash", "FileHashAlgorithm", "FileName", "FileSize", "FirstPageItemKeyValue", "Giglio", "GrandJury", "Id", "ImportDate", "IsDeleted", "Jencks", "LastPageItemKeyValue", "NotDiscoverable", "PageCount", "PhysicalEvidence", "CustodianOfRecordLink", "PageLinks", "DocumentProductionRequestLink", "DocumentSourceLink", "CourtActivityAttachmentLinks", "EvidenceLinks", "DocumentExportDocumentReferenceLinks", "DocumentSourceTypeLink", "InvestigationProjectLink", "TagLinks", "MailCoverLink", "ParentDigitalFileLink", "ChildDigitalFileLinks", "SearchWarrantFileLink", "SearchWarrantItemPhotoLink", "UndercoverOperationLink", "WitnessLink", "ViewableFileTypeLink" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
