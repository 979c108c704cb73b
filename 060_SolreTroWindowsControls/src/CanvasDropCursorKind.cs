/*
 * Three cursor kinds, with Default first so it is the enum's zero value.
 */
namespace SolreTro.Windows.Controls;

public enum CanvasDropCursorKind
{
    Default,
    Link,
    NotAllowed
}
