using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

namespace SolreTro.DocumentProcessing
{
    public static class ImageExtensions
    {
        /// <summary>
        /// The image encoded as PNG, the format the thumbnails and icons are stored in.
        /// </summary>
        public static byte[] GetBytes(this Image image)
        {
            if (image == null)
            {
                throw new ArgumentNullException(nameof(image));
            }

            using (var memoryStream = new MemoryStream())
            {
                image.Save(memoryStream, ImageFormat.Png);
                return memoryStream.ToArray();
            }
        }
    }
}
