/*
 * Holds an optional node identifier from the PlatformNode section; null when unset.
 */
using System;

namespace SolreTro.Configuration
{
    public class PlatformNodeOptions
    {
        public const string SectionName = "PlatformNode";

        public Guid? Id { get; set; }
    }
}
