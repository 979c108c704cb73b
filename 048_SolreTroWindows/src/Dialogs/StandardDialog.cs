namespace SolreTro.Windows.Dialogs
{
    /// <summary>
    /// The standard dialog of the program: a <see cref="BindableDialog"/> whose body is its content
    /// and whose footer holds the confirm and cancel buttons.
    /// </summary>
    public class StandardDialog : BindableDialog
    {
    }
}
