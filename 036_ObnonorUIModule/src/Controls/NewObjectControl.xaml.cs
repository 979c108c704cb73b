/*
 * Loads its XAML after calling EnsureLoaded and exposes one dependency property,
 * UseInternalSharedSizeScope, which defaults to true.
 */
using System.Windows;
using System.Windows.Controls;

namespace Obnonor.UIModule.Controls
{
    public partial class NewObjectControl : UserControl
    {
        public NewObjectControl()
        {
            // Called before InitializeComponent so that whatever it loads is in place when the
            // XAML is parsed.
            MetadataComboBoxEditorResources.EnsureLoaded();
            InitializeComponent();
        }

        public static readonly DependencyProperty UseInternalSharedSizeScopeProperty =
            DependencyProperty.Register(nameof(UseInternalSharedSizeScope), typeof(bool), typeof(NewObjectControl),
                new PropertyMetadata(true /* UseInternalSharedSizeScope is the default*/));

        public bool UseInternalSharedSizeScope
        {
            get { return (bool)GetValue(UseInternalSharedSizeScopeProperty); }
            set { SetValue(UseInternalSharedSizeScopeProperty, value); }
         }
    }
}
