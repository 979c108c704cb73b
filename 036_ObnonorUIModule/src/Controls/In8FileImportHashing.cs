using System;
using System.IO;

using SolreTro.Documents.ViewModel;
using SolreTro.Security;

namespace Obnonor.UIModule.Controls
{
    /// <summary>
    /// Applies SHA-256 hash metadata to an imported <see cref="In8FileViewModel"/>.
    /// </summary>
    public static class In8FileImportHashing
    {
        #region Public Methods

        /// <summary>
        /// Computes and assigns <see cref="In8FileViewModel.FileHash"/> and
        /// <see cref="In8FileViewModel.FileHashAlgorithm"/> from the imported file on disk.
        /// </summary>
        /// <param name="file">The target file view model.</param>
        /// <param name="fileInfo">Source file on disk.</param>
        public static void Apply(In8FileViewModel file, FileInfo fileInfo)
        {
            if (file == null)
            {
                throw new ArgumentNullException(nameof(file));
            }

            if (fileInfo == null)
            {
                throw new ArgumentNullException(nameof(fileInfo));
            }

            // The hash and its algorithm are set together so the stored hash always names the
            // algorithm that produced it.
            FileHashResult hashResult = fileInfo.ComputeFileHashResult();
            file.FileHash = hashResult.Hash;
            file.FileHashAlgorithm = hashResult.HashAlgorithm;
        }

        /// <summary>
        /// Clears persisted hash metadata (e.g. when no file is selected).
        /// </summary>
        /// <param name="file">The target file view model, if any.</param>
        public static void Clear(In8FileViewModel? file)
        {
            // A null file is ignored so callers can clear without checking first.
            if (file == null)
            {
                return;
            }

            file.FileHash = null;
            file.FileHashAlgorithm = null;
        }

        #endregion Public Methods
    }
}
