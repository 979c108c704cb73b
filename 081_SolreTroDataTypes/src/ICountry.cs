/*
 * Country record: a string key, two code strings and a name.
 */
namespace SolreTro.DataTypes
{
    public interface ICountry
    {
        string Key { get; set; }
        string Code2 { get; set; }
        string Code3 { get; set; }
        string Name { get; set; }
    }
}
