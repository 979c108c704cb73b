/*
 * Builds, once during type initialization, the file descriptor that holds the metadata for
 * ConvertedCurrency. It is built from embedded serialized bytes and linked to the descriptors of
 * the files it depends on. ConvertedCurrency.Descriptor and reflection-based code such as the JSON
 * formatter take their field information from here.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
using wk = global::Google.Protobuf.WellKnownTypes;
namespace SolreTro.DataTypes.Dto {
#region Descriptor
public static class ConvertedCurrencyReflection {
  private static pbr::FileDescriptor descriptor;
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  static ConvertedCurrencyReflection() {
    // The decoded bytes must describe the same field numbers and types that ConvertedCurrency
    // reads and writes by hand.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChdDb252ZXJ0ZWRDdXJyZW5jeS5wcm90bxIcaW44ZGV2ZWxvcG1lbnQuZGF0",
          "YXR5cGVzLmR0bxoOQ3VycmVuY3kucHJvdG8aEkRlY2ltYWxWYWx1ZS5wcm90",
          "bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvIsQCChFDb252ZXJ0",
          "ZWRDdXJyZW5jeRIKCgJpZBgBIAEoCRI6CgZhbW91bnQYAiABKAsyKi5pbjhk",
          "ZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRvLkRlY2ltYWxWYWx1ZRI4CgRyYXRl",
          "GAMgASgLMiouaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLmR0by5EZWNpbWFs",
          "VmFsdWUSOAoIY3VycmVuY3kYBSABKAsyJi5pbjhkZXZlbG9wbWVudC5kYXRh",
          "dHlwZXMuZHRvLkN1cnJlbmN5EjkKE2Rpc3BsYXlfZGVzY3JpcHRpb24YBiAB",
          "KAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOAoSZGV0YWlsX2Rl",
          "c2NyaXB0aW9uGAcgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVl",
          "Qh+qAhxJbjhEZXZlbG9wbWVudC5EYXRhVHlwZXMuRHRvYgZwcm90bzM="));
    // Reading the dependency descriptors first runs their static setup. The six property names
    // must follow the descriptor's field order so that reflection binds each field to the correct
    // property.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.CurrencyReflection.Descriptor, global::SolreTro.DataTypes.Dto.DecimalValueReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.DataTypes.Dto.ConvertedCurrency), global::SolreTro.DataTypes.Dto.ConvertedCurrency.Parser, new[]{ "Id", "Amount", "Rate", "Currency", "DisplayDescription", "DetailDescription" }, null, null, null, null)
        }));
  }
}
#endregion
}

#pragma warning restore 1591, 0612, 3021, 8981
#endregion Designer generated code
