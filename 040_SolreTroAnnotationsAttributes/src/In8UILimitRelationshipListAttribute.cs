/*
 * Attribute holding one integer limit, zero unless set by name.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
    public class In8UILimitRelationshipListAttribute: Attribute
    {
        public Int32 MaxNumberAllowedInList { get;set; }
    }
}
