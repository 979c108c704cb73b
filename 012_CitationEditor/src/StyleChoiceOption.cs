/*
 * Style choice values: none, or new style only.
 */
namespace CitationEditor
{
    internal enum StyleChoiceOption
    {
        None = 0,
        NewStyleOnly = 1
    }
}
