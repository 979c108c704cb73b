/*
 * Sets a report template view model to work with .xaml templates. A null, empty or .docx (any
 * case) filter extension becomes .xaml, and an empty or null allowed-extension list becomes a
 * one-item .xaml list. The view model's template tree can then be rebuilt with these defaults in
 * place.
 */
using SolreTro.Windows.Reporting.ViewModels;

namespace CitationEditor.Utilities
{
    public static class CitationTemplateCatalogUtility
    {
        public static void ApplyCitationDefaults(ReportTemplateManagementViewModel viewModel)
        {
            if (viewModel == null)
            {
                return;
            }

            // Any other extension, for example .pdf, is kept as it is.
            if (string.IsNullOrEmpty(viewModel.FileFilterExtension) ||
                string.Equals(viewModel.FileFilterExtension, ".docx", System.StringComparison.OrdinalIgnoreCase))
            {
                viewModel.FileFilterExtension = ".xaml";
            }

            if (viewModel.FileAllowedExtensions == null ||
                viewModel.FileAllowedExtensions.Count == 0)
            {
                viewModel.FileAllowedExtensions = new System.Collections.Generic.List<string> { ".xaml" };
            }
        }

        public static void RefreshCitationTemplateTree(ReportTemplateManagementViewModel viewModel)
        {
            if (viewModel == null)
            {
                return;
            }

            // Defaults are applied first, so SetReportTemplateTreeItems runs on the adjusted
            // extension values.
            ApplyCitationDefaults(viewModel);
            viewModel.SetReportTemplateTreeItems();
        }
    }
}
