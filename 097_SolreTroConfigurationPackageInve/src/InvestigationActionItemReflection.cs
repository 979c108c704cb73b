/*
 * Builds and exposes the protobuf file descriptor for the InvestigationActionItem message, which
 * lets the protobuf runtime use that C# class for reflection-based parsing, formatting and field
 * lookup. A static constructor decodes an embedded serialized descriptor, links it to the
 * descriptors of the files it imports, and registers the message class with its parser and
 * property names. The Descriptor property then returns that single shared result.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from InvestigationActionItem.proto</summary>
  public static class InvestigationActionItemReflection {

    #region Descriptor
    /// <summary>File descriptor for InvestigationActionItem.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor always completes before this getter runs, so a successful read
      // never sees null; if construction failed, every access throws a TypeInitializationException
      // instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor; nothing else here assigns it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this at most once, before the first access to any static member.
    /// </summary>
    static InvestigationActionItemReflection() {
      // The base64 pieces are joined and then decoded into a serialized file descriptor. Editing
      // any piece corrupts the descriptor, and malformed text throws from the type initializer.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch1JbnZlc3RpZ2F0aW9uQWN0aW9uSXRlbS5wcm90bxI1aW44ZGV2ZWxvcG1l",
            "bnQuY29uZmlndXJhdGlvbnBhY2thZ2UuaW52ZXN0aWdhdGlvbi5kdG8aEkRl",
            "Y2ltYWxWYWx1ZS5wcm90bxoZRnV6enlEYXRlVGltZU9mZnNldC5wcm90bxof",
            "Z29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90bxoeZ29vZ2xlL3Byb3Rv",
            "YnVmL3dyYXBwZXJzLnByb3RvGgpMaW5rLnByb3RvGgtMaW5rcy5wcm90byLg",
            "BwoXSW52ZXN0aWdhdGlvbkFjdGlvbkl0ZW0SEQoJY29tcGxldGVkGAEgASgI",
            "EjAKDGNyZWF0ZWRfZGF0ZRgCIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1l",
            "c3RhbXASNQoPY3VzdG9tX2ljb25fdXJpGAMgASgLMhwuZ29vZ2xlLnByb3Rv",
            "YnVmLlN0cmluZ1ZhbHVlEkkKDmRhdGVfY29tcGxldGVkGAQgASgLMjEuaW44",
            "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLmR0by5GdXp6eURhdGVUaW1lT2Zmc2V0",
            "EkMKCGRhdGVfZHVlGAUgASgLMjEuaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LmR0by5GdXp6eURhdGVUaW1lT2Zmc2V0EjEKC2Rlc2NyaXB0aW9uGAYgASgL",
            "MhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjgKEmRldGFpbF9kZXNj",
            "cmlwdGlvbhgHIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI5",
            "ChNkaXNwbGF5X2Rlc2NyaXB0aW9uGAggASgLMhwuZ29vZ2xlLnByb3RvYnVm",
            "LlN0cmluZ1ZhbHVlEgoKAmlkGAkgASgJEhIKCmlzX2RlbGV0ZWQYCiABKAgS",
            "RwoTcGVyY2VudGFnZV9jb21wbGV0ZRgLIAEoCzIqLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5kdG8uRGVjaW1hbFZhbHVlEjcKDmV2aWRlbmNlX2xpbmtz",
            "GAwgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEkIKGmlu",
            "dmVzdGlnYXRpb25fcHJvamVjdF9saW5rGA0gASgLMh4uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmsSMgoJdGFnX2xpbmtzGA4gASgLMh8uaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEj0KFWFzc2lnbmVkX3RvX3VzZXJf",
            "bGluaxgPIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEkoK",
            "ImRvY3VtZW50X3BhZ2VfYW5ub3RhdGlvbl9iYXNlX2xpbmsYECABKAsyHi5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxI1Cg1wcmlvcml0eV9saW5r",
            "GBEgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSNQoMZW50",
            "aXR5X2xpbmtzGB0gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzQjiqAjVJbjhEZXZlbG9wbWVudC5Db25maWd1cmF0aW9uUGFja2FnZS5J",
            "bnZlc3RpZ2F0aW9uLkR0b2IGcHJvdG8z"));
      // Reading each dependency's Descriptor first triggers those classes' own initialization.
      // That list must name the same files, in the same order, as the imports recorded in the
      // decoded bytes, or building fails. The 18 property names map, in order, to the message's
      // declared fields. The trailing nulls mean the message has no oneofs, nested enums,
      // extensions or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.DecimalValueReflection.Descriptor, global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.InvestigationActionItem), global::SolreTro.ConfigurationPackage.Investigation.Dto.InvestigationActionItem.Parser, new[]{ "Completed", "CreatedDate", "CustomIconUri", "DateCompleted", "DateDue", "Description", "DetailDescription", "DisplayDescription", "Id", "IsDeleted", "PercentageComplete", "EvidenceLinks", "InvestigationProjectLink", "TagLinks", "AssignedToUserLink", "DocumentPageAnnotationBaseLink", "PriorityLink", "EntityLinks" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
