/*
 * Builds one feature tree entry: a named node with a dot-joined path, a license status and child
 * nodes. A node counts as a parent whenever it has at least one child and as a leaf otherwise. The
 * display text appends a status label to leaf names, and inverse leaves are rendered as blocked or
 * available features.
 */
using System.Collections.Generic;
using SolreTro.Licensing.Properties;

namespace SolreTro.Licensing
{
    public class FeatureNode
    {
        public FeatureNode()
        {
            // Children starts as an empty list, so a fresh node is a leaf until children are
            // added.
            Children = new List<FeatureNode>();
        }

        public string Name { get; set; }
        public string DotPath { get; set; }
        public FeatureStatus Status { get; set; }
        public List<FeatureNode> Children { get; set; }
        public bool IsSelectedInLicense { get; set; }
        public bool IsInverse { get; set; }
        /// <summary>
        /// A null Children list also counts as a leaf, so a node whose list was set to null still
        /// reports IsLeafNode.
        /// </summary>
        public bool IsParentNode => Children != null && Children.Count > 0;
        public bool IsLeafNode => !IsParentNode;
        public string DisplayNameWithStatus
        {
            get
            {
                // Parent nodes show only their bare name, without any status label.
                if (IsParentNode)
                {
                    return Name;
                }

                string statusSuffix;
                if (IsInverse)
                {
                    // For a name such as "Disable All Export", the prefix is removed and the
                    // features suffix resource is appended to "Export". A name that does not start
                    // with "Disable" is used unchanged.
                    string baseName = Name.StartsWith("Disable") ? Name.Replace("Disable All ", "").Trim() + Resources.FeaturesSuffix : Name;
                    // Inverse leaves have only two labels: blocked when the license disabled them,
                    // and available for every other status.
                    string blockedLabel = Status == FeatureStatus.DisabledByLicense
                        ? Resources.FeatureStatusBlockedByLicense
                        : Resources.FeatureStatusAvailable;

                    return baseName + " - " + blockedLabel;
                }

                // Any status outside the four listed cases falls through to the unknown label.
                statusSuffix = Status switch
                {
                    FeatureStatus.Enabled => Resources.FeatureStatusAvailable,
                    FeatureStatus.DisabledByLicense => Resources.FeatureStatusRestricted,
                    FeatureStatus.NotLicensed => Resources.FeatureStatusNotLicensed,
                    FeatureStatus.Orphan => Resources.FeatureStatusOrphaned,
                    _ => Resources.FeatureStatusUnknown
                };

                return Name + " - " + statusSuffix;
            }
        }
    }
}
