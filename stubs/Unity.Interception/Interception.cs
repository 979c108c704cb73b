// Stand-in for the Unity.Interception library (not served by the package registry): the container
// extension that SolreTro.DependencyInjection adds to its Unity container. No registration in the
// program carries interception members, so the extension adds no strategies to the container.
namespace Unity.Interception
{
    using Unity.Extension;

    public class Interception : UnityContainerExtension
    {
        protected override void Initialize()
        {
        }
    }
}
