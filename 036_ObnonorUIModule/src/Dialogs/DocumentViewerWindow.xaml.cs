/*
 * A window that exposes a file path and the application context as dependency properties, so its
 * XAML can bind to both. The context is required at construction and cannot be replaced from
 * outside afterwards.
 */
using SolreTro;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Obnonor.UIModule.Dialogs
{
    /// <summary>
    /// Interaction logic for DocumentViewerWindow.xaml
    /// </summary>
    public partial class DocumentViewerWindow : Window
    {
        /// <summary>
        /// Writable and without metadata, so it starts null until set or bound.
        /// </summary>
        public static readonly DependencyProperty FilePathProperty = DependencyProperty.Register("FilePath", typeof(string), typeof(DocumentViewerWindow));
        /// <summary>
        /// The key stays private, so only this class can set ApplicationContext; others see it
        /// through the public read-only property below.
        /// </summary>
        private static readonly DependencyPropertyKey ApplicationContextPropertyKey =
            DependencyProperty.RegisterReadOnly("ApplicationContext", typeof(IApplicationContext), typeof(DocumentViewerWindow), new PropertyMetadata());
        public static readonly DependencyProperty ApplicationContextProperty = ApplicationContextPropertyKey.DependencyProperty;

        public DocumentViewerWindow(IApplicationContext applicationContext)
        {
            // Set before InitializeComponent, so bindings created while the XAML loads already see
            // the context; a null context throws.
            this.ApplicationContext = applicationContext ?? throw new ArgumentNullException(nameof(applicationContext));
            InitializeComponent();
        }

        public IApplicationContext ApplicationContext
        {
            get { return (IApplicationContext)GetValue(ApplicationContextProperty); }
            private set { SetValue(ApplicationContextPropertyKey, value); }
        }

        public string FilePath
        {
            get { return (string)GetValue(FilePathProperty); }
            set { SetValue(FilePathProperty, value); }
        }

    }
}
