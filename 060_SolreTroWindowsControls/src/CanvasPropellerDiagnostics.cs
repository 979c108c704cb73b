/*
 * Writes diagnostic messages to one named TraceSource. An attached boolean property, when set to
 * true on an element, logs its left-button presses and, for buttons, its clicks. The preview and
 * bubbling handlers both feed one formatter, which reports the sender, the original source, the
 * handled flag, the command and the link or card identifiers from the data context. Information
 * and Warning are public, so other canvas code writes to the same source.
 */
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using SolreTro.Windows.Controls.ViewModels;

namespace SolreTro.Windows.Controls;

public static class CanvasPropellerDiagnostics
{
    /// <summary>
    /// The static TraceSource below is created with this name, so every message from this class is
    /// emitted under it.
    /// </summary>
    public const string TraceSourceName = "SolreTro.Windows.Controls.Canvas";

    private static readonly TraceSource TraceSource = new(TraceSourceName);

    /// <summary>
    /// Defaults to false, so no handlers are attached until true is set; every change of value runs
    /// OnTraceClicksChanged.
    /// </summary>
    public static readonly DependencyProperty TraceClicksProperty =
        DependencyProperty.RegisterAttached(
            "TraceClicks",
            typeof(bool),
            typeof(CanvasPropellerDiagnostics),
            new PropertyMetadata(false, OnTraceClicksChanged));

    public static bool GetTraceClicks(DependencyObject obj)
    {
        return (bool)obj.GetValue(TraceClicksProperty);
    }

    public static void SetTraceClicks(DependencyObject obj, bool value)
    {
        obj.SetValue(TraceClicksProperty, value);
    }

    public static void Information(string format, params object[] args)
    {
        Write(TraceEventType.Information, format, args);
    }

    public static void Warning(string format, params object[] args)
    {
        Write(TraceEventType.Warning, format, args);
    }

    /// <summary>
    /// The data context comes from the sender and falls back to the original source's, then is
    /// tested as a link or card view model; fields that don't apply are logged as empty. CanExecute
    /// is really invoked with the button's CommandParameter, so the logged value reflects the
    /// moment of the press.
    /// </summary>
    internal static void WriteMouseEvent(string stage, object sender, MouseButtonEventArgs e)
    {
        var senderElement = sender as FrameworkElement;
        var originalElement = e?.OriginalSource as FrameworkElement;
        var senderButton = sender as ButtonBase;
        var commandSource = sender as ICommandSource;
        var command = commandSource?.Command;
        var commandParameter = senderButton?.CommandParameter;
        var dataContext = senderElement?.DataContext ?? originalElement?.DataContext;
        var linkViewModel = dataContext as CanvasLinkControlViewModel;
        var cardViewModel = dataContext as CanvasItemControlViewModel;

        Information(
            "{0}: sender={1} name={2} original={3} name={4} handled={5} command={6} canExecute={7} parameter={8} dataContext={9} linkId={10} cardId={11} hasAssociations={12} hasRelationships={13}",
            stage,
            sender?.GetType().Name ?? "null",
            senderElement?.Name ?? string.Empty,
            originalElement?.GetType().Name ?? e?.OriginalSource?.GetType().Name ?? "null",
            originalElement?.Name ?? string.Empty,
            e?.Handled,
            command?.GetType().Name ?? "null",
            command?.CanExecute(commandParameter).ToString() ?? "n/a",
            commandParameter?.GetType().Name ?? "null",
            dataContext?.GetType().Name ?? "null",
            linkViewModel?.TypedWrappedObject?.ModelObject?.Id,
            cardViewModel?.TypedWrappedObject?.ModelObject?.Id,
            linkViewModel?.HasAssociations,
            cardViewModel?.HasRelationships);
    }

    private static void Write(TraceEventType eventType, string format, params object[] args)
    {
        // With no arguments the format is used verbatim, so a message containing braces is never
        // passed to string.Format, which would throw on an unmatched placeholder.
        var message = args is null || args.Length == 0 ? format : string.Format(format, args);
        TraceSource.TraceEvent(eventType, 0, message);
    }

    private static void OnTraceClicksChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
    {
        // Only UIElements raise these mouse events; other objects keep the value but nothing is
        // hooked.
        if (dependencyObject is not UIElement element)
        {
            return;
        }

        // Handlers are always removed before any are added, so a change to true never stacks a
        // second subscription and a change to false leaves the element detached.
        element.PreviewMouseLeftButtonDown -= OnPreviewMouseLeftButtonDown;
        element.MouseLeftButtonDown -= OnMouseLeftButtonDown;

        if (dependencyObject is ButtonBase button)
        {
            button.Click -= OnClick;
        }

        // NewValue arrives boxed; anything other than true leaves the handlers off.
        if (e.NewValue is bool enabled && enabled)
        {
            element.PreviewMouseLeftButtonDown += OnPreviewMouseLeftButtonDown;
            element.MouseLeftButtonDown += OnMouseLeftButtonDown;

            if (dependencyObject is ButtonBase enabledButton)
            {
                enabledButton.Click += OnClick;
            }
        }
    }

    /// <summary>
    /// Comparing the two stages shows whether something in between marked the press handled. The
    /// bubbling handler is attached without handledEventsToo, so it doesn't run at all once the
    /// press is handled.
    /// </summary>
    private static void OnPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
        WriteMouseEvent("PreviewMouseLeftButtonDown", sender, e);
    }

    private static void OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
        WriteMouseEvent("MouseLeftButtonDown", sender, e);
    }

    /// <summary>
    /// Logs the command state at click time; unlike the mouse handlers it doesn't read the data
    /// context.
    /// </summary>
    private static void OnClick(object sender, RoutedEventArgs e)
    {
        var expected = sender as FrameworkElement;
        var button = sender as ButtonBase;

        Information(
            "Click: sender={0} name={1} handled={2} command={3} canExecute={4} parameter={5}",
            sender?.GetType().Name ?? "null",
            expected?.Name ?? string.Empty,
            e?.Handled,
            button?.Command?.GetType().Name ?? "null",
            button?.Command?.CanExecute(button.CommandParameter).ToString() ?? "n/a",
            button?.CommandParameter?.GetType().Name ?? "null");
    }
}
