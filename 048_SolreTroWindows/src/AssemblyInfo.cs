using System.Windows;

// The default look of the controls that set their own DefaultStyleKey (BindableDialog and the
// dialogs derived from it) is in Themes/Generic.xaml of this assembly.
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
