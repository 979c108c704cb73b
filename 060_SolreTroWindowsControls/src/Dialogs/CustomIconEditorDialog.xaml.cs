/*
 * Hosts an icon image editor in a dialog and ties it to the CustomIconEditorViewModel found in
 * DataContext. On load it tightens the spacing of the dialog template's body and footer, gives the
 * view model the editor, passes the view model's save command to the editor and loads the original
 * image bytes. It then assigns the save command again once the dispatcher reaches ApplicationIdle.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SolreTro.Windows.Controls.ViewModels;
using SolreTro.Windows.Dialogs;

namespace SolreTro.Windows.Controls.Dialogs;

public partial class CustomIconEditorDialog : In8Dialog
{
    public CustomIconEditorDialog()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Null when DataContext is missing or of another type; loading then skips every view-model
    /// step.
    /// </summary>
    public CustomIconEditorViewModel? EditorViewModel => DataContext as CustomIconEditorViewModel;

    private void OnDialogLoaded(object sender, RoutedEventArgs e)
    {
        TightenFooterChrome();

        var viewModel = EditorViewModel;
        if (viewModel is not null)
        {
            viewModel.Editor = IconEditor;
        }

        if (viewModel?.SaveCommand is not null)
        {
            IconEditor.SaveCommand = viewModel.SaveCommand;
        }

        if (viewModel?.OriginalImage is not null)
        {
            IconEditor.LoadFromBytes(viewModel.OriginalImage);
        }

        // RadImageEditor may reset command references during state initialization.
        // Re-wire command contracts on the dispatcher once the application is idle after load.
        _ = Dispatcher.BeginInvoke(new Action(() =>
        {
            if (viewModel?.SaveCommand is not null)
            {
                IconEditor.SaveCommand = viewModel.SaveCommand;
            }
        }), System.Windows.Threading.DispatcherPriority.ApplicationIdle);
    }

    /// <summary>
    /// Needs the template to be applied, so it runs from load. It returns without changes unless
    /// ControlBodyContent, a Grid ancestor and at least three rows all exist, and it adjusts only
    /// the first footer child it finds in row 2.
    /// </summary>
    private void TightenFooterChrome()
    {
        if (Template?.FindName("ControlBodyContent", this) is not FrameworkElement bodyContent)
        {
            return;
        }

        var ancestor = VisualTreeHelper.GetParent(bodyContent);
        while (ancestor is not null && ancestor is not Grid)
        {
            ancestor = VisualTreeHelper.GetParent(ancestor);
        }

        if (ancestor is not Grid chromeGrid || chromeGrid.RowDefinitions.Count < 3)
        {
            return;
        }

        chromeGrid.RowDefinitions[1].Height = GridLength.Auto;

        if (VisualTreeHelper.GetParent(bodyContent) is FrameworkElement bodyHost)
        {
            bodyHost.Margin = new Thickness(4, 2, 4, 0);
        }

        foreach (UIElement child in chromeGrid.Children)
        {
            if (Grid.GetRow(child) == 2 && child is FrameworkElement footer)
            {
                footer.Margin = new Thickness(4, 0, 4, 4);
                return;
            }
        }
    }
}
