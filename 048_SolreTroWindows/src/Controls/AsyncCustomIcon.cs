/*
 * Loads an icon image in the background for any element that has the attached Uri set, and
 * publishes the result through the attached LoadedImage property and, on an Image, its Source. A
 * Uri change bumps a private per-element version, clears the current image, finds a content
 * provider and starts an unawaited load. The load fetches bytes off the UI thread, then goes back
 * to the element's dispatcher. It applies the decoded bitmap only if the version and Uri still
 * match the ones the load started with.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

using SolreTro.Windows.Converters;

using Microsoft.Extensions.DependencyInjection;

namespace SolreTro.Windows.Controls
{
    public static class AsyncCustomIcon
    {
        /// <summary>
        /// WPF calls OnUriChanged only when the new value differs from the old one, so assigning
        /// the same string again does not start another load.
        /// </summary>
        public static readonly DependencyProperty UriProperty = DependencyProperty.RegisterAttached(
            "Uri",
            typeof(string),
            typeof(AsyncCustomIcon),
            new PropertyMetadata(null, OnUriChanged));

        /// <summary>
        /// Holds the decoded bitmap for any host element, so hosts that are not an Image can bind
        /// to it; it is reset to null at the start of every Uri change.
        /// </summary>
        public static readonly DependencyProperty LoadedImageProperty = DependencyProperty.RegisterAttached(
            "LoadedImage",
            typeof(ImageSource),
            typeof(AsyncCustomIcon),
            new PropertyMetadata(null));

        /// <summary>
        /// Per-element counter that ties each load to the Uri change that started it; it starts at
        /// 0 and is only written by OnUriChanged.
        /// </summary>
        private static readonly DependencyProperty LoadVersionProperty = DependencyProperty.RegisterAttached(
            "LoadVersion",
            typeof(int),
            typeof(AsyncCustomIcon),
            new PropertyMetadata(0));

        public static string GetUri(DependencyObject element)
        {
            if (element == null)
            {
                throw new ArgumentNullException(nameof(element));
            }

            return (string)element.GetValue(UriProperty);
        }

        public static void SetUri(DependencyObject element, string value)
        {
            if (element == null)
            {
                throw new ArgumentNullException(nameof(element));
            }

            element.SetValue(UriProperty, value);
        }

        public static ImageSource GetLoadedImage(DependencyObject element)
        {
            if (element == null)
            {
                throw new ArgumentNullException(nameof(element));
            }

            return (ImageSource)element.GetValue(LoadedImageProperty);
        }

        public static void SetLoadedImage(DependencyObject element, ImageSource value)
        {
            if (element == null)
            {
                throw new ArgumentNullException(nameof(element));
            }

            element.SetValue(LoadedImageProperty, value);
        }

        private static void OnUriChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            // Example: Uri goes to "a" (version 1), then to "b" (version 2); when the load for "a"
            // completes, it reads 2, not 1, and drops its result.
            int version = (int)dependencyObject.GetValue(LoadVersionProperty) + 1;
            dependencyObject.SetValue(LoadVersionProperty, version);

            // Cleared before any early return, so a blank Uri, a missing provider or a failed load
            // all leave no stale icon from the previous Uri.
            SetLoadedImage(dependencyObject, null);

            if (dependencyObject is Image image)
            {
                image.Source = null;
            }

            // Null, empty, whitespace or non-string values stop here, after the image has already
            // been cleared.
            if (!(e.NewValue is string uri) || string.IsNullOrWhiteSpace(uri))
            {
                return;
            }

            ICustomIconContentProvider provider = ResolveProvider();
            if (provider == null)
            {
                return;
            }

            // Not awaited, so the property change returns at once; the load finishes later on its
            // own.
            _ = LoadAsync(dependencyObject, provider, uri, version);
        }

        /// <summary>
        /// Tries the bootstrapper container first, but only when it has the provider registered,
        /// then falls back to the locator's service provider; returns null when neither can supply
        /// one.
        /// </summary>
        private static ICustomIconContentProvider ResolveProvider()
        {
            if (DependencyContainerBootstrapper.DependencyContainer != null &&
                DependencyContainerBootstrapper.DependencyContainer.IsRegistered<ICustomIconContentProvider>())
            {
                return DependencyContainerBootstrapper.DependencyContainer.Resolve<ICustomIconContentProvider>();
            }

            SolreTro.DependencyInjection.DependencyContainerLocator locator = SolreTro.DependencyInjection.DependencyContainerLocator.Instance;
            if (locator == null)
            {
                return null;
            }

            IServiceProvider services = locator.Services;
            return services?.GetService<ICustomIconContentProvider>();
        }

        private static async Task LoadAsync(DependencyObject dependencyObject, ICustomIconContentProvider provider, string uri, int version)
        {
            byte[] bytes;
            try
            {
                // ConfigureAwait(false) lets the fetch resume off the UI thread; any exception is
                // treated the same as getting no bytes.
                bytes = await provider.GetIconBytesAsync(uri, CancellationToken.None).ConfigureAwait(false);
            }
            catch
            {
                bytes = null;
            }

            if (bytes == null || bytes.Length == 0)
            {
                return;
            }

            // Dependency properties may only be touched on the element's own thread, so the
            // version check and the assignment run through its dispatcher.
            await dependencyObject.Dispatcher.InvokeAsync(() =>
            {
                if ((int)dependencyObject.GetValue(LoadVersionProperty) != version)
                {
                    return;
                }

                // Second guard: even with a matching version, the result is dropped unless the
                // current Uri is ordinally equal to the one that was loaded.
                if (!string.Equals(GetUri(dependencyObject), uri, StringComparison.Ordinal))
                {
                    return;
                }

                BitmapImage bitmap;
                try
                {
                    bitmap = ByteToImageConverter.ConvertByteArrayToBitmapImage(bytes);
                    // Freezing makes the bitmap immutable, so it can be shared across threads;
                    // bytes that fail to decode are dropped without changing the cleared image.
                    if (bitmap.CanFreeze)
                    {
                        bitmap.Freeze();
                    }
                }
                catch
                {
                    return;
                }

                SetLoadedImage(dependencyObject, bitmap);

                if (dependencyObject is Image image)
                {
                    image.Source = bitmap;
                }
            });
        }
    }
}
