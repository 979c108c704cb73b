/*
 * Names where import feedback goes. ImportFiles passes ImportWizard to its OCR helper.
 */
namespace SolreTro.Windows.Documents.Import;

public enum FeedbackWindow
{
    None, ProgressWindow, ImportWizard
}
