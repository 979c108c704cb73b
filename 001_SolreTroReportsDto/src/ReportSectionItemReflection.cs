/*
 * Builds the protobuf file descriptor for the ReportSectionItem message once, in the static
 * constructor, and exposes it through Descriptor. The descriptor comes from an embedded serialized
 * descriptor together with the already-built descriptors of the files it imports. The runtime runs
 * the static constructor before Descriptor is first read, so callers see the finished descriptor.
 */
using System;
using Google.Protobuf.Reflection;

namespace SolreTro.Reports.Dto
{
	public static class ReportSectionItemReflection
	{
		private static FileDescriptor descriptor;

		public static FileDescriptor Descriptor
		{
			get { return descriptor; }
		}

		/// <summary>
		/// Every imported file's descriptor must appear in the dependency array, because
		/// FromGeneratedCode resolves referenced message types such as Timestamp, StringValue, Link
		/// and Links against them.
		/// </summary>
		static ReportSectionItemReflection()
		{
			// The decoded bytes form a serialized file descriptor, and the base64 text is split
			// only to keep source lines short.
			byte[] descriptorData = Convert.FromBase64String(string.Concat(
				"ChdSZXBvcnRTZWN0aW9uSXRlbS5wcm90bxIaaW44ZGV2ZWxvcG1lbnQucmVw",
				"b3J0cy5kdG8aH2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJvdG8aHmdv",
				"b2dsZS9wcm90b2J1Zi93cmFwcGVycy5wcm90bxoKTGluay5wcm90bxoLTGlu",
				"a3MucHJvdG8i/QMKEVJlcG9ydFNlY3Rpb25JdGVtEjAKDGNyZWF0ZWRfZGF0",
				"ZRgBIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9t",
				"X2ljb25fdXJpGAIgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVl",
				"EjgKEmRldGFpbF9kZXNjcmlwdGlvbhgDIAEoCzIcLmdvb2dsZS5wcm90b2J1",
				"Zi5TdHJpbmdWYWx1ZRI5ChNkaXNwbGF5X2Rlc2NyaXB0aW9uGAQgASgLMhwu",
				"Z29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEiwKBmZvcm1hdBgFIAEoCzIc",
				"Lmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIKCgJpZBgGIAEoCRISCgpp",
				"c19kZWxldGVkGAcgASgIEkQKG3JlcG9ydF9zZWN0aW9uX2RldGFpbF9saW5r",
				"cxgIIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI7ChJz",
				"ZWN0aW9uX2l0ZW1fbGlua3MYCSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRh",
				"dHlwZXMuTGlua3MSOQoRa2V5ZWRfb2JqZWN0X2xpbmsYCiABKAsyHi5pbjhk",
				"ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua0IdqgIaSW44RGV2ZWxvcG1lbnQu",
				"UmVwb3J0cy5EdG9iBnByb3RvMw=="));

			// The property-name array binds to the message's fields by position, so reordering or
			// dropping a name attaches reflection accessors to the wrong field.
			descriptor = FileDescriptor.FromGeneratedCode(
				descriptorData,
				new FileDescriptor[]
				{
					Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor,
					Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor,
					SolreTro.DataTypes.LinkReflection.Descriptor,
					SolreTro.DataTypes.LinksReflection.Descriptor
				},
				new GeneratedClrTypeInfo(null, null, new GeneratedClrTypeInfo[]
				{
					new GeneratedClrTypeInfo(
						typeof(ReportSectionItem),
						ReportSectionItem.Parser,
						new string[] { "CreatedDate", "CustomIconUri", "DetailDescription", "DisplayDescription", "Format", "Id", "IsDeleted", "ReportSectionDetailLinks", "SectionItemLinks", "KeyedObjectLink" },
						null,
						null,
						null,
						null)
				}));
		}
	}
}
