// Stand-in for CefSharp (CefSharp.Wpf.ChromiumWebBrowser): the browser control as a plain WPF control. It
// becomes ready once it is loaded into a window (raising IsBrowserInitializedChanged) and keeps the HTML it is
// given to show; no page is rendered, as no Chromium engine is part of this stand-in.
using System;
using System.Windows;
using System.Windows.Controls;

namespace CefSharp.Wpf
{
    public class ChromiumWebBrowser : ContentControl, IDisposable
    {
        private static readonly DependencyPropertyKey IsBrowserInitializedPropertyKey =
            DependencyProperty.RegisterReadOnly(nameof(IsBrowserInitialized), typeof(bool), typeof(ChromiumWebBrowser),
                new PropertyMetadata(false, OnIsBrowserInitializedChanged));

        public static readonly DependencyProperty IsBrowserInitializedProperty = IsBrowserInitializedPropertyKey.DependencyProperty;

        public ChromiumWebBrowser()
        {
            Loaded += OnLoaded;
        }

        public event DependencyPropertyChangedEventHandler IsBrowserInitializedChanged;

        public bool IsBrowserInitialized => (bool)GetValue(IsBrowserInitializedProperty);

        public bool IsDisposed { get; private set; }

        /// <summary>
        /// The HTML last given to <see cref="LoadHtml"/>.
        /// </summary>
        internal string Html { get; private set; }

        public void LoadHtml(string html)
        {
            if (IsDisposed)
            {
                throw new ObjectDisposedException(nameof(ChromiumWebBrowser));
            }
            Html = html;
        }

        public void Dispose()
        {
            if (IsDisposed)
            {
                return;
            }
            IsDisposed = true;
            Loaded -= OnLoaded;
            SetValue(IsBrowserInitializedPropertyKey, false);
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (!IsDisposed && Cef.IsInitialized == true)
            {
                SetValue(IsBrowserInitializedPropertyKey, true);
            }
        }

        private static void OnIsBrowserInitializedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var browser = (ChromiumWebBrowser)d;
            browser.IsBrowserInitializedChanged?.Invoke(browser, e);
        }
    }
}
