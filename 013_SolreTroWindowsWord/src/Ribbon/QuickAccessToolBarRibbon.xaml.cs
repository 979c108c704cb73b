using System.Windows;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon;

/// <summary>
/// Quick Access Toolbar with the undo / redo buttons.
/// </summary>
public partial class QuickAccessToolBarRibbon : QuickAccessToolBar
{
    /// <summary>
    /// Identifies the <see cref="ShowUndoButton"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty ShowUndoButtonProperty = DependencyProperty.Register(
        "ShowUndoButton",
        typeof(bool),
        typeof(QuickAccessToolBarRibbon),
        new PropertyMetadata(true)
    );

    /// <summary>
    /// Identifies the <see cref="ShowRedoButton"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty ShowRedoButtonProperty = DependencyProperty.Register(
        "ShowRedoButton",
        typeof(bool),
        typeof(QuickAccessToolBarRibbon),
        new PropertyMetadata(true)
    );
        
    /// <summary>
    /// Initializes a new instance of the <see cref="QuickAccessToolBarRibbon"/> class.
    /// </summary>
    public QuickAccessToolBarRibbon()
    {
        // Loads the toolbar's XAML; both Show properties already hold their default of true, so
        // the buttons start visible unless set otherwise.
        InitializeComponent();
    }

    /// <inheritdoc cref="ShowUndoButtonProperty"/>
    public bool ShowUndoButton
    {
        // The cast is safe because the property is registered as bool with a bool default, so the
        // stored value is never null.
        get => (bool)GetValue(ShowUndoButtonProperty);
        // Goes through SetValue so bindings, styles and change notification see the new value;
        // logic put here is skipped when XAML or bindings set the property directly.
        set => SetValue(ShowUndoButtonProperty, value);
    }

    /// <inheritdoc cref="ShowRedoButtonProperty"/>
    public bool ShowRedoButton
    {
        // Same rule as ShowUndoButton: registered as bool with default true, so the unboxing cast
        // cannot fail.
        get => (bool)GetValue(ShowRedoButtonProperty);
        // Setting false hides the redo button only; undo is controlled separately by
        // ShowUndoButton.
        set => SetValue(ShowRedoButtonProperty, value);
    }
}
