/*
 * Abstraction of the platform data context. It exposes one extended set for each of seven platform
 * model entities and is disposable, so callers release the context when they are done with it.
 */
#region

using SolreTro.Data;

#endregion

namespace SolreTro.Platform.Data
{
    using SolreTro.Platform.Model;
    using System;

    public interface IPlatformContext : IDisposable
    {
        IExtendedDbSet<ConfigurationPackage> ConfigurationPackages { get; set; }

        IExtendedDbSet<Enterprise> Enterprises { get; set; }

        IExtendedDbSet<Metadata> Metadatas { get; set; }

        IExtendedDbSet<Node> Nodes { get; set; }

        IExtendedDbSet<Platform> Platforms { get; set; }

        IExtendedDbSet<Project> Projects { get; set; }

        IExtendedDbSet<User> Users { get; set; }
    }
}
