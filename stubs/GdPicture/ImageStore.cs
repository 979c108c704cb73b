// Stand-in for GdPicture.NET 14 (GdPicture14): the table of images that GdPicture hands out by integer
// id. Decoding and encoding are handed on to WPF's imaging (System.Windows.Media.Imaging).
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Media.Imaging;

namespace GdPicture14
{
    internal sealed class ImageEntry
    {
        internal ImageEntry(IList<BitmapSource> frames)
        {
            Frames = new List<BitmapSource>(frames);
        }

        internal List<BitmapSource> Frames { get; }

        internal int SelectedFrame { get; set; }

        internal BitmapSource Current => Frames[SelectedFrame];
    }

    internal sealed class MultiPageTiff
    {
        internal string FilePath { get; set; }

        internal List<BitmapSource> Frames { get; } = new List<BitmapSource>();
    }

    internal static class ImageStore
    {
        private static readonly object sync = new object();
        private static readonly Dictionary<int, ImageEntry> images = new Dictionary<int, ImageEntry>();
        private static readonly Dictionary<int, MultiPageTiff> multiPageFiles = new Dictionary<int, MultiPageTiff>();
        private static int lastId;

        internal static int Add(IList<BitmapSource> frames)
        {
            lock (sync)
            {
                int id = ++lastId;
                images[id] = new ImageEntry(frames);
                return id;
            }
        }

        /// <summary>
        /// Adds an area of <paramref name="source"/> as a new image; 0 when the area lies outside it.
        /// </summary>
        internal static int AddArea(BitmapSource source, int left, int top, int width, int height)
        {
            try
            {
                var area = new CroppedBitmap(source, new Int32Rect(left, top, width, height));
                area.Freeze();
                return Add(new BitmapSource[] { area });
            }
            catch (ArgumentException)
            {
                return 0;
            }
        }

        internal static ImageEntry Get(int imageId)
        {
            lock (sync)
            {
                return images.TryGetValue(imageId, out var entry) ? entry : null;
            }
        }

        internal static bool Remove(int imageId)
        {
            lock (sync)
            {
                return images.Remove(imageId);
            }
        }

        internal static void SetMultiPage(int imageId, MultiPageTiff multiPageTiff)
        {
            lock (sync)
            {
                multiPageFiles[imageId] = multiPageTiff;
            }
        }

        internal static MultiPageTiff GetMultiPage(int imageId)
        {
            lock (sync)
            {
                return multiPageFiles.TryGetValue(imageId, out var multiPageTiff) ? multiPageTiff : null;
            }
        }

        internal static bool RemoveMultiPage(int imageId)
        {
            lock (sync)
            {
                return multiPageFiles.Remove(imageId);
            }
        }

        internal static List<BitmapSource> Decode(Stream stream)
        {
            var decoder = BitmapDecoder.Create(stream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
            var frames = new List<BitmapSource>();
            foreach (var frame in decoder.Frames)
            {
                frame.Freeze();
                frames.Add(frame);
            }
            return frames;
        }

        internal static List<BitmapSource> DecodeFile(string filePath)
        {
            using (var stream = new MemoryStream(File.ReadAllBytes(filePath)))
            {
                return Decode(stream);
            }
        }

        internal static byte[] EncodePng(BitmapSource bitmapSource)
        {
            var encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(bitmapSource));
            using (var stream = new MemoryStream())
            {
                encoder.Save(stream);
                return stream.ToArray();
            }
        }

        internal static void SaveTiff(IEnumerable<BitmapSource> frames, Stream stream)
        {
            var encoder = new TiffBitmapEncoder { Compression = TiffCompressOption.Default };
            foreach (var frame in frames)
            {
                encoder.Frames.Add(BitmapFrame.Create(frame));
            }
            encoder.Save(stream);
        }

        internal static void SaveTiff(IEnumerable<BitmapSource> frames, string filePath)
        {
            using (var stream = File.Create(filePath))
            {
                SaveTiff(frames, stream);
            }
        }
    }
}
