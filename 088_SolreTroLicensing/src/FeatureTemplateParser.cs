/*
 * Turns a JSON feature template into a forest of FeatureNode trees. The root must be an array.
 * Each element is either a string, which becomes a leaf, or an array shaped as a name followed by
 * an optional array of children, which becomes a parent. ParseTemplate walks the root and hands
 * each element to ParseElement. ParseElement recurses into child arrays and passes down the dot
 * path built so far. Every node created here starts as Enabled, not selected and not inverse.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using SolreTro.Licensing.Properties;

namespace SolreTro.Licensing
{
    public class FeatureTemplateParser : IFeatureTemplateParser
    {
        public List<FeatureNode> ParseTemplate(string templateJson)
        {
            // Null, empty or whitespace-only input yields an empty list instead of an error.
            if (string.IsNullOrWhiteSpace(templateJson))
            {
                return new List<FeatureNode>();
            }

            try
            {
                JsonElement root = JsonDocument.Parse(templateJson).RootElement;
                List<FeatureNode> featureNodes = new List<FeatureNode>();

                // If the root is not an array, for example an object, the result is an empty list.
                if (root.ValueKind == JsonValueKind.Array)
                {
                    foreach (JsonElement element in root.EnumerateArray())
                    {
                        FeatureNode node = ParseElement(element, null);
                        if (node != null)
                        {
                            featureNodes.Add(node);
                        }
                    }
                }

                return featureNodes;
            }
            catch (JsonException ex)
            {
                // Malformed JSON is rethrown as InvalidOperationException with a formatted
                // message, and the original is kept as the inner exception. The
                // InvalidOperationException raised by ParseElement is not caught here and reaches
                // the caller as is.
                throw new InvalidOperationException(string.Format(Resources.FailedToParseFeatureTemplateJson, ex.Message), ex);
            }
        }

        /// <summary>
        /// Converts one element into a node, with its DotPath prefixed by parentPath. For
        /// ["Export", ["PDF", "Word"]] the result is an Export node whose children have the paths
        /// "Export.PDF" and "Export.Word". Numbers, objects, booleans and empty arrays return null,
        /// and callers skip them.
        /// </summary>
        private FeatureNode ParseElement(JsonElement element, string parentPath)
        {
            if (element.ValueKind == JsonValueKind.String)
            {
                string featureName = element.GetString();
                string dotPath = string.IsNullOrEmpty(parentPath) ? featureName : $"{parentPath}.{featureName}";

                return new FeatureNode
                {
                    Name = featureName,
                    DotPath = dotPath,
                    Status = FeatureStatus.Enabled,
                    IsSelectedInLicense = false,
                    IsInverse = false
                };
            }

            if (element.ValueKind == JsonValueKind.Array)
            {
                // The array is copied into a buffer so the code can check the first element's kind
                // and pick out the children element by index.
                JsonElement[] items = new JsonElement[element.GetArrayLength()];
                int itemIndex = 0;
                foreach (JsonElement item in element.EnumerateArray())
                {
                    items[itemIndex++] = item;
                }

                if (items.Length == 0)
                {
                    return null;
                }

                // A non-empty array must start with a string name, otherwise parsing fails with
                // InvalidOperationException.
                if (items[0].ValueKind != JsonValueKind.String)
                {
                    throw new InvalidOperationException(Resources.FeatureArrayMustStartWithStringName);
                }

                string parentName = items[0].GetString();
                string dotPath = string.IsNullOrEmpty(parentPath) ? parentName : $"{parentPath}.{parentName}";

                FeatureNode parentNode = new FeatureNode
                {
                    Name = parentName,
                    DotPath = dotPath,
                    Status = FeatureStatus.Enabled,
                    IsSelectedInLicense = false,
                    IsInverse = false
                };

                // Only the second element is read as the child list. If it is missing or not an
                // array, the node has no children, and any elements after the second are ignored.
                if (items.Length > 1 && items[1].ValueKind == JsonValueKind.Array)
                {
                    foreach (JsonElement childElement in items[1].EnumerateArray())
                    {
                        // Recursion passes this node's path down, so nested arrays build deeper
                        // dotted paths.
                        FeatureNode childNode = ParseElement(childElement, dotPath);
                        if (childNode != null)
                        {
                            parentNode.Children.Add(childNode);
                        }
                    }
                }

                return parentNode;
            }

            return null;
        }
    }
}
