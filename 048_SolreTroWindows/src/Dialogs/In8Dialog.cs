namespace SolreTro.Windows.Dialogs
{
    /// <summary>
    /// Dialog for editors hosted in the program's chrome: a <see cref="BindableDialog"/> whose body
    /// is its content and whose footer holds the confirm and cancel buttons.
    /// </summary>
    public class In8Dialog : BindableDialog
    {
    }
}
