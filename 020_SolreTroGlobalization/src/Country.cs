/*
 * Holds one country's key, name and two alternate codes; ToString returns only the name.
 */
namespace SolreTro.Globalization
{
    public class Country
    {
        public string Key { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        public string Name { get; set; }

        public override string ToString()
		{ return Name; }
    }
}
