// Stand-in for the OfficeExtractor library (OfficeExtractor.Extractor): writes the files embedded in an Office
// document to a folder. Office Open XML documents (.docx, .xlsx, .pptx and their macro and template kinds) are
// zip packages whose embedded documents are parts under an "embeddings" folder; those parts are written out
// as they are. Embedded objects in the OLE binary format (oleObject*.bin) and documents in the older binary
// formats (.doc, .xls, .ppt, .msg) need a compound file reader, which this stand-in does not have: nothing is
// extracted from them.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace OfficeExtractor
{
    public class Extractor
    {
        private static readonly string[] packageExtensions =
        {
            ".docx", ".docm", ".dotx", ".dotm", ".xlsx", ".xlsm", ".xltx", ".xltm", ".pptx", ".pptm", ".potx", ".potm", ".ppsx", ".ppsm",
        };

        private readonly Stream logStream;

        /// <summary>
        /// <paramref name="logStream"/>, when given, receives a line for each file written or skipped.
        /// </summary>
        public Extractor(Stream logStream)
        {
            this.logStream = logStream;
        }

        /// <summary>
        /// Writes the documents embedded in <paramref name="inputFile"/> to <paramref name="outputFolder"/>
        /// and gives the paths of the files written. With <paramref name="extractNestedFiles"/>, the
        /// documents embedded in those documents are written too.
        /// </summary>
        public List<string> Extract(string inputFile, string outputFolder, Stream logStream, bool extractNestedFiles)
        {
            if (string.IsNullOrEmpty(inputFile))
            {
                throw new ArgumentNullException(nameof(inputFile));
            }
            if (!File.Exists(inputFile))
            {
                throw new FileNotFoundException("The file to extract from does not exist.", inputFile);
            }
            if (string.IsNullOrEmpty(outputFolder))
            {
                throw new ArgumentNullException(nameof(outputFolder));
            }
            Directory.CreateDirectory(outputFolder);

            var log = logStream ?? this.logStream;
            var extractedFiles = new List<string>();
            if (!IsPackage(inputFile))
            {
                WriteLog(log, $"No embedded files are read from '{Path.GetFileName(inputFile)}': only Office Open XML packages are read.");
                return extractedFiles;
            }
            using (var stream = File.OpenRead(inputFile))
            {
                ExtractFromPackage(stream, outputFolder, extractNestedFiles, extractedFiles, log, 0);
            }
            return extractedFiles;
        }

        private static void ExtractFromPackage(Stream packageStream, string outputFolder, bool extractNestedFiles, List<string> extractedFiles, Stream log, int depth)
        {
            ZipArchive archive;
            try
            {
                archive = new ZipArchive(packageStream, ZipArchiveMode.Read, true);
            }
            catch (InvalidDataException)
            {
                WriteLog(log, "The document is not a readable Office Open XML package.");
                return;
            }
            using (archive)
            {
                var embeddedParts = archive.Entries
                    .Where(entry => entry.Length > 0 && entry.FullName.Split('/').Reverse().Skip(1).FirstOrDefault()?.Equals("embeddings", StringComparison.OrdinalIgnoreCase) == true)
                    .ToList();
                foreach (var part in embeddedParts)
                {
                    if (part.Name.EndsWith(".bin", StringComparison.OrdinalIgnoreCase))
                    {
                        WriteLog(log, $"Skipped '{part.FullName}': objects in the OLE binary format are not read.");
                        continue;
                    }
                    string filePath = UniqueFilePath(outputFolder, part.Name);
                    part.ExtractToFile(filePath);
                    extractedFiles.Add(filePath);
                    WriteLog(log, $"Wrote '{filePath}'.");

                    if (extractNestedFiles && depth < 8 && IsPackage(filePath))
                    {
                        using (var nestedStream = File.OpenRead(filePath))
                        {
                            ExtractFromPackage(nestedStream, outputFolder, true, extractedFiles, log, depth + 1);
                        }
                    }
                }
            }
        }

        private static bool IsPackage(string filePath)
        {
            return packageExtensions.Contains(Path.GetExtension(filePath), StringComparer.OrdinalIgnoreCase);
        }

        private static string UniqueFilePath(string folder, string fileName)
        {
            string filePath = Path.Combine(folder, fileName);
            string name = Path.GetFileNameWithoutExtension(fileName);
            string extension = Path.GetExtension(fileName);
            for (int number = 2; File.Exists(filePath); number++)
            {
                filePath = Path.Combine(folder, $"{name} ({number}){extension}");
            }
            return filePath;
        }

        private static void WriteLog(Stream log, string message)
        {
            if (log == null || !log.CanWrite)
            {
                return;
            }
            var bytes = Encoding.UTF8.GetBytes(message + Environment.NewLine);
            log.Write(bytes, 0, bytes.Length);
        }
    }
}
