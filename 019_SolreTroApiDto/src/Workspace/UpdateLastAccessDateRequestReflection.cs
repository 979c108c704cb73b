using System;
using System.Diagnostics.CodeAnalysis;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace SolreTro.Api.Dto.Workspace {
    /// <summary>Holder for reflection information for UpdateLastAccessDateRequest.</summary>
    public static class UpdateLastAccessDateRequestReflection {

        #region Descriptor
        /// <summary>File descriptor for UpdateLastAccessDateRequest.</summary>
        public static pbr::FileDescriptor Descriptor { get; } = pbr::FileDescriptor.FromGeneratedCode(
            Convert.FromBase64String(
                  "CiFVcGRhdGVMYXN0QWNjZXNzRGF0ZVJlcXVlc3QucHJvdG8SIGluOGRldmVs"
                + "b3BtZW50LmFwaS5kdG8ud29ya3NwYWNlGh5nb29nbGUvcHJvdG9idWYvd3Jh"
                + "cHBlcnMucHJvdG8aH2dvb2dsZS9wcm90b2J1Zi9UaW1lc3RhbXAucHJvdG8i"
                + "hwEKG1VwZGF0ZUxhc3RBY2Nlc3NEYXRlUmVxdWVzdBIyCgx3b3Jrc3BhY2Vf"
                + "aWQYASABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSNAoQbGFz"
                + "dF9hY2Nlc3NfZGF0ZRgCIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3Rh"
                + "bXBCI6oCIEluOERldmVsb3BtZW50LkFwaS5EdG8uV29ya3NwYWNlYgZwcm90"
                + "bzM="),
            new pbr::FileDescriptor[] { WrappersReflection.Descriptor, TimestampReflection.Descriptor },
            new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
                new pbr::GeneratedClrTypeInfo(typeof(UpdateLastAccessDateRequest), UpdateLastAccessDateRequest.Parser, new[] { "WorkspaceId", "LastAccessDate" }, null, null, null, null)
            }));
        #endregion
    }
}
