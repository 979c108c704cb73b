/*
 * Turns domain objects, or plain label and property dictionaries, into parameterised Cypher
 * statements that create, match, merge, update and delete nodes and relationships. The
 * object-based methods read an instance's properties through reflection and keep only logical
 * primitives, or only the [Key] ones among them when a node is matched. They flatten any
 * extended-properties dictionary and turn the resulting name-to-value map into backtick-quoted
 * entries such as `Name`: $p0, with a matching parameter dictionary. One statement often combines
 * several such maps, so each builder takes a start index: the p-numbers then continue, and the
 * partial parameter dictionaries can be merged with Add without key clashes. Labels come from the
 * node type minus LabelsToExclude, and relationship syntax takes its type and arrow direction from
 * the source property.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Text;
using System.Linq;
using System.Text.RegularExpressions;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.Reflection;
using System.Runtime.InteropServices;

namespace SolreTro.Linq.Neo4jProvider.Infrastructure
{

    /// <summary>
    /// Generates Cypher statements from input objects. Uses object attributes to decide relevant facets to include in statement construction. 
    /// </summary>
    public class CypherGenerator
    {
        /// <summary>
        /// Variable name for the main node when callers pass none. Several statements also write n0
        /// literally (RemoveStatement and the object-based MergeRelationshipStatement), so a change
        /// here must be matched there.
        /// </summary>
        private const string DefaultNodeVariableName = "n0";
        /// <summary>
        /// Variable for the relationship built by BuildRelationshipSyntax in the object-based
        /// methods. AdjacentStatement refers to it literally as r1 in its WHERE clause.
        /// </summary>
        private const string DefaultRelationshipVariableName = "r1";

        /// <summary>
        /// Labels dropped from every type-derived label list (GetLabels, GetPropertyLabels). The
        /// getter always returns this same collection, so entries added after construction also
        /// affect later statements.
        /// </summary>
        public ICollection<string> LabelsToExclude { get; } = new Collection<string>();

        public CypherGenerator(ICollection<string> labelsToExclude)
        {
            // Copies the given labels one by one; a null collection makes the foreach throw.
            foreach (var item in labelsToExclude)
            {
                LabelsToExclude.Add(item);
            }
        }
        /// <summary>
        /// Builds a property map with parameters from the specified property to value map.
        /// </summary>
        /// <param name="propertyValueMap">Property names and their values, null for an empty result.</param>
        /// <param name="parameterMap">Resulting parameter map used in the build results.</param>
        /// <param name="propertyStartIndex">Starting index for generating parameter names.</param>
        /// <returns>The property map including its surrounding brackets.</returns>
        public static string BuildPropertyMapWithParameters(IDictionary<string, object> propertyValueMap, out IDictionary<string, object> parameterMap, int propertyStartIndex = 0)
        {
            // Returns an empty string, not "{}", when propertyValueMap is null, so a caller
            // embedding the result gets an empty slot, e.g. -[r1:HAS ]-> in
            // BuildRelationshipSyntax.
            StringBuilder sb = new StringBuilder();
            parameterMap = new Dictionary<string, object>();
            int j = propertyStartIndex;
            if (propertyValueMap != null)
            {
                sb.Append("{");
                foreach (var item in propertyValueMap)
                {
                    // A comma precedes every entry but the first, and the first is recognised by j
                    // still being at the start index.
                    if (j != propertyStartIndex)
                        sb.Append(", ");
                    // Example: two entries A and B with propertyStartIndex 3 give {`A`: $p3, `B`:
                    // $p4} and parameters p3 and p4. Keys are written as given, not mapped to
                    // persisted names.
                    string parameterName = $"p{j}";
                    // Add parameter!
                    parameterMap.Add(parameterName, item.Value.ConvertToNeo4jValue_Raw());
                    sb.Append(BuildPropertyWithParameter(item.Key, parameterName));
                    j++;
                }
                sb.Append("}");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Wraps already built entries in braces with a bare comma separator. For example, [`Id`:
        /// $p0, `Name`: $p1] gives {`Id`: $p0,`Name`: $p1}, and an empty list gives {}.
        /// </summary>
        public static string BuildParameterMap(IList<string> parameterFormatters)
        {
            return "{" + String.Join(",", parameterFormatters) + "}";
        }

        public static string BuildRelationshipSyntax(string relationshipVariableName, object sourceItem, string propertyName)
        {
            // Shorthand for a relationship with no property map; the discarded parameter map is
            // empty.
            return BuildRelationshipSyntax(relationshipVariableName, sourceItem, propertyName, null, out _);
        }

        public static string BuildRelationshipSyntax(string relationshipVariableName, object sourceItem, string propertyName, IDictionary<string, object> properties, out IDictionary<string, object> parameterMap, int propertyStartIndex = 0)
        {
            // The relationship type and the arrow direction both come from the named property on
            // sourceItem, not from that property's value.
            string relationshipName = sourceItem.GetRelationshipName(propertyName);
            RelationshipDirection direction = TypeSystem.GetRelationshipDirection(sourceItem, propertyName);
            // Parameters for the relationship's own properties are numbered from
            // propertyStartIndex, so they can be merged with the node parameters of the same
            // statement.
            string propertyMap = BuildPropertyMapWithParameters(properties, out parameterMap, propertyStartIndex);
            // Stays empty if the direction is none of the three handled values.
            string relationshipSyntax = string.Empty;
            switch (direction)
            {
                case RelationshipDirection.Forward:
                    // Forward points away from the source node. With name OWNS, variable r1 and
                    // one property at index 2 this gives -[r1:OWNS {`Since`: $p2}]->.
                    relationshipSyntax = $"-[{relationshipVariableName}:{relationshipName} {propertyMap}]->";
                    break;
                case RelationshipDirection.Backward:
                    // Backward: the arrow points at the source node.
                    relationshipSyntax = $"<-[{relationshipVariableName}:{relationshipName} {propertyMap}]-";
                    break;
                case RelationshipDirection.Either:
                    // Either: with no arrowhead, the pattern matches relationships in both
                    // directions.
                    relationshipSyntax = $"-[{relationshipVariableName}:{relationshipName} {propertyMap}]-";
                    break;
            }
            return relationshipSyntax;
        }
        /// <summary>
        /// Creates a statement for adding a new node with its relationships.
        /// </summary>
        public CypherStatement CreateStatement(object itemToCreate)
        {
            // Throws at once for null, before any reflection runs.
            if (itemToCreate == null) throw new ArgumentNullException(nameof(itemToCreate));
            
            var properties = itemToCreate.GetProperties();
            IDictionary<string, object> parameterMap;
            IList<string> propertyFormatters;
            // Includes every logical primitive property, not only keys, plus a
            // Metadata.FullTypeName entry holding the assembly-qualified type name. All of them
            // are numbered from p0.
            BuildPropertyMapWithParameters(itemToCreate, properties, out parameterMap, out propertyFormatters, true, false);
            Type nodeType = GetNodeType(itemToCreate);
            // Several labels are chained with colons, e.g. Person:Employee, after LabelsToExclude
            // entries are removed.
            string label = String.Join(":", nodeType.GetLabels(LabelsToExclude));
            // The tripled braces emit one literal brace around the entries, giving e.g. CREATE
            // (n0:Person {`Name`: $p0, `Metadata.FullTypeName`: $p1}). Relationships are built
            // separately by CreateRelationshipStatements.
            string queryString = $"CREATE ({DefaultNodeVariableName}:{label} {{{String.Join(", ", propertyFormatters)}}})";
            CypherStatement statement = new CypherStatement
            {
                Statement = queryString,
                Parameters = parameterMap
            };
            return statement;
        }
        /// <summary>
        /// Creates a statement for adding a node
        /// </summary>
        public CypherStatement CreateStatement(string rootVariableName, ICollection<string> labels, IDictionary<string, object> properties)
        {
            // Only the variable name is checked. properties must not be null, because the helper
            // enumerates its keys.
            if (String.IsNullOrWhiteSpace(rootVariableName)) throw new ArgumentNullException(nameof(rootVariableName));

            IDictionary<string, object> parameterMap;
            IList<string> propertyFormatters;
            BuildPropertyMapWithParameters(properties, out parameterMap, out propertyFormatters);
            // Dictionary keys become property names unchanged, e.g. labels [A, B] and {X: 1} give
            // CREATE (v:A:B {`X`: $p0}).
            string queryString = $"CREATE ({rootVariableName}:{String.Join(":", labels)} {{{String.Join(", ", propertyFormatters)}}})";
            CypherStatement statement = new CypherStatement
            {
                Statement = queryString,
                Parameters = parameterMap
            };
            return statement;
        }
        public CypherStatement MergeByKeyStatement(string rootVariableName, ICollection<string> labels, string keyPropertyName, IDictionary<string, object> properties)
        {
            if (string.IsNullOrWhiteSpace(rootVariableName)) throw new ArgumentNullException(nameof(rootVariableName));
            // An empty label list is also rejected with ArgumentNullException, since MERGE below
            // needs one label to match on.
            if (labels == null || labels.Count == 0) throw new ArgumentNullException(nameof(labels));
            if (string.IsNullOrWhiteSpace(keyPropertyName)) throw new ArgumentNullException(nameof(keyPropertyName));
            if (properties == null) throw new ArgumentNullException(nameof(properties));

            // The key must be present with a non-null value. It becomes the separate $mergeKey
            // parameter, so MERGE finds or creates the node by key alone.
            if (!properties.TryGetValue(keyPropertyName, out object keyValue) || keyValue == null)
            {
                throw new ArgumentException($"The properties must include key '{keyPropertyName}'.", nameof(properties));
            }

            IDictionary<string, object> parameterMap;
            IList<string> propertyFormatters;
            // The key also stays in properties, so the SET += below writes it again under its own
            // p-parameter.
            BuildPropertyMapWithParameters(properties, out parameterMap, out propertyFormatters);

            // MERGE matches on one label: IKeyedObjectBase when the list contains it (ordinal
            // comparison), otherwise the first label in enumeration order. The first SET then adds
            // all labels, so an existing node found by key gains any it lacks.
            string mergeLabel = labels.Contains("IKeyedObjectBase", StringComparer.Ordinal)
                ? "IKeyedObjectBase"
                : labels.First();

            // Example: variable n, labels [Doc, IKeyedObjectBase], key Id and properties {Id,
            // Title} give MERGE (n:IKeyedObjectBase {`Id`: $mergeKey}) SET n:Doc:IKeyedObjectBase
            // SET n += {`Id`: $p0, `Title`: $p1}. The += keeps stored properties that are not in
            // the map.
            string queryString =
                $"MERGE ({rootVariableName}:{mergeLabel} {{`{keyPropertyName}`: $mergeKey}}) " +
                $"SET {rootVariableName}:{String.Join(":", labels)} " +
                $"SET {rootVariableName} += {{{String.Join(", ", propertyFormatters)}}}";

            // Added after the p-parameters, whose names can never be mergeKey.
            parameterMap.Add("mergeKey", keyValue.ConvertToNeo4jValue_Raw());
            CypherStatement statement = new CypherStatement
            {
                Statement = queryString,
                Parameters = parameterMap
            };
            return statement;
        }

        public CypherStatement MatchProjectOfModel(Guid modelId, string modelIdPropertyName, string baseObjectTypeName, string projectTypeName)
        {
            // Guid.Empty is treated like a missing id and rejected with ArgumentNullException.
            if (modelId == Guid.Empty) throw new ArgumentNullException(nameof(modelId));
            if (string.IsNullOrWhiteSpace(modelIdPropertyName)) throw new ArgumentNullException(nameof(modelIdPropertyName));
            if (string.IsNullOrWhiteSpace(baseObjectTypeName)) throw new ArgumentNullException(nameof(baseObjectTypeName));
            if (string.IsNullOrWhiteSpace(projectTypeName)) throw new ArgumentNullException(nameof(projectTypeName));

            // Second node variable; n1 is the project node.
            var projectNodeName = "n1";
            // The model node is found by its id property via $p0 and the project node by both
            // labels. shortestPath over incoming relationships of any type and length requires a
            // chain leading from the project node to the model node. The whole project node is
            // returned.
            string queryString = $"MATCH ({DefaultNodeVariableName}:{baseObjectTypeName} {{{BuildPropertyWithParameter(modelIdPropertyName, "p0")}}})," +
                $"({projectNodeName}:{projectTypeName}:{baseObjectTypeName}), p=shortestPath(({DefaultNodeVariableName})<-[*]-({projectNodeName})) " +
                $"RETURN {projectNodeName}";
            var parameters = new Dictionary<string, object>
            {
                { "p0", modelId.ConvertToNeo4jValue_Raw() }
            };
            CypherStatement statement = new CypherStatement
            {
                Statement = queryString,
                Parameters = parameters
            };
            return statement;
        }

        public CypherStatement GetProjectIdOfModel(Guid modelId, string modelIdPropertyName, string baseObjectTypeName, string projectTypeName)
        {
            if (modelId == Guid.Empty) throw new ArgumentNullException(nameof(modelId));
            if (string.IsNullOrWhiteSpace(modelIdPropertyName)) throw new ArgumentNullException(nameof(modelIdPropertyName));
            if (string.IsNullOrWhiteSpace(baseObjectTypeName)) throw new ArgumentNullException(nameof(baseObjectTypeName));
            if (string.IsNullOrWhiteSpace(projectTypeName)) throw new ArgumentNullException(nameof(projectTypeName));

            var projectNodeName = "n1";
            // Same pattern as MatchProjectOfModel, but only the project node's Id property is
            // returned.
            string queryString = $"MATCH ({DefaultNodeVariableName}:{baseObjectTypeName} {{{BuildPropertyWithParameter(modelIdPropertyName, "p0")}}})," +
                $"({projectNodeName}:{projectTypeName}:{baseObjectTypeName}), p=shortestPath(({DefaultNodeVariableName})<-[*]-({projectNodeName})) " +
                $"RETURN {projectNodeName}.Id";
            var parameters = new Dictionary<string, object>
            {
                { "p0", modelId.ConvertToNeo4jValue_Raw() }
            };
            CypherStatement statement = new CypherStatement
            {
                Statement = queryString,
                Parameters = parameters
            };
            return statement;
        }

        public CypherStatement Match(ICollection<string> labels, IDictionary<string, object> propertyKeyValues, string createObjectEventTypeName, string updateObjectEventTypeName)
        {
            // Stays empty when no labels are given, so the pattern then matches nodes with any
            // label.
            string labelFormatter = string.Empty;
            // Both event type names must be non-blank.
            if (string.IsNullOrWhiteSpace(createObjectEventTypeName)) throw new ArgumentNullException(nameof(createObjectEventTypeName));
            if (string.IsNullOrWhiteSpace(updateObjectEventTypeName)) throw new ArgumentNullException(nameof(updateObjectEventTypeName));

            IDictionary<string, object> parameterMap;

            // Null propertyKeyValues yields an empty string rather than {}, giving MATCH (n0:Label
            // ) RETURN n0, which matches every node with the labels.
            string propertyMap = BuildPropertyMapWithParameters(propertyKeyValues, out parameterMap);
            if (labels != null && labels.Count > 0)
                labelFormatter = ":" + String.Join(":", labels);
            CypherStatement statement = new CypherStatement
            {
                Statement = $"MATCH ({DefaultNodeVariableName}{labelFormatter} {propertyMap}) RETURN {DefaultNodeVariableName}",
                Parameters = parameterMap
            };
            return statement;
        }
        /// <summary>
        /// Crates statements for all the relationships of a given node.
        /// </summary>
        /// <param name="rootItem">Root item</param>
        /// <returns>
        /// CypherStatement[]
        /// </returns>
        public CypherStatement[] CreateRelationshipStatements(object rootItem)
        {
            // Uses n0 as the root variable.
            return CreateRelationshipStatements(rootItem, DefaultNodeVariableName);
        }
        /// <summary>
        /// Crates statements for all the relationships of a given node.
        /// </summary>
        /// <param name="rootItem">Root item</param>
        /// <returns>
        /// CypherStatement[]
        /// </returns>
        public CypherStatement[] CreateRelationshipStatements(object rootItem, string rootItemVariableName)
        {
            // Reflects over all properties of the root item. The private overload turns only the
            // non-logical-primitive ones into relationships.
            PropertyInfo[] properties = rootItem.GetProperties();
            return CreateRelationshipStatements(rootItem, rootItemVariableName, properties);
        }
        /// <summary>
        /// Merges the relationship label on the specified source item. Basically creates the relationship if it does not exist.
        /// </summary>
        /// <param name="parentItem">Root item</param>
        /// <param name="parentItemPropertyName">Property name on thr rootItem representing a child item.</param>
        /// <param name="childItem">Child item</param>
        /// <returns>CypherStatement</returns>
        /// <remarks>
        /// To create a relationship both source (parent item's) node and the target (child item's) node should exist. 
        /// Hence singular (single statement) functionality is provided by this method. 
        /// Handle both source and target nodes individually (create new ones or use existing) then calling this method.
        /// </remarks>
        public CypherStatement MergeRelationshipStatement(object parentItem, string parentItemPropertyName, object childItem, IDictionary<string, object> relationshipProperties)
        {
            // Uses n0 as the parent variable name.
            return MergeRelationshipStatement(parentItem, DefaultNodeVariableName, parentItemPropertyName, childItem, relationshipProperties);
        }
        /// <summary>
        /// Merges the relationship label on the specified source item. Basically creates the relationship if it does not exist.
        /// </summary>
        /// <param name="parentItem">Root item</param>
        /// <param name="parentItemPropertyName">Property name on thr rootItem representing a child item.</param>
        /// <param name="childItem">Child item</param>
        /// <returns>CypherStatement</returns>
        /// <remarks>
        /// To create a relationship both source (parent item's) node and the target (child item's) node should exist. 
        /// Hence singular (single statement) functionality is provided by this method. 
        /// Handle both source and target nodes individually (create new ones or use existing) then calling this method.
        /// </remarks>
        public CypherStatement MergeRelationshipStatement(object parentItem, string parentItemVariableName, string parentItemPropertyName, object childItem, IDictionary<string, object> relationshipProperties)
        {
            if (parentItem == null) throw new ArgumentNullException(nameof(parentItem));
            if (childItem == null) throw new ArgumentNullException(nameof(childItem));
            if (string.IsNullOrWhiteSpace(parentItemVariableName)) throw new ArgumentNullException(nameof(parentItemVariableName));
            // Parent and child are both matched on key properties only: the [Key] logical
            // primitives, or every logical primitive when none carries the attribute. An item with
            // no logical primitive at all makes the helper throw InvalidOperationException.
            PropertyInfo[] parentItemproperties = parentItem.GetProperties();
            IDictionary<string, object> parentItemParameterMap;
            IList<string> parentItemPropertyFormatters;
            BuildPropertyMapWithParameters(parentItem, parentItemproperties, out parentItemParameterMap, out parentItemPropertyFormatters, false, true);
            PropertyInfo[] childItemProperties = childItem.GetProperties();
            IDictionary<string, object> childItemParameterMap;
            IList<string> childItemPropertyFormatters;
            // Child parameters continue after the parent's. For example, a parent with one key
            // uses p0 and the child's key becomes p1.
            BuildPropertyMapWithParameters(childItem, childItemProperties, out childItemParameterMap, out childItemPropertyFormatters, false, true, parentItemParameterMap.Count);

            Type parentItemNodeType = GetNodeType(parentItem);
            string parentItemNodeLabel = String.Join(":", parentItemNodeType.GetLabels(LabelsToExclude));

            Type childItemNodeType = GetNodeType(childItem);
            string childItemNodeLabel = String.Join(":", childItemNodeType.GetLabels(LabelsToExclude));

            string relationshipVariableName = $"{parentItemVariableName}Child";
            IDictionary<string, object> relationParameterMap;
            // The relationship map continues numbering after the parent and child parameters, so
            // all three maps can be merged below with Add.
            string relationshipName = BuildRelationshipSyntax(DefaultRelationshipVariableName, parentItem, parentItemPropertyName, relationshipProperties, out relationParameterMap, parentItemParameterMap.Count + childItemParameterMap.Count);
            // Starts from a copy of the parent map, so the parent dictionary itself is not
            // modified by the Adds below.
            IDictionary<string, object> parameterMap = new Dictionary<string, object>(parentItemParameterMap);
            foreach (var item in childItemParameterMap)
            {
                parameterMap.Add(item);
            }
            foreach (var item in relationParameterMap)
            {
                parameterMap.Add(item);
            }
            // The node variables are written as n0 and n1 here. MERGE creates the relationship
            // only when no matching one exists between the two matched nodes. If either MATCH
            // finds nothing, no row reaches MERGE and nothing is created.
            string queryString = $"MATCH (n0:{parentItemNodeLabel} {{{String.Join(", ", parentItemPropertyFormatters)}}})"
                + $" MATCH (n1:{childItemNodeLabel} {{{String.Join(", ", childItemPropertyFormatters)}}})"
                + $" MERGE (n0){relationshipName}(n1)";
            CypherStatement statement = new CypherStatement
            {
                Statement = queryString,
                Parameters = parameterMap
            };
            return statement;
        }
        /// <summary>
        /// Merges the relationship label on the specified source item. Basically creates the relationship if it does not exist.
        /// </summary>
        /// <param name="rootNodeName">Name of the root node in the statement.</param>
        /// <returns>CypherStatement</returns>
        public CypherStatement MergeRelationshipStatement(
            string relationshipLabel,
            string rootNodeName,
            ICollection<string> rootNodeLabels,
            IDictionary<string, object> rootItemNodeProperties,
            string childNodeName,
            ICollection<string> childNodeLabels,
            IDictionary<string, object> childItemNodeProperties,
            IDictionary<string, object> relationshipProperties,
            bool deleteExistingRelation = false)
        {
            // Node label collections may be empty but not null, and relationshipLabel must be
            // non-blank.
            ArgumentNullException.ThrowIfNull(rootNodeLabels);
            ArgumentNullException.ThrowIfNull(childNodeLabels);
            ArgumentException.ThrowIfNullOrWhiteSpace(relationshipLabel);

            string labelsJoined = String.Join(":", rootNodeLabels);
            string childLabelsJoined = String.Join(":", childNodeLabels);
            string deleteStatementFormatter = string.Empty;
            // Variable for the old relationships removed when deleteExistingRelation is set, kept
            // distinct from r0, the merged relationship.
            string relationshipDeclaration = "d0";
            string nodeVariableName = rootNodeName;
            string childNodeVariableName = childNodeName;

            IDictionary<string, object> parameterMap;
            IList<string> propertyFormatters;
            // The root property dictionary must not be null, since its keys are enumerated; its
            // entries are numbered from p0.
            BuildPropertyMapWithParameters(rootItemNodeProperties, out parameterMap, out propertyFormatters);

            IDictionary<string, object> childParameterMap;
            IList<string> childPropertyFormatters;
            // Child entries continue at the root count, e.g. root {Id} gives p0 and child {Id}
            // gives p1.
            BuildPropertyMapWithParameters(childItemNodeProperties, out childParameterMap, out childPropertyFormatters, propertyFormatters.Count);

            string rootNodeWithProperties = BuildNodeWithParameterMap(nodeVariableName, rootNodeLabels, propertyFormatters);
            string childNodeWithProperties = BuildNodeWithParameterMap(childNodeVariableName, childNodeLabels, childPropertyFormatters);

            // Relationship properties continue after both node maps. A null dictionary gives an
            // empty string and no parameters.
            string relationshipPropertiesMap = BuildPropertyMapWithParameters(relationshipProperties, out IDictionary<string, object> relationshipParamMap, propertyFormatters.Count + childPropertyFormatters.Count);

            // Removes every outgoing relationship of this label from the root node, to any target,
            // before the new one is merged. OPTIONAL MATCH keeps the row alive when there is none,
            // and WITH carries only the root variable forward to the child MATCH.
            if (deleteExistingRelation)
            {
                deleteStatementFormatter = $" OPTIONAL MATCH ({nodeVariableName})-[{relationshipDeclaration}:{relationshipLabel}]->() " +
                    $" DELETE {relationshipDeclaration} WITH {nodeVariableName}";
            }
            foreach (var keyValue in relationshipParamMap)
            {
                parameterMap.Add(keyValue.Key, keyValue.Value);
            }
            // Without deletion and relationship properties this reads MATCH (a:Doc {`Id`: $p0})
            // MATCH (b:Tag {`Id`: $p1}) MERGE (a)-[r0:HAS]->(b), with spacing aside.
            string queryString = $"MATCH {rootNodeWithProperties} {deleteStatementFormatter} " +
                $"MATCH {childNodeWithProperties} " +
                $"MERGE ({nodeVariableName})-[r0:{relationshipLabel}]->({childNodeVariableName}) ";
            // Relationship properties are applied both when the relationship is created and when
            // it already exists, so given values overwrite stored ones while += keeps the others.
            if (relationshipParamMap.Any())
            {
                List<string> setStatements = new()
                {
                    $"r0 += {relationshipPropertiesMap}"
                };

                queryString += $"ON CREATE SET " + string.Join(',', setStatements) + " ON MATCH SET " + string.Join(',', setStatements);
            }
            // Root and relationship parameters are already in parameterMap. The child parameters
            // added next carry the numbers between those two ranges, so no key repeats.
            CypherStatement statement = new CypherStatement
            {
                Statement = queryString,
                Parameters = parameterMap
            };
            // Add child parameters onto new statement parameter map
            foreach (var keyValue in childParameterMap)
            {
                statement.Parameters.Add(keyValue.Key, keyValue.Value);
            }

            return statement;
        }

        /// <summary>
        /// Creates a statement for removing an existing (purposefully created) object which includes its relationships.
        /// </summary>
        /// <param name="itemToRemove">Existing item!</param>
        /// <returns>
        /// CypherStatement
        /// </returns>
        public CypherStatement RemoveStatement(object itemToRemove)
        {
            if (itemToRemove == null) throw new ArgumentNullException(nameof(itemToRemove));

            var properties = itemToRemove.GetProperties();
            // Matches on every logical primitive property value, not only keys, and leaves out the
            // type-name entry. A node that differs in any of these stored values is not deleted.
            var keyNodeWithPropertiesStatement = BuildNodeWithParameterMap(DefaultNodeVariableName, itemToRemove, properties, false, out IDictionary<string, object> parameterMap);
            // DETACH DELETE also removes all relationships of the node. The n0 here must equal
            // DefaultNodeVariableName, which names the node in the pattern.
            string queryString = "MATCH " + keyNodeWithPropertiesStatement + " DETACH DELETE n0";
            // Create parameters
            CypherStatement statement = new CypherStatement
            {
                Statement = queryString,
                Parameters = parameterMap
            };
            return statement;
        }
        /// <summary>
        /// Creates a statement for removing an existing (purposefully created) object which includes its relationships.
        /// </summary>
        /// <param name="itemKeyValue">Key property of item to remove</param>
        /// <returns>
        /// CypherStatement
        /// </returns>
        public CypherStatement RemoveStatement(string variableName, ICollection<string> labels, IDictionary<string, object> itemKeyValue)
        {
            var keyProperty = itemKeyValue.GetProperties();
            IDictionary<string, object> parameterMap;
            IList<string> propertyFormatters;
            // The key dictionary's keys are used as property names unchanged and numbered from p0.
            BuildPropertyMapWithParameters(itemKeyValue, out parameterMap, out propertyFormatters);
            string nodeFormatter = BuildNodeWithParameterMap(variableName, labels, propertyFormatters);

            // Every node with these labels whose properties equal all given values is removed
            // together with its relationships.
            string queryString = $"MATCH {nodeFormatter} " +
                $"DETACH DELETE {variableName}";
            CypherStatement statement = new CypherStatement
            {
                Statement = queryString,
                Parameters = parameterMap
            };
            return statement;
        }
        /// <summary>
        /// Removes a given relationship of its specified label between the specified source item and its destination item.
        /// </summary>
        /// <param name="parentItem">Source node</param>
        /// <param name="parentItemPropertyName">Property name on the source node representing a child node</param>
        /// <param name="childItem">Destination node</param>
        /// <returns>
        /// CypherStatement
        /// </returns>
        public CypherStatement RemoveRelationshipStatement(object parentItem, string parentItemPropertyName, object childItem)
        {
            return RemoveRelationshipStatement(parentItem, DefaultNodeVariableName, parentItemPropertyName, childItem);
        }
        /// <summary>
        /// Removes a given relationship of its specified label between the specified source item and its destination item.
        /// </summary>
        /// <param name="parentItem">Source node</param>
        /// <param name="parentItemVariableName">Source node variable name</param>
        /// <param name="parentItemPropertyName">Property name on the source node representing a child node</param>
        /// <param name="childItem">Destination node</param>
        /// <returns>
        /// CypherStatement
        /// </returns>
        public CypherStatement RemoveRelationshipStatement(object parentItem, string parentItemVariableName, string parentItemPropertyName, object childItem)
        {
            if (parentItem == null) throw new ArgumentNullException(nameof(parentItem));
            if (childItem == null) throw new ArgumentNullException(nameof(childItem));
            if (string.IsNullOrWhiteSpace(parentItemVariableName)) throw new ArgumentNullException(nameof(parentItemVariableName));

            // The child node's variable is derived from the parent's, e.g. n0 gives n0Child.
            string relationshipVariableName = $"{parentItemVariableName}Child";
            var parentItemProperties = parentItem.GetProperties();
            // Both nodes are matched on key properties. Child parameters start at the parent
            // count, so the two maps can be merged below.
            string parentItemKeyNodeFormatter = BuildKeyNodeWithParameterMap(parentItemVariableName, parentItem, parentItemProperties, out var parameterMap, 0);
            var childItemProperties = childItem.GetProperties();
            string childItemKeyNodeFormatter = BuildKeyNodeWithParameterMap(relationshipVariableName, childItem, childItemProperties, out var childParameterMap, parameterMap.Count);
            // With no properties in the relationship pattern, any relationship of that type and
            // direction between the two nodes matches.
            string relationshipName = BuildRelationshipSyntax(DefaultRelationshipVariableName, parentItem, parentItemPropertyName);
            // Only the relationship is deleted; both nodes stay. The direction follows the one
            // the property declares.
            string deleteStatement = $"MATCH {parentItemKeyNodeFormatter}{relationshipName}{childItemKeyNodeFormatter} DELETE {DefaultRelationshipVariableName}";
            CypherStatement statement = new CypherStatement
            {
                Statement = deleteStatement,
                Parameters = parameterMap
            };
            // Add child parameters to the parent parameters
            foreach (var item in childParameterMap)
            {
                statement.Parameters.Add(item);
            }
            return statement;
        }
        /// <summary>
        /// Removes a given relationship of its specified label between the specified source item and its destination item.
        /// </summary>
        /// <returns>
        /// CypherStatement
        /// </returns>
        public CypherStatement RemoveRelationshipStatement(
            string relationshipLabel,
            string rootNodeName,
            ICollection<string> rootNodeLabels,
            IDictionary<string, object> rootItemNodeProperties,
            string childNodeName,
            ICollection<string> childNodeLabels,
            IDictionary<string, object> childItemNodeProperties)
        {

            // Null label collections and a blank relationship label are rejected before any
            // building.
            if (rootNodeLabels == null) throw new ArgumentNullException(nameof(rootNodeLabels));
            if (childNodeLabels == null) throw new ArgumentNullException(nameof(childNodeLabels));
            if (string.IsNullOrWhiteSpace(relationshipLabel)) throw new ArgumentNullException(nameof(relationshipLabel));

            string labelsJoined = String.Join(":", rootNodeLabels);
            string childLabelsJoined = String.Join(":", childNodeLabels);
            string deleteStatementFormatter = string.Empty;
            string relationshipDeclaration = "d0";
            string nodeVariableName = rootNodeName;
            string childNodeVariableName = childNodeName;

            IDictionary<string, object> parameterMap;
            IList<string> propertyFormatters;
            BuildPropertyMapWithParameters(rootItemNodeProperties, out parameterMap, out propertyFormatters);

            IDictionary<string, object> childParameterMap;
            IList<string> childPropertyFormatters;
            // Child entries continue numbering after the root entries, e.g. root p0 and child p1.
            BuildPropertyMapWithParameters(childItemNodeProperties, out childParameterMap, out childPropertyFormatters, propertyFormatters.Count);
            string rootNodeWithProperties = BuildNodeWithParameterMap(nodeVariableName, rootNodeLabels, propertyFormatters);
            string childNodeWithProperties = BuildNodeWithParameterMap(childNodeVariableName, childNodeLabels, childPropertyFormatters);

            // Deletes only relationships of this label that point from root to child; both nodes
            // remain. Empty property dictionaries give {} patterns, which match any node with the
            // labels.
            CypherStatement statement = new CypherStatement
            {
                Statement = $"MATCH {rootNodeWithProperties}-[{relationshipDeclaration}:{relationshipLabel}]->{childNodeWithProperties} DELETE {relationshipDeclaration}",
                Parameters = parameterMap
            };
            // Add child parameters onto new statement parameter map
            foreach (var keyValue in childParameterMap)
            {
                statement.Parameters.Add(keyValue.Key, keyValue.Value);
            }

            return statement;
        }
        public CypherStatement AddLabelsStatement(object itemToUpdate, IList<string> labelsToAdd)
        {
            if (itemToUpdate == null) throw new ArgumentNullException(nameof(itemToUpdate));

            var properties = itemToUpdate.GetProperties();
            // Key properties are found through the most derived KeyAttribute. When there are none,
            // all properties are passed on and the helper picks the logical primitives among them.
            var identifierProperties = properties.Where((item) => { return item.GetMostDerivedCustomAttribute<KeyAttribute>() != null; }).ToArray();

            if (identifierProperties.Length == 0)
                identifierProperties = properties;

            // The helper filters again for logical primitives and [Key]; parameters start at p0.
            string keyNodeWithPropertiesStatement = BuildKeyNodeWithParameterMap(DefaultNodeVariableName, itemToUpdate, identifierProperties, out var parameterMap, 0);
            // SET n0:A:B adds the labels; labels the node already has stay unchanged.
            string queryString = "MATCH " + keyNodeWithPropertiesStatement + $" SET {DefaultNodeVariableName}:{String.Join(":", labelsToAdd)}";
            // Create parameters
            CypherStatement statement = new CypherStatement
            {
                Statement = queryString,
                Parameters = parameterMap
            };

            return statement;
        }
        public CypherStatement AddLabelsStatement(string variableName, ICollection<string> labels, IDictionary<string, object> itemKeyValue, IList<string> labelsToAdd)
        {
            if (itemKeyValue == null) throw new ArgumentNullException(nameof(itemKeyValue));

            IDictionary<string, object> parameterMap;
            IList<string> propertyFormatters;
            // Matches by the given key values, whose keys are used as property names unchanged.
            BuildPropertyMapWithParameters(itemKeyValue, out parameterMap, out propertyFormatters);
            string nodeFormatter = BuildNodeWithParameterMap(variableName, labels, propertyFormatters);

            // Example: variable v, labels [Doc], key {Id} and labelsToAdd [Archived] give MATCH
            // (v:Doc {`Id`: $p0}) SET v:Archived.
            string queryString = $"MATCH {nodeFormatter} " +
                $"SET {variableName}:{String.Join(":", labelsToAdd)}";
            CypherStatement statement = new CypherStatement
            {
                Statement = queryString,
                Parameters = parameterMap
            };
            return statement;
        }
        public CypherStatement UpdateStatement(object itemToUpdate, IList<string> propertyNamesToUpdate)
        {
            if (itemToUpdate == null) throw new ArgumentNullException(nameof(itemToUpdate));

            var properties = itemToUpdate.GetProperties();
            // Names are compared with the CLR property names using the list's Contains, so
            // persisted names are not consulted. Names that match no property are ignored.
            var propertiesToUpdate = properties.Where((item) => { return propertyNamesToUpdate.Contains(item.Name); }).ToArray();
            var identifierProperties = properties.Where((item) => { return item.GetMostDerivedCustomAttribute<KeyAttribute>() != null; }).ToArray();

            // Without any [Key] property, the node is matched on all of its logical primitive
            // values.
            if (identifierProperties.Length == 0)
                identifierProperties = properties;

            string keyNodeWithPropertiesStatement = BuildKeyNodeWithParameterMap(DefaultNodeVariableName, itemToUpdate, identifierProperties, out var parameterMap, 0);
            // Update parameters are numbered after the key parameters. Non-logical-primitive
            // properties among the chosen ones are left out of the map.
            BuildPropertyMapWithParameters(itemToUpdate, propertiesToUpdate, out var updatePropertyParamMap, out var propertyFormatters, false, false, parameterMap.Count);
            // Example: key Id and update Name give MATCH (n0:Person {`Id`: $p0}) SET n0 +=
            // {`Name`: $p1}, and += leaves other stored properties untouched.
            string queryString = "MATCH " + keyNodeWithPropertiesStatement + $" SET {DefaultNodeVariableName} += {{{String.Join(", ", propertyFormatters)}}}";
            // Create parameters
            CypherStatement statement = new CypherStatement
            {
                Statement = queryString,
                Parameters = parameterMap
            };
            foreach (var item in updatePropertyParamMap)
            {
                statement.Parameters.Add(item);
            }
            return statement;
        }
        public CypherStatement UpdateStatement(string variableName, ICollection<string> labels, IDictionary<string, object> itemKeyValue, IDictionary<string, object> propertiesToUpdate)
        {
            if (itemKeyValue == null) throw new ArgumentNullException(nameof(itemKeyValue));
            if (propertiesToUpdate == null)
                throw new ArgumentNullException(nameof(propertiesToUpdate));

            IDictionary<string, object> parameterMap;
            IList<string> propertyFormatters;
            BuildPropertyMapWithParameters(itemKeyValue, out parameterMap, out propertyFormatters);
            string nodeFormatter = BuildNodeWithParameterMap(variableName, labels, propertyFormatters);

            IDictionary<string, object> updatePropertyParamMap;
            IList<string> changePropertyFormatters;
            // Change entries continue after the key entries, so a property that is both key and
            // updated gets two parameters: the old value for matching and the new one for SET.
            BuildPropertyMapWithParameters(propertiesToUpdate, out updatePropertyParamMap, out changePropertyFormatters, propertyFormatters.Count);
            // An empty propertiesToUpdate gives SET v += {}, which changes no property.
            CypherStatement statement = new CypherStatement
            {
                Statement = $"MATCH {nodeFormatter} " +
                    $"SET {variableName} += {BuildParameterMap(changePropertyFormatters)}",
                Parameters = parameterMap
            };
            foreach (var item in updatePropertyParamMap)
            {
                statement.Parameters.Add(item.Key, item.Value);
            }
            return statement;
        }

        /// <summary>
        /// Creates an adjacent statement
        /// </summary>
        /// <returns>
        /// CypherStatement
        /// </returns>
        public CypherStatement AdjacentStatement(object sourceItem, string propertyName)
        {
            // By default, deleted target nodes and deleted relationships are both excluded.
            return AdjacentStatement(sourceItem, propertyName, false);
        }
        /// <summary>
        /// Creates an adjacent statement
        /// </summary>
        /// <returns>
        /// CypherStatement
        /// </returns>
        public CypherStatement AdjacentStatement(object sourceItem, string propertyName, bool includeDeletedNodes, bool includeDeletedRelationships = false)
        {
            if (sourceItem == null) throw new ArgumentNullException(nameof(sourceItem));

            var sourceProperties = sourceItem.GetProperties();
            // Matching uses the most derived KeyAttribute, falling back to all properties when
            // none is marked.
            var keyProperties = sourceProperties.Where((item) => { return item.GetMostDerivedCustomAttribute<KeyAttribute>() != null; }).ToArray();

            if (keyProperties.Length == 0)
                keyProperties = sourceProperties;

            // The arrow follows the direction declared for propertyName, with r1 as the
            // relationship variable.
            var relationshipStatement = BuildRelationshipSyntax(DefaultRelationshipVariableName, sourceItem, propertyName);
            var targetNodeName = "n0Sibling";
            // Target labels are derived from propertyName on sourceItem, minus LabelsToExclude.
            var labelsJoined = String.Join(":", sourceItem.GetPropertyLabels(propertyName, LabelsToExclude));
            // The source node is matched on the chosen properties' values without the type name,
            // numbered from p0.
            var keyNodeWithPropertiesStatement = BuildNodeWithParameterMap(DefaultNodeVariableName, sourceItem, keyProperties, false, out var parameterMap);

            IList<string> whereStatementStatements = new List<string>();

            // Deleted nodes are recognised by a Deleted label.
            if (!includeDeletedNodes)
                whereStatementStatements.Add($"NOT {targetNodeName}:Deleted");
            // A relationship without an IsDeleted property counts as not deleted, through
            // coalesce.
            if (!includeDeletedRelationships)
                whereStatementStatements.Add("coalesce(r1.IsDeleted, false) = false");

            string whereStatement = string.Empty;
            if (whereStatementStatements.Any())
                whereStatement = $"WHERE {string.Join(" AND ", whereStatementStatements)}";
            // With the defaults this gives MATCH (n0:Person {`Id`: $p0})-[r1:OWNS
            // ]->(n0Sibling:Car)WHERE NOT n0Sibling:Deleted AND coalesce(r1.IsDeleted, false) =
            // false RETURN n0Sibling.
            CypherStatement statement = new CypherStatement
            {
                Statement = $"MATCH {keyNodeWithPropertiesStatement}{relationshipStatement}({targetNodeName}:{labelsJoined}){whereStatement} RETURN {targetNodeName}",
                Parameters = parameterMap
            };
            return statement;
        }
        #region Helper Methods
        /// <summary>
        /// Key filtering is off here, so the caller decides which properties identify the node.
        /// Parameters always start at p0.
        /// </summary>
        public string BuildNodeWithParameterMap(string nodeName, object item, PropertyInfo[] properties, bool includeFullTypeName, out IDictionary<string, object> parameterMap)
        {
            Type nodeType = GetNodeType(item);
            string label = String.Join(":", nodeType.GetLabels(LabelsToExclude));
            IList<string> formatters;
            BuildPropertyMapWithParameters(item, properties, out parameterMap, out formatters, includeFullTypeName, false);
            return $"({nodeName}:{label} {{{String.Join(", ", formatters)}}})";
        }

        /// <summary>
        /// Wraps dictionary-built entries in braces and then in a node pattern.
        /// </summary>
        private static string BuildNodeWithParameterMap(string variableName, ICollection<string> labels, IList<string> propertyFormatters)
        {
            var propertyMap = BuildParameterMap(propertyFormatters);
            var nodeFormatter = BuildNodeWithMap(variableName, labels, propertyMap);
            return nodeFormatter;
        }

        private static string BuildNodeWithMap(string variableName, ICollection<string> labels, string propertyMap)
        {
            // Labels [A, B] give (v:A:B {…}), while null or empty labels give (v {…}).
            string labelFormatter = labels == null || labels.Count == 0 ? string.Empty : ":" + String.Join(":", labels);
            return $"({variableName}{labelFormatter} {propertyMap})";
        }

        /// <summary>
        /// Values are looked up by CLR property name, but persisted names are written. Every
        /// logical primitive property must have an entry, otherwise IndexOutOfRangeException is
        /// thrown. Numbering always starts at p0.
        /// </summary>
        private static string BuildPropertyMapWithParameters(IDictionary<string, object> propertyValueMap, PropertyInfo[] properties, out IDictionary<string, object> parameterMap)
        {
            parameterMap = new Dictionary<string, object>();
            StringBuilder sb = new StringBuilder("{");
            var identifierProperties = properties.Where((propertyInfo) => { return propertyInfo.IsLogicalPrimitive(); }).ToList();
            for (int i = 0; i < identifierProperties.Count; i++)
            {
                if (i != 0)
                    sb.Append(", ");
                PropertyInfo propertyInfo = identifierProperties[i];
                if (!propertyValueMap.TryGetValue(propertyInfo.Name, out var value))
                {
                    throw new IndexOutOfRangeException("The specified property was not found in the property to value map!");
                }
                string parameterName = $"p{i}";
                // Add parameter!
                parameterMap.Add(parameterName, value.ConvertToNeo4jValue_Raw());
                sb.Append(BuildPropertyWithParameter(propertyInfo, parameterName));
            }
            sb.Append("}");
            return sb.ToString();
        }

        private static string BuildPropertyWithParameter(PropertyInfo propertyInfo, string parameterName)
        {
            // The persisted property name is written rather than the CLR name.
            string propertyName = propertyInfo.GetPersistedPropertyName();
            var formatter = BuildPropertyWithParameter(propertyInfo.PropertyType, propertyName, parameterName);
            return formatter;
        }

        private static string BuildPropertyWithParameter(Type propertyType, string propertyName, string parameterName)
        {
            // Only types with TypeCode.Object need checking; every other type code is written
            // directly.
            if (Type.GetTypeCode(propertyType) == TypeCode.Object)
            {
                if (propertyType.IsLogicalPrimitive())
                {
                    return BuildPropertyWithParameter(propertyName, parameterName);
                }
                else
                {
                    // Object properties that are not logical primitives are relationships and
                    // cannot appear in a property map.
                    throw new NotSupportedException("Objects (relationships) are not supported in property map building.");
                }
            }
            else
            {
                return BuildPropertyWithParameter(propertyName, parameterName);
            }
        }

        private static string BuildPropertyWithParameter(string propertyName, string parameterName)
        {
            // Backticks let names contain dots, e.g. Metadata.FullTypeName gives
            // `Metadata.FullTypeName`: $p3.
            return "`" + propertyName + "`: $" + parameterName;
        }

        /// <summary>
        /// Like the public BuildNodeWithParameterMap, but restricted to key properties and given a
        /// start index, so its node can share a statement with another node.
        /// </summary>
        private string BuildKeyNodeWithParameterMap(string nodeName, object item, PropertyInfo[] properties, out IDictionary<string, object> parameterMap, int parameterStartIndex)
        {
            Type nodeType = GetNodeType(item);
            string label = String.Join(":", nodeType.GetLabels(LabelsToExclude));
            IList<string> formatters;
            BuildPropertyMapWithParameters(item, properties, out parameterMap, out formatters, false, true, parameterStartIndex);
            return $"({nodeName}:{label} {{{String.Join(", ", formatters)}}})";
        }
        /// <summary>
        /// Creates relationship statemetns for the specified root item, targeting specified property infos, using the specified node variable name within the statement. 
        /// </summary>
        private CypherStatement[] CreateRelationshipStatements(object rootItem, string rootItemVariableName, PropertyInfo[] properties)
        {
            // Produces one MERGE statement per non-null related object. Each statement numbers its
            // parameters from p0 on its own.
            IList<CypherStatement> statements = new List<CypherStatement>();
            foreach (var item in properties.Where((item) => { return !item.IsLogicalPrimitive(); }))
            {
                // Collection properties yield one relationship per element, while null collections
                // and null elements are skipped.
                if (typeof(System.Collections.IEnumerable).IsAssignableFrom(item.PropertyType))
                {
                    System.Collections.IEnumerable instances = (System.Collections.IEnumerable)item.GetValue(rootItem);
                    if (instances != null)
                    {
                        foreach (var instance in instances)
                        {
                            if (instance != null)
                                statements.Add(MergeRelationshipStatement(rootItem, rootItemVariableName, item.Name, instance, null));
                        }
                    }
                }
                else
                {
                    // A single-valued reference property yields one relationship when it is set.
                    var value = item.GetValue(rootItem);
                    if (value != null)
                        statements.Add(MergeRelationshipStatement(rootItem, rootItemVariableName, item.Name, value, null));
                }
            }


            return statements.ToArray();
        }
        /// <summary>
        /// Builds a property map for Cypher based on the property values for the logical primitive properties that can be discovered on the specified instance. 
        /// </summary>
        /// <param name="instance">Instance to enumerate properties for logical primitive property values.</param>
        /// <param name="properties">Properties to include in property map.</param>
        /// <param name="includeFullTypeName">Specifies if the results should include the full type name within the map, in the last parameter.</param>
        /// <remarks>The responsibility of the caller is to include brackets surrounding the property map.</remarks>
        private string BuildPropertyMap(object instance, PropertyInfo[] properties, bool includeFullTypeName, out IDictionary<string, object> parameterValues)
        {
            // Extended-properties entries get their own dp-numbered parameters, while ordinary
            // properties use p. Both counters start at 0 on every call, so the result cannot share
            // a statement with another numbered map.
            List<PropertyInfo> identifierProperties = properties.Where((propertyInfo) => { return propertyInfo.IsLogicalPrimitive(); }).ToList();

            StringBuilder sb = new StringBuilder("{");
            parameterValues = new Dictionary<string, object>();
            int i = 0;
            bool extendedProperties = false;
            for (int j = 0; j < identifierProperties.Count; j++)
            {
                PropertyInfo propertyInfo = identifierProperties[j];
                object propertyValue = propertyInfo.GetValue(instance);
                if (propertyInfo.IsExtendedPropertiesDictionary())
                {
                    var valueMap = propertyValue as IDictionary<string, object>;
                    if (valueMap != null && valueMap.Count > 0)
                    {
                        // Comma before the extended entries unless this is the first logical
                        // primitive property.
                        if (j != 0)
                            sb.Append(", ");

                        int extendedPropertyIndex = 0;
                        var extendedPropertyPrefix = propertyInfo.GetExtendedPropertiesPrefix();
                        foreach (var item in valueMap)
                        {
                            string parameterName = $"dp{extendedPropertyIndex}";
                            // The final name is the trimmed prefix plus the key, e.g. prefix X_
                            // and key Color give X_Color. A null prefix leaves the key alone.
                            string finalPropertyName = extendedPropertyPrefix?.Trim() + item.Key;
                            // An explicit property with the same name, compared
                            // case-insensitively, is a conflict and throws. The only exception is
                            // a PropertyAttribute whose name differs, because the explicit
                            // property is then stored under that other name.
                            PropertyInfo propertyInfoToTest = properties.Where((item) => { return string.Compare(item.Name, finalPropertyName, StringComparison.InvariantCultureIgnoreCase) == 0; }).SingleOrDefault();
                            if (propertyInfoToTest != null)
                            {
                                var propertyAttribute = propertyInfoToTest.GetMostDerivedCustomAttribute(typeof(PropertyAttribute)) as PropertyAttribute;
                                if (propertyAttribute == null || string.Compare(propertyAttribute.Name, finalPropertyName, StringComparison.InvariantCultureIgnoreCase) == 0)
                                {
                                    throw new InvalidOperationException($"An extended property name {finalPropertyName} may not match an explicit property.");
                                }
                            }
                            if (extendedPropertyIndex != 0)
                                sb.Append(", ");
                            // Add parameter!
                            parameterValues.Add(parameterName, item.Value.ConvertToNeo4jValue_Raw());
                            extendedPropertyIndex++;
                            sb.Append(BuildPropertyWithParameter(finalPropertyName, parameterName));
                            extendedProperties = true;
                        }
                    }
                }
                else
                {
                    // A comma is needed after any earlier ordinary entry or after extended entries
                    // already written.
                    if ((i != 0) || extendedProperties) sb.Append(", ");
                    string parameterName = $"p{i}";
                    // Add parameter!
                    parameterValues.Add(parameterName, propertyValue.ConvertToNeo4jValue_Raw());
                    i++;

                    sb.Append(BuildPropertyWithParameter(propertyInfo, parameterName));
                }
            }
            // The type name takes the next p index, e.g. after two ordinary properties it becomes
            // p2.
            if (includeFullTypeName)
            {
                if (identifierProperties.Count != 0)
                    sb.Append(", ");
                Type nodeType = GetNodeType(instance);
                string parameterName = $"p{i}";
                parameterValues.Add(parameterName, nodeType.AssemblyQualifiedName.ConvertToNeo4jValue_Raw());
                sb.Append(BuildPropertyWithParameter("Metadata.FullTypeName", parameterName));
            }

            sb.Append("}");

            return sb.ToString();
        }
        /// <summary>
        /// Builds a property map for Cypher based on the property values for the logical primitive properties that can be discovered on the specified instance. 
        /// </summary>
        /// <param name="itemToCreate">Item to create property map values with.</param>
        /// <param name="properties">Properties to include in property map.</param>
        /// <param name="parameterMap">Resulting parameter map used in the build results.</param>
        /// <param name="useFullTypeName">Include the full type name for metadata.</param>
        /// <param name="useKeyProperties">Specifies if only key properties should be within property map.</param>
        /// <param name="startPropertyIndex">Indicates the starting property index for generating parameter names in order to satisfy Neo4j within the total parameters count context.</param>
        /// <remarks>The responsibility of the caller is to include brackets surrounding the property map.</remarks>
        private void BuildPropertyMapWithParameters(object itemToCreate, PropertyInfo[] properties, out IDictionary<string, object> parameterMap, out IList<string> propertyFormatters, bool useFullTypeName, bool useKeyProperties, int startPropertyIndex = 0)
        {
            // First resolves persisted names and values, then assigns parameter numbers, so name
            // resolution and numbering stay in separate steps.
            var propertyMapValues = BuildPropertyMapValues(itemToCreate, properties, useFullTypeName, useKeyProperties);
            BuildPropertyMapWithParameters(propertyMapValues, out parameterMap, out propertyFormatters, startPropertyIndex);
        }

        private void BuildPropertyMapWithParameters(IDictionary<string, object> propertyValues, out IDictionary<string, object> parameterMap, out IList<string> propertyFormatters, int startPropertyIndex = 0)
        {
            parameterMap = new Dictionary<string, object>();
            propertyFormatters = new List<string>();
            int j = startPropertyIndex;
            // Order follows the dictionary's enumeration. Each key gets the next p index from
            // startPropertyIndex, and its value is converted with ConvertToNeo4jValue_Raw.
            foreach (var item in propertyValues.Keys)
            {
                var parameterName = $"p{j}";
                propertyFormatters.Add("`" + item + "`: $" + parameterName);
                parameterMap.Add(parameterName, propertyValues[item].ConvertToNeo4jValue_Raw());

                j++;
            }
        }

        private IDictionary<string, object> BuildPropertyMapValues(object instance, PropertyInfo[] properties, bool includeFullTypeName, bool useKeyPropertiesOnly)
        {
            IDictionary<string, object> propertyValues = new Dictionary<string, object>();

            // Only logical primitives can become map entries; reference properties are
            // relationships.
            var logicalProperties = properties.Where((propertyInfo) => { return propertyInfo.IsLogicalPrimitive(); });
            if (useKeyPropertiesOnly)
            {
                // With useKeyPropertiesOnly, the [Key] properties are kept only if at least one
                // exists; otherwise all logical primitives remain.
                if (logicalProperties.Any((item) => Attribute.IsDefined(item, typeof(KeyAttribute))))
                    logicalProperties = logicalProperties.Where((item) => Attribute.IsDefined(item, typeof(KeyAttribute)));
            }

            List<PropertyInfo> identifierProperties = logicalProperties.ToList();
            // Key matching with no usable property at all throws, instead of producing an empty
            // map that would match every node with the labels.
            if (identifierProperties.Count == 0 && useKeyPropertiesOnly)
            {
                throw new InvalidOperationException();
            }

            for (int i = 0; i < identifierProperties.Count; i++)
            {
                PropertyInfo propertyInfo = identifierProperties[i];
                object propertyValue = propertyInfo.GetValue(instance);
                if (propertyInfo.IsExtendedPropertiesDictionary())
                {
                    var valueMap = propertyValue as IDictionary<string, object>;
                    if (valueMap != null && valueMap.Count > 0)
                    {
                        var extendedPropertyPrefix = propertyInfo.GetExtendedPropertiesPrefix();
                        foreach (var item in valueMap)
                        {
                            // Same naming as in BuildPropertyMap: trimmed prefix plus key, and the
                            // same conflict rule against explicit properties follows.
                            string finalPropertyName = extendedPropertyPrefix?.Trim() + item.Key;
                            PropertyInfo propertyInfoToTest = properties.Where((item) => { return string.Compare(item.Name, finalPropertyName, StringComparison.InvariantCultureIgnoreCase) == 0; }).SingleOrDefault();
                            if (propertyInfoToTest != null)
                            {
                                var propertyAttribute = propertyInfoToTest.GetMostDerivedCustomAttribute(typeof(PropertyAttribute)) as PropertyAttribute;
                                if (propertyAttribute == null || string.Compare(propertyAttribute.Name, finalPropertyName, StringComparison.InvariantCultureIgnoreCase) == 0)
                                {
                                    throw new InvalidOperationException($"An extended property name {finalPropertyName} may not match an explicit property.");
                                }
                            }
                            // Add throws ArgumentException when two entries resolve to the same
                            // name, e.g. an extended key equal to another property's persisted
                            // name.
                            propertyValues.Add(finalPropertyName, item.Value);
                        }
                    }
                }
                else
                {
                    // Ordinary properties are keyed by their persisted name, which becomes the
                    // written map key.
                    var propertyName = propertyInfo.GetPersistedPropertyName();
                    propertyValues.Add(propertyName, propertyValue);
                }
            }
            if (includeFullTypeName)
            {
                Type nodeType = GetNodeType(instance);
                // Stored under the dotted name Metadata.FullTypeName. The value is
                // assembly-qualified, so it also carries the assembly name.
                propertyValues.Add("Metadata.FullTypeName", nodeType.AssemblyQualifiedName);
            }

            return propertyValues;
        }
        /// <summary>
        /// Overridable type discovery method, returns instance type by default.
        /// </summary>
        /// <param name="instance">Instance to discover type.</param>
        /// <returns>Type of specified instance</returns>
        protected virtual Type GetNodeType(object instance)
        {
            // Overrides can return a different type, which then drives the labels and the stored
            // Metadata.FullTypeName. A null instance throws ArgumentNullException.
            var instanceType = instance?.GetType();
            if (instanceType == null)
                throw new ArgumentNullException(nameof(instance));
            return instanceType;
        }

        #endregion
    }
}
