/*
 * Detects saved layout text that needs conversion and returns its converted form.
 */
namespace SolreTro.Windows.Docking
{
    public interface IDockingLayoutMigrator
    {
        bool CheckForMigration(string originalLayoutText);

        string Migrate(string originalLayoutText);
    }
}
