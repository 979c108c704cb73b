// Stand-in for Telerik UI for WPF: the splash screen manager shows a plain borderless window with the
// image, message and footer of its data context.
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using Telerik.Windows.Controls.SplashScreen;

namespace Telerik.Windows.Controls
{
    public static class RadSplashScreenManager
    {
        private static Window splashWindow;

        /// <summary>What the splash screen shows; set before <see cref="Show"/>, may change while shown.</summary>
        public static object SplashScreenDataContext { get; set; } = new SplashScreenDataContext();

        public static bool IsSplashScreenActive => splashWindow != null;

        public static void Show()
        {
            if (splashWindow != null)
            {
                return;
            }

            var image = new Image { MaxWidth = 480, MaxHeight = 320 };
            image.SetBinding(Image.SourceProperty, new Binding(nameof(SplashScreen.SplashScreenDataContext.ImagePath)) { Converter = new ImagePathConverter() });
            var content = new ContentPresenter { Margin = new Thickness(12, 8, 12, 0) };
            content.SetBinding(ContentPresenter.ContentProperty, new Binding(nameof(SplashScreen.SplashScreenDataContext.Content)));
            var footer = new ContentPresenter { Margin = new Thickness(12, 4, 12, 12) };
            footer.SetBinding(ContentPresenter.ContentProperty, new Binding(nameof(SplashScreen.SplashScreenDataContext.Footer)));

            var panel = new StackPanel();
            panel.Children.Add(image);
            panel.Children.Add(content);
            panel.Children.Add(footer);

            splashWindow = new Window
            {
                WindowStyle = WindowStyle.None,
                ResizeMode = ResizeMode.NoResize,
                SizeToContent = SizeToContent.WidthAndHeight,
                WindowStartupLocation = WindowStartupLocation.CenterScreen,
                ShowInTaskbar = false,
                Topmost = true,
                DataContext = SplashScreenDataContext,
                Content = panel
            };
            splashWindow.Show();
        }

        public static void Close()
        {
            Window window = splashWindow;
            splashWindow = null;
            window?.Close();
        }

        private sealed class ImagePathConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) =>
                value is string path && !string.IsNullOrEmpty(path) ? new BitmapImage(new Uri(path, UriKind.RelativeOrAbsolute)) : null;

            public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) =>
                throw new NotSupportedException();
        }
    }
}

namespace Telerik.Windows.Controls.SplashScreen
{
    /// <summary>The image, message and footer a splash screen shows.</summary>
    public class SplashScreenDataContext : INotifyPropertyChanged
    {
        private object content;
        private object footer;
        private string imagePath;

        public event PropertyChangedEventHandler PropertyChanged;

        public object Content
        {
            get => content;
            set => Set(ref content, value);
        }

        public object Footer
        {
            get => footer;
            set => Set(ref footer, value);
        }

        public string ImagePath
        {
            get => imagePath;
            set => Set(ref imagePath, value);
        }

        private void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
