/*
 * Turns a fixed Base64 text into the protobuf file descriptor for BankAccount.proto and keeps it
 * in one static field, which the Descriptor property hands out. The static constructor does all
 * the work: it decodes the bytes and links them to the descriptors of seven imported files. It
 * also ties the single message in the file to the BankAccount CLR type, its parser and its
 * property names. Callers only read Descriptor, and the runtime runs the constructor before that
 * first read, so no call order is needed.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Financials.Dto {

  /// <summary>Holder for reflection information generated from BankAccount.proto</summary>
  public static partial class BankAccountReflection {

    #region Descriptor
    /// <summary>File descriptor for BankAccount.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached descriptor as is, so each caller gets the same instance. The static
      // constructor has always assigned it before this getter can run.
      get { return descriptor; }
    }
    /// <summary>
    /// Only the static constructor writes this, once. After that it is only read, so sharing it
    /// between threads needs no locking.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once per application domain, thread-safely, before the first access to
    /// any member. If decoding or building the descriptor throws here, the type fails to
    /// initialize, and every later access to Descriptor throws TypeInitializationException instead
    /// of retrying.
    /// </summary>
    static BankAccountReflection() {
      // The pieces must be joined in exactly this order, since the Base64 groups run across piece
      // boundaries. Each 4 characters decode to 3 bytes, and the closing "==" padding means the
      // last group yields one byte. The result is the serialized descriptor that FromGeneratedCode
      // parses.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFCYW5rQWNjb3VudC5wcm90bxIdaW44ZGV2ZWxvcG1lbnQuZmluYW5jaWFs",
            "cy5kdG8aDkN1cnJlbmN5LnByb3RvGhlGdXp6eURhdGVUaW1lT2Zmc2V0LnBy",
            "b3RvGh9nb29nbGUvcHJvdG9idWYvdGltZXN0YW1wLnByb3RvGh5nb29nbGUv",
            "cHJvdG9idWYvd3JhcHBlcnMucHJvdG8aCkxpbmsucHJvdG8aC0xpbmtzLnBy",
            "b3RvGgtNb25leS5wcm90byK5FQoLQmFua0FjY291bnQSMAoKYWJhX251bWJl",
            "chgBIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRJLChBjbG9z",
            "ZV9mdXp6eV9kYXRlGAIgASgLMjEuaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LmR0by5GdXp6eURhdGVUaW1lT2Zmc2V0EjAKDGNyZWF0ZWRfZGF0ZRgDIAEo",
            "CzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASOAoIY3VycmVuY3kYBCAB",
            "KAsyJi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRvLkN1cnJlbmN5EjUK",
            "D2N1c3RvbV9pY29uX3VyaRgFIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJp",
            "bmdWYWx1ZRIxCgtkZXNjcmlwdGlvbhgGIAEoCzIcLmdvb2dsZS5wcm90b2J1",
            "Zi5TdHJpbmdWYWx1ZRI4ChJkZXRhaWxfZGVzY3JpcHRpb24YByABKAsyHC5n",
            "b29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOQoTZGlzcGxheV9kZXNjcmlw",
            "dGlvbhgIIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRJKCh1l",
            "bmRpbmdfYmFua19zdGF0ZW1lbnRfYmFsYW5jZRgJIAEoCzIjLmluOGRldmVs",
            "b3BtZW50LmRhdGF0eXBlcy5kdG8uTW9uZXkSQAoaZW5kaW5nX2Jhbmtfc3Rh",
            "dGVtZW50X2RhdGUYCiABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFs",
            "dWUSPQoXZW50aXR5X3R5cGVfZGVzY3JpcHRpb24YCyABKAsyHC5nb29nbGUu",
            "cHJvdG9idWYuU3RyaW5nVmFsdWUSCgoCaWQYDCABKAkSEgoKaXNfZGVsZXRl",
            "ZBgNIAEoCBIuCghuaWNrbmFtZRgOIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5T",
            "dHJpbmdWYWx1ZRIsCgZudW1iZXIYDyABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "U3RyaW5nVmFsdWUSHQoVbnVtYmVyX2RlY2ltYWxfcGxhY2VzGBAgASgFEiIK",
            "Gm9ubHlfb25lX3dheV9kZWNvbmZsaWN0aW9uGBEgASgIEkoKD29wZW5fZnV6",
            "enlfZGF0ZRgSIAEoCzIxLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5kdG8u",
            "RnV6enlEYXRlVGltZU9mZnNldBJMCh9zdGFydGluZ19iYW5rX3N0YXRlbWVu",
            "dF9iYWxhbmNlGBMgASgLMiMuaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLmR0",
            "by5Nb25leRJCChxzdGFydGluZ19iYW5rX3N0YXRlbWVudF9kYXRlGBQgASgL",
            "MhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjsKEmFjY291bnRfdHlw",
            "ZV9saW5rcxgVIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "cxI2Cg1hZGRyZXNzX2xpbmtzGBYgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmtzEjMKCmJvYXRfbGlua3MYFyABKAsyHy5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuTGlua3MSNwoOYnVzaW5lc3NfbGlua3MYGCABKAsy",
            "Hy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOQoQZGV2aWNlX2lf",
            "ZF9saW5rcxgZIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "cxI0CgtlbWFpbF9saW5rcxgaIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rcxI2Cg1pX21fZV9pX2xpbmtzGBsgASgLMh8uaW44ZGV2ZWxv",
            "cG1lbnQuZGF0YXR5cGVzLkxpbmtzEjoKEWlfcF9hZGRyZXNzX2xpbmtzGBwg",
            "ASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjUKDHBlcnNv",
            "bl9saW5rcxgdIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "cxI4Cg9wX2dfcF9rZXlfbGlua3MYHiABKAsyHy5pbjhkZXZlbG9wbWVudC5k",
            "YXRhdHlwZXMuTGlua3MSPAoTcF9nX3Bfa2V5X2lfZF9saW5rcxgfIAEoCzIf",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI7ChJwaG9uZV9udW1i",
            "ZXJfbGlua3MYICABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "a3MSNAoLcGxhbmVfbGlua3MYISABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGlua3MSNQoMZW50aXR5X2xpbmtzGCIgASgLMh8uaW44ZGV2ZWxv",
            "cG1lbnQuZGF0YXR5cGVzLkxpbmtzEj0KFHJlbGF0ZWRfZW50aXR5X2xpbmtz",
            "GCMgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjoKEXVz",
            "ZXJfaGFuZGxlX2xpbmtzGCQgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmtzEjYKDXZlaGljbGVfbGlua3MYJSABKAsyHy5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuTGlua3MSRwoedmlydHVhbF9jdXJyZW5jeV9hZGRy",
            "ZXNzX2xpbmtzGCYgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEjoKEXdlYl9hZGRyZXNzX2xpbmtzGCcgASgLMh8uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmtzEjkKEWFjY291bnRfdHlwZV9saW5rGCggASgL",
            "Mh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSOAoPYmFua19pdGVt",
            "X2xpbmtzGCkgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtz",
            "Ej0KFGJhbmtfc3RhdGVtZW50X2xpbmtzGCogASgLMh8uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmtzEj8KFmJhbmtfdHJhbnNhY3Rpb25fbGlua3MY",
            "KyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSPwoXY2Fs",
            "Y3VsYXRpb25fbWV0aG9kX2xpbmsYLCABKAsyHi5pbjhkZXZlbG9wbWVudC5k",
            "YXRhdHlwZXMuTGluaxI6ChFhY3Rpb25faXRlbV9saW5rcxgtIAEoCzIfLmlu",
            "OGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJAChdlbnRpdHlfaWRlbnRp",
            "Zmllcl9saW5rcxguIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
            "aW5rcxIzCgpub3RlX2xpbmtzGC8gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmtzEjIKCXRhZ19saW5rcxgwIAEoCzIfLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rc0IgqgIdSW44RGV2ZWxvcG1lbnQuRmluYW5j",
            "aWFscy5EdG9iBnByb3RvMw=="));
      // The dependency array supplies the descriptors that this file's field types refer to, so
      // building them first happens here. Reading each Descriptor property runs that reflection
      // class's own static constructor, and the imports resolve by name against this array. In the
      // outer type info, the two nulls mean no file-level enums or extensions, and the array holds
      // the one message. For that message, the 48 names are matched by position to the fields in
      // declaration order, so AbaNumber pairs with the first field and TagLinks with the 48th.
      // Reordering or dropping a name would bind reflection accessors to the wrong fields. The
      // four trailing nulls mean no oneofs, nested enums, extensions or nested message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.CurrencyReflection.Descriptor, global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, global::SolreTro.DataTypes.Dto.MoneyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Financials.Dto.BankAccount), global::SolreTro.Financials.Dto.BankAccount.Parser, new[]{ "AbaNumber", "CloseFuzzyDate", "CreatedDate", "Currency", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "EndingBankStatementBalance", "EndingBankStatementDate", "EntityTypeDescription", "Id", "IsDeleted", "Nickname", "Number", "NumberDecimalPlaces", "OnlyOneWayDeconfliction", "OpenFuzzyDate", "StartingBankStatementBalance", "StartingBankStatementDate", "AccountTypeLinks", "AddressLinks", "BoatLinks", "BusinessLinks", "DeviceIDLinks", "EmailLinks", "IMEILinks", "IPAddressLinks", "PersonLinks", "PGPKeyLinks", "PGPKeyIDLinks", "PhoneNumberLinks", "PlaneLinks", "EntityLinks", "RelatedEntityLinks", "UserHandleLinks", "VehicleLinks", "VirtualCurrencyAddressLinks", "WebAddressLinks", "AccountTypeLink", "BankItemLinks", "BankStatementLinks", "BankTransactionLinks", "CalculationMethodLink", "ActionItemLinks", "EntityIdentifierLinks", "NoteLinks", "TagLinks" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
