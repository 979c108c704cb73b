/*
 * Builds, once during type initialization, the file descriptor that holds the metadata for
 * ConvertedCurrencies. The descriptor is built from embedded serialized bytes and linked to the
 * descriptors of the files it depends on. ConvertedCurrencies.Descriptor and reflection-based code
 * such as the JSON formatter read their field information from here.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
using wk = global::Google.Protobuf.WellKnownTypes;
namespace SolreTro.DataTypes.Dto {
#region Descriptor
public static class ConvertedCurrenciesReflection {
  private static pbr::FileDescriptor descriptor;
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  static ConvertedCurrenciesReflection() {
    // The decoded bytes must describe the same fields and tags that ConvertedCurrencies reads and
    // writes by hand.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChlDb252ZXJ0ZWRDdXJyZW5jaWVzLnByb3RvEhxpbjhkZXZlbG9wbWVudC5k",
          "YXRhdHlwZXMuZHRvGg5DdXJyZW5jeS5wcm90bxoXQ29udmVydGVkQ3VycmVu",
          "Y3kucHJvdG8aHmdvb2dsZS9wcm90b2J1Zi93cmFwcGVycy5wcm90byKqAgoT",
          "Q29udmVydGVkQ3VycmVuY2llcxIKCgJpZBgBIAEoCRJAChBjdXJyZW5jeV92",
          "aXNpYmxlGAIgASgLMiYuaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLmR0by5D",
          "dXJyZW5jeRJQChdjb252ZXJ0ZWRfY3VycmVuY3lfbGlzdBgDIAMoCzIvLmlu",
          "OGRldmVsb3BtZW50LmRhdGF0eXBlcy5kdG8uQ29udmVydGVkQ3VycmVuY3kS",
          "OQoTZGlzcGxheV9kZXNjcmlwdGlvbhgEIAEoCzIcLmdvb2dsZS5wcm90b2J1",
          "Zi5TdHJpbmdWYWx1ZRI4ChJkZXRhaWxfZGVzY3JpcHRpb24YBSABKAsyHC5n",
          "b29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWVCH6oCHEluOERldmVsb3BtZW50",
          "LkRhdGFUeXBlcy5EdG9iBnByb3RvMw=="));
    // Reading the three dependency descriptors first triggers their own static setup. The property
    // names must follow the descriptor's field order so that reflection maps each field number to
    // the right property.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.CurrencyReflection.Descriptor, global::SolreTro.DataTypes.Dto.ConvertedCurrencyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.DataTypes.Dto.ConvertedCurrencies), global::SolreTro.DataTypes.Dto.ConvertedCurrencies.Parser, new[]{ "Id", "CurrencyVisible", "ConvertedCurrencyList", "DisplayDescription", "DetailDescription" }, null, null, null, null)
        }));
  }
}
#endregion
}

#pragma warning restore 1591, 0612, 3021, 8981
#endregion Designer generated code
