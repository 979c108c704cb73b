/*
 * Shows a preview text for a value and opens a customization dialog for it. TextPath chooses what
 * the preview text binds to. DialogTypeName names the Window type that CustomizeCommand creates;
 * the command passes this control's ReflectedPropertyViewModel to that window and shows it
 * modally.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Obnonor.UIModule.ViewModels;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows;
using SolreTro.Windows.Input;

namespace Obnonor.UIModule.Controls;

public partial class CustomizeEditorControl : UserControl
{
    public CustomizeEditorControl()
    {
        InitializeComponent();
        // The command can always execute; a blank DialogTypeName makes it do nothing.
        CustomizeCommand = new AsyncRelayCommand(ExecuteCustomizeCommandAsync, o => true);
    }
    public static readonly DependencyProperty DialogTypeNameProperty = DependencyProperty.Register("DialogTypeName",
        typeof(string), typeof(CustomizeEditorControl));

    public string DialogTypeName
    {
        get { return (string)GetValue(DialogTypeNameProperty); }
        set { SetValue(DialogTypeNameProperty, value); }
    }
    public static readonly DependencyProperty TextPathProperty = DependencyProperty.Register("TextPath",
        typeof(string), typeof(CustomizeEditorControl),new PropertyMetadata(OnTextPathChanged));

    private static void OnTextPathChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
    {
        if (dependencyObject is not CustomizeEditorControl control)
        {
            return;
        }

        string? newValue = e.NewValue as string;
        Binding? binding = null;

        // A blank path binds the preview to the data context itself. The validation flags let data
        // errors and exceptions surface on the preview.
        if (string.IsNullOrWhiteSpace(newValue))
        {
            binding = new Binding
            {
                Path = new PropertyPath("."),
                ValidatesOnDataErrors = true,
                ValidatesOnExceptions = true,
                ValidatesOnNotifyDataErrors = true
            };
        }
        else
        {
            binding = new Binding
            {
                Path = new PropertyPath(newValue),
                ValidatesOnDataErrors = true,
                ValidatesOnExceptions = true,
                ValidatesOnNotifyDataErrors = true
            };
        }
        BindingOperations.SetBinding(control.PreviewTextBlock, TextBlock.TextProperty, binding);
    }

    public string TextPath
    {
        get { return (string)GetValue(TextPathProperty); }
        set { SetValue(TextPathProperty, value); }
    }

    private Window CreateDialog(string fullClassName)
    {
        // Type.GetType searches only the calling assembly and the core library unless the name is
        // assembly-qualified; unknown names and non-Window types yield null.
        var type = Type.GetType(fullClassName);
        if (type == null)
        {
            return null;
        }

        if (Activator.CreateInstance(type) is not Window window || window == null)
        {
            return null;
        }
        // Making the enclosing window the owner keeps the dialog above that window while it is
        // modal.
        window.Owner = DependencyObjectExtensions.FindParentWindow(this);
        return window;
    }

    private Task ExecuteCustomizeCommandAsync(object arg)
    {
        if (string.IsNullOrEmpty(DialogTypeName))
        {
            return Task.CompletedTask;
        }
        var window = CreateDialog(DialogTypeName);
        // The dialog's data context must implement ICustomizeEditorViewModel once constructed; the
        // property view model is null when this control's context is another type.
        if (window != null)
        {
            ((ICustomizeEditorViewModel)window.DataContext).PropertyViewModel = DataContext as ReflectedPropertyViewModel;
            // ShowDialog blocks until the dialog closes, so the returned task is already complete.
            window.ShowDialog();
        }

        return Task.CompletedTask;
        
    }

    public ICommand CustomizeCommand { get; }
}
