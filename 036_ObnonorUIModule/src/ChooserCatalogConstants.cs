/*
 * Holds two fixed sizes, both ten, shared as compile-time constants.
 */
namespace Obnonor.UIModule;

public static class ChooserCatalogConstants
{
    public const int PageSize = 10;
    public const int IconBatchSize = 10;
}
