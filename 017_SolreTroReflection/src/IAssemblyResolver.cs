/*
 * Contract for locating an assembly by name on behalf of a requesting assembly.
 */
using System.Reflection;

namespace SolreTro.Reflection
{
    public interface IAssemblyResolver
    {
        Assembly Resolve(string name, Assembly requestingAssembly);
    }
}
