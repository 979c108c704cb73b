/*
 * Fills in the name of a person or business record from typed text, but only when that name is
 * still empty. ApplyIfEmpty picks a branch from the record's runtime type: a business gets its
 * Description set to the trimmed text, while a person, or any type with a public IdentityBase
 * property, gets the text split by PersonDecode.Parse into first, middle and last name on its
 * identity object. Every read and write goes through reflection on public instance properties, and
 * a property that is not found is skipped.
 */
using System;
using System.Reflection;
using SolreTro.Entities;
using SolreTro.Globalization;
using SolreTro.Platform.ViewModel;

namespace SolreTro.Windows.Controls
{
    /// <summary>
    /// Applies typed display text onto <see cref="IPersonBusiness"/> when a person/business
    /// was picked for a row but no name fields were populated.
    /// </summary>
    public static class PersonBusinessTypedTextApplicator
    {
        /// <summary>
        /// Shared lookup flags for every reflection call in this class.
        /// </summary>
        private const BindingFlags InstancePublic = BindingFlags.Instance | BindingFlags.Public | BindingFlags.FlattenHierarchy;

        /// <summary>
        /// Applies typed text only when name parts are missing (including newly created selections with empty fields).
        /// </summary>
        public static void ApplyIfEmpty(IPersonBusiness personBusiness, string typedText)
        {
            if (personBusiness == null || string.IsNullOrWhiteSpace(typedText))
            {
                return;
            }

            var trimmed = typedText.Trim();

            // IBusiness is tested first, so a type implementing both IBusiness and IPerson is
            // handled as a business.
            if (personBusiness is IBusiness)
            {
                if (HasBusinessName(personBusiness))
                {
                    return;
                }

                ApplyToBusiness(personBusiness, trimmed);
                return;
            }

            // Types without IPerson are still treated as persons when they expose IdentityBase.
            if (personBusiness is IPerson || personBusiness.GetType().GetProperty("IdentityBase", InstancePublic) != null)
            {
                if (HasPersonName(personBusiness))
                {
                    return;
                }

                ApplyToPerson(personBusiness, trimmed);
                return;
            }

            // Fallback for types that match neither branch above: a public Description property is
            // enough to treat the record as a business.
            var descriptionProperty = personBusiness.GetType().GetProperty("Description", InstancePublic);

            if (descriptionProperty != null)
            {
                if (HasBusinessName(personBusiness))
                {
                    return;
                }

                ApplyToBusiness(personBusiness, trimmed);
            }
        }

        /// <summary>True when first or last name is populated.</summary>
        public static bool HasPersonName(IPersonBusiness personBusiness)
        {
            var identity = GetPropertyValue(personBusiness, "IdentityBase");

            // A missing identity counts as "no name", so ApplyToPerson still runs and may create
            // one.
            if (identity == null)
            {
                return false;
            }

            var first = GetPropertyValue(identity, "FirstName") as string;
            var last = GetPropertyValue(identity, "LastName") as string;

            // Either part is enough: FirstName "" with LastName "Smith" returns true and leaves
            // the record untouched.
            return !string.IsNullOrWhiteSpace(first) || !string.IsNullOrWhiteSpace(last);
        }

        /// <summary>True when business description is populated.</summary>
        public static bool HasBusinessName(IPersonBusiness personBusiness)
        {
            return !string.IsNullOrWhiteSpace(GetPropertyValue(personBusiness, "Description") as string);
        }

        private static void ApplyToPerson(IPersonBusiness personBusiness, string typedText)
        {
            var decoded = PersonDecode.Parse(typedText, true);
            var identityProperty = personBusiness.GetType().GetProperty("IdentityBase", InstancePublic);
            if (identityProperty == null)
            {
                return;
            }

            var identity = identityProperty.GetValue(personBusiness);

            // Only an IPerson gets a new identity created; other types with a null identity are
            // left as they are.
            if (identity == null && personBusiness is IPerson)
            {
                identity = new IdentityBaseViewModel();
                identityProperty.SetValue(personBusiness, identity);
            }

            if (identity == null)
            {
                return;
            }

            // All three parts are written, so any existing middle name is replaced by whatever
            // Parse returns.
            SetPropertyValue(identity, "FirstName", decoded.FirstName);
            SetPropertyValue(identity, "MiddleName", decoded.MiddleName);
            SetPropertyValue(identity, "LastName", decoded.LastName);
        }

        private static void ApplyToBusiness(IPersonBusiness personBusiness, string typedText)
        {
            SetPropertyValue(personBusiness, "Description", typedText);
        }

        private static object GetPropertyValue(object target, string propertyName)
        {
            return target?.GetType().GetProperty(propertyName, InstancePublic)?.GetValue(target);
        }

        private static void SetPropertyValue(object target, string propertyName, string value)
        {
            target?.GetType().GetProperty(propertyName, InstancePublic)?.SetValue(target, value);
        }
    }
}
