/*
 * Builds the Protocol Buffers reflection descriptor for the file that defines the
 * SearchWarrantPerson message and exposes it through one static property. The static constructor
 * decodes an embedded serialized descriptor, links it to the descriptors of five imported files,
 * and binds the SearchWarrantPerson class, its parser and its property names to the message. The
 * runtime guarantees that this constructor finishes before the Descriptor getter returns, so
 * callers need no setup call.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace SolreTro.ConfigurationPackage.Investigation.Dto;

public static class SearchWarrantPersonReflection {

    #region Descriptor
    /// <summary>File descriptor for SearchWarrantPerson.proto</summary>
    public static pbr::FileDescriptor Descriptor {
        // Returns the field filled by the static constructor, so it is not null once the type has
        // initialized.
        get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per application domain; if decoding or linking throws here, any access to the type
    /// surfaces a TypeInitializationException.
    /// </summary>
    static SearchWarrantPersonReflection() {
        // The Base64 pieces are joined and decoded into the serialized descriptor bytes, so a
        // change to any piece alters or breaks the parsed descriptor.
        byte[] descriptorData = global::System.Convert.FromBase64String(
            string.Concat(
                "ChlTZWFyY2hXYXJyYW50UGVyc29uLnByb3RvEjVpbjhkZXZlbG9wbWVudC5j",
                "b25maWd1cmF0aW9ucGFja2FnZS5pbnZlc3RpZ2F0aW9uLmR0bxoZRnV6enlE",
                "YXRlVGltZU9mZnNldC5wcm90bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFt",
                "cC5wcm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGgpMaW5r",
                "LnByb3RvGgtMaW5rcy5wcm90byKZCAoTU2VhcmNoV2FycmFudFBlcnNvbhIw",
                "CgxjcmVhdGVkX2RhdGUYASABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0",
                "YW1wEjUKD2N1c3RvbV9pY29uX3VyaRgCIAEoCzIcLmdvb2dsZS5wcm90b2J1",
                "Zi5TdHJpbmdWYWx1ZRJICg1kYXRlX3RpbWVfZW5kGAMgASgLMjEuaW44ZGV2",
                "ZWxvcG1lbnQuZGF0YXR5cGVzLmR0by5GdXp6eURhdGVUaW1lT2Zmc2V0EkoK",
                "D2RhdGVfdGltZV9zdGFydBgEIAEoCzIxLmluOGRldmVsb3BtZW50LmRhdGF0",
                "eXBlcy5kdG8uRnV6enlEYXRlVGltZU9mZnNldBI4ChJkZXRhaWxfZGVzY3Jp",
                "cHRpb24YBSABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOQoT",
                "ZGlzcGxheV9kZXNjcmlwdGlvbhgGIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5T",
                "dHJpbmdWYWx1ZRIKCgJpZBgHIAEoCRIuCghpbml0aWFscxgIIAEoCzIcLmdv",
                "b2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRISCgppc19kZWxldGVkGAkgASgI",
                "EksKInNlYXJjaF93YXJyYW50X2l0ZW1fZm91bmRfYnlfbGlua3MYCiABKAsy",
                "Hy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSPQoUc2VhcmNoX3dh",
                "cnJhbnRfbGlua3MYCyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMu",
                "TGlua3MSSQogc2VhcmNoX3dhcnJhbnRfcGFydGljYXBhbnRfbGlua3MYDCAB",
                "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSTgolc2VhcmNo",
                "X3dhcnJhbnRfcGVyc29uX2VxdWlwbWVudF9saW5rcxgNIAEoCzIfLmluOGRl",
                "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJJCiBzZWFyY2hfd2FycmFudF9w",
                "ZXJzb25fcm9sZV9saW5rcxgOIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0",
                "eXBlcy5MaW5rcxJCChlzZWFyY2hfd2FycmFudF9wbGFuX2xpbmtzGA8gASgL",
                "Mh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEkoKInNlYXJjaF93",
                "YXJyYW50X2l0ZW1fc2VpemVkX2J5X2xpbmsYECABKAsyHi5pbjhkZXZlbG9w",
                "bWVudC5kYXRhdHlwZXMuTGluaxI8ChRhc3NvY2lhdGVkX3VzZXJfbGluaxgR",
                "IAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rQjiqAjVJbjhE",
                "ZXZlbG9wbWVudC5Db25maWd1cmF0aW9uUGFja2FnZS5JbnZlc3RpZ2F0aW9u",
                "LkR0b2IGcHJvdG8z"));
        // Reading each dependency's Descriptor first runs that file's own static initializer, so
        // imported descriptors exist before this one is linked; the outer type info has no
        // file-level enums or extensions, only the one message.
        descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
            new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
            new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.SearchWarrantPerson), global::SolreTro.ConfigurationPackage.Investigation.Dto.SearchWarrantPerson.Parser, new[]{ "CreatedDate", "CustomIconUri", "DateTimeEnd", "DateTimeStart", "DetailDescription", "DisplayDescription", "Id", "Initials", "IsDeleted", "SearchWarrantItemFoundByLinks", "SearchWarrantLinks", "SearchWarrantParticapantLinks", "SearchWarrantPersonEquipmentLinks", "SearchWarrantPersonRoleLinks", "SearchWarrantPlanLinks", "SearchWarrantItemSeizedByLink", "AssociatedUserLink" }, null, null, null, null)
            }));
    }
    #endregion
}
