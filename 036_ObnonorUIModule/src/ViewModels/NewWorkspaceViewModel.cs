/*
 * Holds the name entered for a new workspace. The attributes require it, limit it to 50 characters
 * and take its label and watermark from resources. Besides the base rules, it rejects any name
 * found in RestrictedNames, ignoring case and surrounding spaces. TestValidation gives the overall
 * result, and ValidateModelProperty puts the same check on the Name field as a visible error.
 */
using SolreTro.Annotations;
using System;
using System.Linq;
using Obnonor.UIModule.Properties;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes.ViewModel;

namespace Obnonor.UIModule.ViewModels
{
    [PublicAPI]
    public class NewWorkspaceViewModel : ViewModelBase
    {
        #region Fields

        private string name;
        private string[] restrictedNames;

        #endregion

        #region Properties

        [In8UIRequired]
        [In8UIVisible]
        [In8UIStringLengthValidation(50)]
        [In8UISequence(SequenceType = UISequenceType.Property, Sequence = 1)]
        [In8UIPropertyLabel(ResourceType = typeof(UIModuleResources), ResourceName = nameof(UIModuleResources.NewWorkspace_Name_Property_Label))]
        [In8UIPropertyWatermark(ResourceType = typeof(UIModuleResources), ResourceName = nameof(UIModuleResources.NewWorkspace_Name_Property_Label))]
        public String Name
        {
            get => name;
            set => ChangeProperty(ref name, value, nameof(Name));
        }

        public String[] RestrictedNames
        {
            get => restrictedNames;
            set => ChangeProperty(ref restrictedNames, value, nameof(RestrictedNames));
        }

        #endregion

        #region Methods

        public override bool TestValidation()
        {
            // The base rules are checked first, so a missing or too-long name fails before the
            // restricted list is consulted.
            if (!base.TestValidation())
            {
                return false;
            }

            // A null or empty list means no name is restricted.
            if (this.RestrictedNames == null || this.RestrictedNames.Length == 0)
            {
                return true;
            }

            return !IsRestrictedWorkspaceName(Name);
        }

        protected override void ValidateModelProperty(object value, String propertyName)
        {
            base.ValidateModelProperty(value, propertyName);

            // The property error is added only when there is a list to compare against; other
            // properties get only the base checks.
            if (this.RestrictedNames != null && this.RestrictedNames.Length > 0)
            {
                if (propertyName == nameof(Name))
                {
                    if (IsRestrictedWorkspaceName(Name))
                    {
                        AddValidationError(propertyName, UIModuleResources.WorkspaceNameMustBeUnique);
                    }
                }
            }
        }

        /// <summary>
        /// Trims Name and compares it with OrdinalIgnoreCase. For example, with RestrictedNames
        /// {"Default"} and Name " default ", the trimmed "default" matches, so TestValidation
        /// returns false and Name gets the WorkspaceNameMustBeUnique error.
        /// </summary>
        private bool IsRestrictedWorkspaceName(string candidateName)
        {
            return this.RestrictedNames.Contains(Name?.Trim(), StringComparer.OrdinalIgnoreCase);
        }

        #endregion
    }
}
