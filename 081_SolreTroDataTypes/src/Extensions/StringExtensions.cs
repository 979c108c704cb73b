/*
 * Wraps a string in a protobuf StringValue and packs it into an Any message.
 */
using Google.Protobuf.WellKnownTypes;
using SolreTro.DataTypes.Formatters;

namespace SolreTro.DataTypes.Extensions
{
    public static class StringExtensions
    {
        public static Any AsAny(this string instance)
        {
            return Any.Pack(new StringValue { Value = instance });
        }
    }
}
