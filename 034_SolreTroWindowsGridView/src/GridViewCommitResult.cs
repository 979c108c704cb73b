/*
 * Immutable set of counts describing an attempt to commit edits across grids: how many grids there
 * were, how many items were editing before and after, and how many command attempts were made.
 */
namespace SolreTro.Windows.GridView;

public sealed class GridViewCommitResult
{
    /// <summary>
    /// attemptedGridCount is optional and defaults to 0, so callers that leave it out report no
    /// attempted grids.
    /// </summary>
    public GridViewCommitResult(int gridCount, int editingBefore, int editingAfter, int commandAttempts, int attemptedGridCount = 0)
    {
        GridCount = gridCount;
        EditingBefore = editingBefore;
        EditingAfter = editingAfter;
        CommandAttempts = commandAttempts;
        AttemptedGridCount = attemptedGridCount;
    }

    public int GridCount
    {
        get;
    }

    public int EditingBefore
    {
        get;
    }

    public int EditingAfter
    {
        get;
    }

    public int CommandAttempts
    {
        get;
    }

    public int AttemptedGridCount
    {
        get;
    }
}
