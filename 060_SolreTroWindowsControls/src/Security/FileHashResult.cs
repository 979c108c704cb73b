using System;
using System.IO;
using System.Security.Cryptography;

namespace SolreTro.Security
{
    /// <summary>
    /// The hash of a file's content together with the name of the algorithm that produced it, so
    /// a stored hash always names its algorithm.
    /// </summary>
    public class FileHashResult
    {
        public FileHashResult(string hash, string hashAlgorithm)
        {
            Hash = hash;
            HashAlgorithm = hashAlgorithm;
        }

        /// <summary>
        /// The hash as upper-case hexadecimal text.
        /// </summary>
        public string Hash { get; }

        public string HashAlgorithm { get; }
    }

    public static class FileHashExtensions
    {
        /// <summary>
        /// Computes the SHA-256 hash of the file's content.
        /// </summary>
        public static FileHashResult ComputeFileHashResult(this FileInfo fileInfo)
        {
            if (fileInfo == null)
            {
                throw new ArgumentNullException(nameof(fileInfo));
            }

            using (var stream = fileInfo.OpenRead())
            {
                byte[] hash = SHA256.HashData(stream);
                return new FileHashResult(Convert.ToHexString(hash), HashAlgorithmName.SHA256.Name);
            }
        }
    }
}
