/*
 * Picks one model name from a list of available names. Resolve and ResolveNext both go through
 * ResolveCore. ResolveCore first cleans the list: it drops blank entries, trims the rest, removes
 * the excluded name and keeps only the first of any names that match ignoring case. It then
 * returns the preferred model if it is still there, otherwise the first entry of the preference
 * order that is present, otherwise the first cleaned entry. It returns null when nothing is left.
 * GetPreferenceOrder supplies the fixed orders for the "OpenAI" and "Gemini" ids.
 */
using System;
using System.Collections.Generic;

namespace SolreTro.AI.Framework
{
    public static class AIModelSelector
    {
        public static readonly IReadOnlyList<string> OpenAIPreferenceOrder = new[]
        {
            "gpt-4o-mini",
            "gpt-4o",
            "gpt-4-turbo",
            "gpt-4",
            "gpt-3.5-turbo"
        };

        public static readonly IReadOnlyList<string> GeminiPreferenceOrder = new[]
        {
            "gemini-2.5-flash",
            "gemini-2.0-flash",
            "gemini-1.5-flash",
            "gemini-1.5-pro"
        };

        /// <summary>
        /// The id is compared ignoring case. A null or unknown id gets an empty list, so
        /// ResolveCore falls straight back from the preferred model to the first available entry.
        /// </summary>
        public static IReadOnlyList<string> GetPreferenceOrder(string providerId)
        {
            if (string.Equals(providerId, "OpenAI", StringComparison.OrdinalIgnoreCase))
            {
                return OpenAIPreferenceOrder;
            }

            if (string.Equals(providerId, "Gemini", StringComparison.OrdinalIgnoreCase))
            {
                return GeminiPreferenceOrder;
            }

            return Array.Empty<string>();
        }

        public static string Resolve(IEnumerable<string> availableModels, string preferredModel, IReadOnlyList<string> preferenceOrder)
        {
            return ResolveCore(availableModels, preferredModel, preferenceOrder, excludeModel: null);
        }

        /// <summary>
        /// Works like Resolve, but the excluded name can never be returned. Example: available
        /// ["gpt-4o", "gpt-4"], preferred "gpt-4o", exclude "gpt-4o": the preferred name is
        /// filtered out, and the OpenAI order then finds "gpt-4".
        /// </summary>
        public static string ResolveNext(IEnumerable<string> availableModels, string preferredModel, IReadOnlyList<string> preferenceOrder, string excludeModel)
        {
            return ResolveCore(availableModels, preferredModel, preferenceOrder, excludeModel);
        }

        private static string ResolveCore(
            IEnumerable<string> availableModels,
            string preferredModel,
            IReadOnlyList<string> preferenceOrder,
            string excludeModel)
        {
            var available = NormalizeAvailable(availableModels, excludeModel);
            if (available.Count == 0)
            {
                return null;
            }

            // The match comes back in the spelling stored in the cleaned list, so callers get the
            // available name's casing, not the candidate's.
            var preferred = FindInAvailable(available, preferredModel);
            if (preferred != null)
            {
                return preferred;
            }

            if (preferenceOrder != null)
            {
                foreach (var candidate in preferenceOrder)
                {
                    var found = FindInAvailable(available, candidate);
                    if (found != null)
                    {
                        return found;
                    }
                }
            }

            // This is the last resort: the first surviving name in input order.
            return available[0];
        }

        private static List<string> NormalizeAvailable(IEnumerable<string> availableModels, string excludeModel)
        {
            var available = new List<string>();

            if (availableModels == null)
            {
                return available;
            }

            foreach (var model in availableModels)
            {
                if (string.IsNullOrWhiteSpace(model))
                {
                    continue;
                }

                var trimmed = model.Trim();
                if (IsSameModel(trimmed, excludeModel))
                {
                    continue;
                }

                // The scan is linear, so the first spelling wins. Example: ["GPT-4", " gpt-4 "]
                // becomes ["GPT-4"].
                if (!available.Exists(existing => IsSameModel(existing, trimmed)))
                {
                    available.Add(trimmed);
                }
            }

            return available;
        }

        private static string FindInAvailable(List<string> available, string candidate)
        {
            if (string.IsNullOrWhiteSpace(candidate))
            {
                return null;
            }

            return available.Find(model => IsSameModel(model, candidate));
        }

        private static bool IsSameModel(string left, string right)
        {
            // A blank on either side never matches, so a null excludeModel excludes nothing and a
            // blank candidate finds nothing.
            return !string.IsNullOrWhiteSpace(left) &&
                !string.IsNullOrWhiteSpace(right) &&
                string.Equals(left.Trim(), right.Trim(), StringComparison.OrdinalIgnoreCase);
        }
    }
}
