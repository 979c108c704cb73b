/*
 * Keeps the dependency container in a static property and registers a ready spellchecker in it.
 * Initialize must run before DependencyContainer is read, because it is null until then; each call
 * replaces the stored container and registers a new spellchecker.
 */
using SolreTro.DependencyInjection;
using SolreTro.Spelling;

namespace SolreTro.Documents.Pdf;

public static class DependencyContainerBootstrapper
{
    public static IDependencyContainer DependencyContainer { get; private set; }

    public static void Initialize(IDependencyContainer dependencyContainer)
    {
        DependencyContainer = dependencyContainer;
        InitializeSpelling(dependencyContainer);
    }

    private static void InitializeSpelling(IDependencyContainer dependencyContainer)
    {
        // The spellchecker is initialized before it is registered, so anything resolving
        // ISpellchecker gets a usable instance.
        var spellchecker = new SpellcheckerLocal();
        spellchecker.Initialize();
        dependencyContainer.RegisterInstance(typeof(ISpellchecker), spellchecker);
    }
}
