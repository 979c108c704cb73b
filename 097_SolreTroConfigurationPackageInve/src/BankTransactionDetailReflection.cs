/*
 * Builds the protobuf file descriptor for the BankTransactionDetail message once and exposes it
 * through a read-only property. The static constructor decodes an embedded base64 schema. It then
 * passes the schema to FileDescriptor.FromGeneratedCode, together with the descriptors of the
 * schemas it imports and a table that ties the message to its CLR type, parser and property names.
 * The runtime runs that constructor before the first read of Descriptor, so the property yields
 * the finished descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>
  /// Holder for reflection information of the bank transaction detail message
  /// </summary>
  public static class BankTransactionDetailReflection {

    #region Descriptor
    /// <summary>
    /// Set only by the static constructor; nothing else writes it, so after type initialization it
    /// holds one shared descriptor for the whole process.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// File descriptor for the bank transaction detail schema
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this triggers the static constructor on first use. If decoding or cross-linking
      // fails there, the runtime throws TypeInitializationException here, and every later access
      // to the type fails the same way.
      get { return descriptor; }
    }

    /// <summary>
    /// The runtime runs this static constructor once, before any static member of the class is
    /// used. Touching the dependency Descriptor properties below also forces those classes to
    /// initialize first, so every imported schema is built before this one links against it.
    /// </summary>
    static BankTransactionDetailReflection() {
      // The chunks are joined into one base64 string and decoded to the serialized schema bytes;
      // the split is only for line length. A malformed chunk makes Convert.FromBase64String throw
      // FormatException, which surfaces as a type initialization failure. Editing these bytes
      // changes the schema the message class relies on, so they must stay consistent with the
      // generated BankTransactionDetail type.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChtCYW5rVHJhbnNhY3Rpb25EZXRhaWwucHJvdG8SNWluOGRldmVsb3BtZW50",
            "LmNvbmZpZ3VyYXRpb25wYWNrYWdlLmludmVzdGlnYXRpb24uZHRvGhJEZWNp",
            "bWFsVmFsdWUucHJvdG8aGUZ1enp5RGF0ZVRpbWVPZmZzZXQucHJvdG8aH2dv",
            "b2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJvdG8aHmdvb2dsZS9wcm90b2J1",
            "Zi93cmFwcGVycy5wcm90bxoKTGluay5wcm90bxoLTGlua3MucHJvdG8aC01v",
            "bmV5LnByb3RvIuoSChVCYW5rVHJhbnNhY3Rpb25EZXRhaWwSSAoiYWNjb3Vu",
            "dF9udW1iZXJfZGlzcGxheV9kZXNjcmlwdGlvbhgBIAEoCzIcLmdvb2dsZS5w",
            "cm90b2J1Zi5TdHJpbmdWYWx1ZRIzCgZhbW91bnQYAiABKAsyIy5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuZHRvLk1vbmV5EkIKHGJhbmtfdHJhbnNhY3Rp",
            "b25fZGVzY3JpcHRpb24YAyABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5n",
            "VmFsdWUSDQoFYnJhZHkYBCABKAgSRgoSY2FsY3VsYXRpb25fYW1vdW50GAUg",
            "ASgLMiouaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLmR0by5EZWNpbWFsVmFs",
            "dWUSMgoMY2hlY2tfbnVtYmVyGAYgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0",
            "cmluZ1ZhbHVlEkQKCWNpdGVfZGF0ZRgHIAEoCzIxLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5kdG8uRnV6enlEYXRlVGltZU9mZnNldBIyCgxjaXRlX2Rp",
            "c3BsYXkYCCABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSMAoM",
            "Y3JlYXRlZF9kYXRlGAkgASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFt",
            "cBI1Cg9jdXN0b21faWNvbl91cmkYCiABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "U3RyaW5nVmFsdWUSMQoLZGVzY3JpcHRpb24YCyABKAsyHC5nb29nbGUucHJv",
            "dG9idWYuU3RyaW5nVmFsdWUSOAoSZGV0YWlsX2Rlc2NyaXB0aW9uGAwgASgL",
            "MhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjkKE2Rpc3BsYXlfZGVz",
            "Y3JpcHRpb24YDSABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUS",
            "OgoUZG9jdW1lbnRfc291cmNlX3R5cGUYDiABKAsyHC5nb29nbGUucHJvdG9i",
            "dWYuU3RyaW5nVmFsdWUSOAoSZW5kX2l0ZW1fa2V5X3ZhbHVlGA8gASgLMhwu",
            "Z29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjoKFGV2aWRlbmNlX3R5cGVf",
            "c3RyaW5nGBAgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEg4K",
            "BmdpZ2xpbxgRIAEoCBISCgpncmFuZF9qdXJ5GBIgASgIEgoKAmlkGBMgASgJ",
            "EhIKCmlzX2RlbGV0ZWQYFCABKAgSFwoPaXRlbV9jaXRlX29yZGVyGBUgASgF",
            "EjQKDml0ZW1fY2l0ZV90eXBlGBYgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0",
            "cmluZ1ZhbHVlEi8KCWl0ZW1fdHlwZRgXIAEoCzIcLmdvb2dsZS5wcm90b2J1",
            "Zi5TdHJpbmdWYWx1ZRIOCgZqZW5ja3MYGCABKAgSGAoQbm90X2Rpc2NvdmVy",
            "YWJsZRgZIAEoCBINCgVwYWdlcxgaIAEoBRIZChFwaHlzaWNhbF9ldmlkZW5j",
            "ZRgbIAEoCBI6ChRzdGFydF9pdGVtX2tleV92YWx1ZRgcIAEoCzIcLmdvb2ds",
            "ZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI5ChNzdW1tYXJ5X2Rlc2NyaXB0aW9u",
            "GB0gASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjoKDXN1bW1h",
            "cnlfbW9uZXkYHiABKAsyIy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRv",
            "Lk1vbmV5EkMKG2RvY3VtZW50X3BhZ2VfZnJhZ21lbnRfbGluaxgfIAEoCzIe",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEjoKEWFjdGlvbl9pdGVt",
            "X2xpbmtzGCAgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtz",
            "Ej0KFGNvdXJ0X2V2aWRlbmNlX2xpbmtzGCEgASgLMh8uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmtzEjcKDmV2aWRlbmNlX2xpbmtzGCIgASgLMh8u",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEj8KFnJlbGF0ZWRfZXZp",
            "ZGVuY2VfbGlua3MYIyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMu",
            "TGlua3MSOgoSZXZpZGVuY2VfdHlwZV9saW5rGCQgASgLMh4uaW44ZGV2ZWxv",
            "cG1lbnQuZGF0YXR5cGVzLkxpbmsSOQoRYmFua19hY2NvdW50X2xpbmsYJSAB",
            "KAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxI7ChNiYW5rX3N0",
            "YXRlbWVudF9saW5rGCYgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LkxpbmsSQgoaYmFua190cmFuc2FjdGlvbl90eXBlX2xpbmsYJyABKAsyHi5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxJAChdlbnRpdHlfaWRlbnRp",
            "Zmllcl9saW5rcxgoIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
            "aW5rcxIzCgpmYWN0X2xpbmtzGCkgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmtzEkIKGmludmVzdGlnYXRpb25fcHJvamVjdF9saW5rGCog",
            "ASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSSwojaW52ZXN0",
            "aWdhdGlvbl9yZXBvcnRfcGFyYWdyYXBoX2xpbmsYKyABKAsyHi5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGluaxJGCh10cmFuc2FjdGlvbl9kZXRhaWxf",
            "aXRlbV9saW5rcxgsIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
            "aW5rcxI9ChRyZWxhdGVkX2VudGl0eV9saW5rcxgtIAEoCzIfLmluOGRldmVs",
            "b3BtZW50LmRhdGF0eXBlcy5MaW5rcxI6ChJkb2N1bWVudF9iYXNlX2xpbmsY",
            "LiABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua0I4qgI1SW44",
            "RGV2ZWxvcG1lbnQuQ29uZmlndXJhdGlvblBhY2thZ2UuSW52ZXN0aWdhdGlv",
            "bi5EdG9iBnByb3RvMw=="));
      // FromGeneratedCode parses the bytes and resolves references to types from the listed
      // dependency descriptors: decimal, fuzzy date, timestamp, wrappers, link, links and money. A
      // referenced type whose schema is not supplied here cannot be resolved, so the list must
      // cover everything the message's fields use. The GeneratedClrTypeInfo table binds the
      // message to its CLR type and Parser. Its property-name array gives the C# property for each
      // field in declaration order, so reflection maps each field to its accessor by position. For
      // example, the first name, AccountNumberDisplayDescription, pairs with the first declared
      // field. The trailing nulls mark that no oneofs, nested enums, extensions or nested messages
      // are registered, and the outer nulls mean no top-level enums or extensions.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] {
            global::SolreTro.DataTypes.Dto.DecimalValueReflection.Descriptor,
            global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor,
            global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor,
            global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor,
            global::SolreTro.DataTypes.LinkReflection.Descriptor,
            global::SolreTro.DataTypes.LinksReflection.Descriptor,
            global::SolreTro.DataTypes.Dto.MoneyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.BankTransactionDetail), global::SolreTro.ConfigurationPackage.Investigation.Dto.BankTransactionDetail.Parser, new[]{ "AccountNumberDisplayDescription", "Amount", "BankTransactionDescription", "Brady", "CalculationAmount", "CheckNumber", "CiteDate", "CiteDisplay", "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "DocumentSourceType", "EndItemKeyValue", "EvidenceTypeString", "Giglio", "GrandJury", "Id", "IsDeleted", "ItemCiteOrder", "ItemCiteType", "ItemType", "Jencks", "NotDiscoverable", "Pages", "PhysicalEvidence", "StartItemKeyValue", "SummaryDescription", "SummaryMoney", "DocumentPageFragmentLink", "ActionItemLinks", "CourtEvidenceLinks", "EvidenceLinks", "RelatedEvidenceLinks", "EvidenceTypeLink", "BankAccountLink", "BankStatementLink", "BankTransactionTypeLink", "EntityIdentifierLinks", "FactLinks", "InvestigationProjectLink", "InvestigationReportParagraphLink", "TransactionDetailItemLinks", "RelatedEntityLinks", "DocumentBaseLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion
