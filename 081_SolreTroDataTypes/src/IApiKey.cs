/*
 * Keyed API key record: an identifier, the key string and its parameter pairs.
 */
using System.Collections.Generic;

namespace SolreTro.DataTypes
{
    public interface IApiKey: IKeyedObjectBase
    {
        string ProgrammaticId { get; set; }

        string Key { get; set; }

        ICollection<IApiKeyParameter> ApiKeyParameters { get; set; }
    }
}
