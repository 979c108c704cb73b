namespace SolreTro.Platform.ViewModel;

using System.CodeDom.Compiler;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Spelling;

/// <summary>
/// A learned spelling correction of a project, from <see cref="Word" /> to <see cref="Suggestion" />,
/// counted each time it is used.
/// </summary>
[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class SpellingSuggestionItemViewModel : ViewModelBase, ISpellingSuggestion
{
    private string word;

    private string suggestion;

    private int timesUsed;

    public virtual string Word
    {
        get => this.word;
        set => this.ChangeProperty(ref this.word, value);
    }

    public virtual string Suggestion
    {
        get => this.suggestion;
        set => this.ChangeProperty(ref this.suggestion, value);
    }

    public virtual int TimesUsed
    {
        get => this.timesUsed;
        set => this.ChangeProperty(ref this.timesUsed, value);
    }
}
