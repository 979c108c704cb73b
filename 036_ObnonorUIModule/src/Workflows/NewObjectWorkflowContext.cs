/*
 * Mutable property bag of settings for creating an object: type and property filters, an assembly
 * name, a preselected type, a type-selection flag and a footer template name; it has no logic.
 */
using System;

using SolreTro.Platform.Dto;
using SolreTro.DataTypes.Filters;

namespace Obnonor.UIModule.Workflows
{
    public class NewObjectWorkflowContext
    {
        #region Public Properties

        public ITypeFilter TypeFilter { get; set; }

        public IPropertyFilter PropertyFilter { get; set; }

        public string AssemblyName { get; set; }

        public Type PreselectedType { get; set; }

        public bool ShouldShowTypeSelection { get; set; }

        public string FooterContentTemplateName { get; set; }

        #endregion
    }
}
