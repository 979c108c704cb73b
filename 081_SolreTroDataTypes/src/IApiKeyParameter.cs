/*
 * Keyed name-value string pair, held in IApiKey's ApiKeyParameters collection.
 */
using SolreTro.DataTypes;

namespace SolreTro.DataTypes
{
    public interface IApiKeyParameter : IKeyedObjectBase
    {
        string ParameterName { get; set; }
        string ParameterValue { get; set; }
    }
}
