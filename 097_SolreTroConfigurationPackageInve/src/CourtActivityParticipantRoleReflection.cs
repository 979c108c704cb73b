/*
 * Builds the protobuf file descriptor for the CourtActivityParticipantRole message once, when the
 * class is first used, and exposes it through Descriptor. The static constructor parses embedded
 * serialized descriptor bytes, links them to four dependency descriptors, and binds the message to
 * its CLR type, parser and eight property names.
 */
using Google.Protobuf.Reflection;
using System;

namespace SolreTro.ConfigurationPackage.Investigation.Dto
{
	public static class CourtActivityParticipantRoleReflection
	{
		/// <summary>
		/// Only the static constructor assigns this, so readers of Descriptor never see it unset.
		/// </summary>
		private static FileDescriptor descriptor;

		public static FileDescriptor Descriptor
		{
			get
			{
				return descriptor;
			}
		}

		static CourtActivityParticipantRoleReflection()
		{
			// The dependency descriptors must cover the imports recorded in the encoded bytes. The
			// property names are paired with the message's fields in declaration order, so
			// reordering or dropping an entry would bind reflection to the wrong properties.
			descriptor = FileDescriptor.FromGeneratedCode(Convert.FromBase64String("CiJDb3VydEFjdGl2aXR5UGFydGljaXBhbnRSb2xlLnByb3RvEjVpbjhkZXZlbG9wbWVudC5jb25maWd1cmF0aW9ucGFja2FnZS5pbnZlc3RpZ2F0aW9uLmR0bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGgpMaW5rLnByb3RvGgtMaW5rcy5wcm90byKaAwocQ291cnRBY3Rpdml0eVBhcnRpY2lwYW50Um9sZRIwCgxjcmVhdGVkX2RhdGUYASABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEjUKD2N1c3RvbV9pY29uX3VyaRgCIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIxCgtkZXNjcmlwdGlvbhgDIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI4ChJkZXRhaWxfZGVzY3JpcHRpb24YBCABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOQoTZGlzcGxheV9kZXNjcmlwdGlvbhgFIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIKCgJpZBgGIAEoCRISCgppc19kZWxldGVkGAcgASgIEkkKIGNvdXJ0X2FjdGl2aXR5X3BhcnRpY2lwYW50X2xpbmtzGAggASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzQjiqAjVJbjhEZXZlbG9wbWVudC5Db25maWd1cmF0aW9uUGFja2FnZS5JbnZlc3RpZ2F0aW9uLkR0b2IGcHJvdG8z"), new FileDescriptor[4]
			{
				global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor,
				global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor,
				global::SolreTro.DataTypes.LinkReflection.Descriptor,
				global::SolreTro.DataTypes.LinksReflection.Descriptor
			}, new GeneratedClrTypeInfo(null, null, new GeneratedClrTypeInfo[1]
			{
				new GeneratedClrTypeInfo(typeof(CourtActivityParticipantRole), global::SolreTro.ConfigurationPackage.Investigation.Dto.CourtActivityParticipantRole.Parser, new string[8]
				{
					"CreatedDate",
					"CustomIconUri",
					"Description",
					"DetailDescription",
					"DisplayDescription",
					"Id",
					"IsDeleted",
					"CourtActivityParticipantLinks"
				}, null, null, null, null)
			}));
		}
	}
}
