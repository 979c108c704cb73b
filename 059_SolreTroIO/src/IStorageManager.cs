/*
 * Saves, loads and clears stored state, with Clear returning a boolean outcome.
 */
namespace SolreTro.IO
{
    public interface IStorageManager
    {
        void Save();
        void Load();
        bool Clear();
    }
}
