/*
 * Attribute holding two relationship types, one for each object, and a flag saying whether they
 * are locked.
 */
using System;

namespace SolreTro.DataTypes.Annotations
{
    public class RelationshipAttribute : Attribute
    {
        public RelationshipType RelationshipTypeObject1 { get; set; }

        public RelationshipType RelationshipTypeObject2 { get; set; }

        public bool RelationshipTypesLocked { get; set; }
    }
}
