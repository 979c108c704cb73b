       /*
        * Editor control that shows a one-way preview of a value in a templated watermark text box
        * and offers a command that opens a customization dialog. The preview binding is rebuilt
        * whenever the template is applied or TextPath changes, and only takes effect once the
        * template part exists. The command creates a RadWindow from the type name in
        * DialogTypeName, hands it this control's DataContext as a ReflectedPropertyViewModel, and
        * shows it modally.
        */
       using System;
 using System.Windows;
 using System.Windows.Controls;
 using System.Windows.Data;
 using SolreTro.DataTypes.ViewModel;
 using SolreTro.Windows.Input;
 using SolreTro.Windows.Controls.ViewModels;
 using Telerik.Windows.Controls;

 namespace SolreTro.Windows.Controls
 {
     [TemplatePart(Name = PreviewTextBoxPartName, Type = typeof(TextBox))]
     public class CustomizeEditorControl : UserControl
     {
         public static readonly DependencyProperty DialogTypeNameProperty =
             DependencyProperty.Register(
                 nameof(DialogTypeName),
                 typeof(string),
                 typeof(CustomizeEditorControl));

         public static readonly DependencyProperty TextPathProperty = DependencyProperty.Register(
             nameof(TextPath),
             typeof(string),
             typeof(CustomizeEditorControl),
             new PropertyMetadata(OnTextPathChanged));

         public static readonly DependencyProperty PreviewLabelNameProperty =
             DependencyProperty.Register(
                 nameof(PreviewLabelName),
                 typeof(string),
                 typeof(CustomizeEditorControl));
         
         private const string PreviewTextBoxPartName = "PART_PreviewTextBox";
         private RadWatermarkTextBox previewTextBlock;

         public CustomizeEditorControl()
         {
             // CanExecute always returns true, so the command is enabled even when DialogTypeName
             // is empty; the empty case is handled inside the handler.
             this.CustomizeCommand =
             new AsyncRelayCommand(ExecuteCustomizeCommandAsync, o => true);
         }

         public string DialogTypeName
         {
             get => (string) GetValue(DialogTypeNameProperty);
             set => SetValue(DialogTypeNameProperty, value);
         }

         public string TextPath
         {
             get => (string) GetValue(TextPathProperty);
             set => SetValue(TextPathProperty, value);
         }

         public string PreviewLabelName
         {
             get => (string) GetValue(PreviewLabelNameProperty);
             set => SetValue(PreviewLabelNameProperty, value);
         }

         public System.Windows.Input.ICommand CustomizeCommand { get; }

         public override void OnApplyTemplate()
         {
             base.OnApplyTemplate();
             // If the part is missing or is not a RadWatermarkTextBox, the field stays null and
             // SetTextBinding does nothing.
             this.previewTextBlock = this.GetTemplateChild(PreviewTextBoxPartName) as RadWatermarkTextBox;
             SetTextBinding();
         }

         private static void OnTextPathChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
         {
             (dependencyObject as CustomizeEditorControl)?.SetTextBinding();
         }

         private void SetTextBinding()
         {
             if(this.previewTextBlock == null)
             {
                 return;
             }

             // A blank TextPath binds to the inherited DataContext itself via the "." path;
             // otherwise TextPath is resolved against it. Both are one-way with all three
             // validation sources on, so data errors and conversion exceptions show on the preview
             // box.
             var textBinding = string.IsNullOrWhiteSpace(this.TextPath) ?
                 new Binding()
                 {
                     Path = new PropertyPath("."),
                     ValidatesOnDataErrors = true,
                     ValidatesOnExceptions = true,
                     ValidatesOnNotifyDataErrors = true,
                     Mode = BindingMode.OneWay,
                 } 
                     :
                 new Binding()
                 {
                     Path = new PropertyPath(this.TextPath),
                     ValidatesOnDataErrors = true,
                     ValidatesOnExceptions = true,
                     ValidatesOnNotifyDataErrors = true,
                     Mode = BindingMode.OneWay,
                 };

             BindingOperations.SetBinding(this.previewTextBlock, TextBox.TextProperty, textBinding);
         }

         private RadWindow? CreateDialog(string fullClassName)
         {
             // Type.GetType only resolves names outside the calling and core assemblies when they
             // are assembly-qualified; an unresolved name or a type that is not a RadWindow gives
             // null.
             var type = Type.GetType(fullClassName);
             if (type == null)
             {
                 return null;
             }

             // Activator.CreateInstance needs a public parameterless constructor.
             var dialog = Activator.CreateInstance(type) as RadWindow;
             if (dialog == null)
             {
                 return null;
             }

             dialog.Owner = this.FindParentWindow();
             return dialog;
         }

         #region Command Implementations

         private Task ExecuteCustomizeCommandAsync(object? arg)
         {
             if (string.IsNullOrEmpty(this.DialogTypeName))
             {
                 return Task.CompletedTask;
             }

             var dialog = CreateDialog(this.DialogTypeName);
             if (dialog != null)
             {
                 ((ICustomizeEditor)dialog.DataContext).ItemSource = this.DataContext as ReflectedPropertyViewModel;

                 // ShowDialog blocks until the dialog closes, so the returned task is already
                 // complete.
                 dialog.ShowDialog();
             }

             return Task.CompletedTask;
         }
         #endregion
     }
 }
