namespace SolreTro
{
    /// <summary>
    /// The running application's context, handed to windows that bind to it (the document viewer).
    /// </summary>
    public interface IApplicationContext
    {
    }
}
