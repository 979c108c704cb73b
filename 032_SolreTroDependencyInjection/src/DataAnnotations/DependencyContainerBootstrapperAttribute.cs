/*
 * Marks a class whose public static method, named by InitializationMethod, receives a dependency
 * container; Initialize finds that method by reflection and calls it only when it has exactly one
 * parameter.
 */
using System.Linq;
using System.Reflection;

namespace SolreTro.DependencyInjection.DataAnnotations
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class DependencyContainerBootstrapperAttribute : Attribute
    {
        public string InitializationMethod { get; set; } = "Initialize";

        public void Initialize(Type type, IDependencyContainer dependencyContainer)
        {
            var initializeMethod = type.GetMethod(this.InitializationMethod, BindingFlags.Public | BindingFlags.Static);
            if (initializeMethod != null && initializeMethod.GetParameters().Count() == 1)
            {
                // The target is null because the method is static; an argument of the wrong
                // parameter type makes Invoke throw.
                initializeMethod.Invoke(null, new object[] { dependencyContainer });
            }
        }
    }
}
