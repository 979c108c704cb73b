/*
 * Declares four named actions with explicit values 0 to 3, so that stored or compared numbers keep
 * their meaning.
 */
namespace SolreTro.Windows.Word
{
    public enum AddCitationAction
    {
        FromFile = 0,
        URL = 1,
        Import = 2,
        UserSelectedFolder = 3
    }
}
