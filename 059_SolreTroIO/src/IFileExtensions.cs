using System.Collections.ObjectModel;

namespace SolreTro.IO
{
    /// <summary>
    /// For ObservableCollection, Move raises a single move notification; other lists swap items
    /// with two index sets.
    /// </summary>
    public static class IFileExtensions
    {
        /// <summary>
        /// Moves a file up in the specified collection.
        /// </summary>
        /// <param name="files">The collection of files.</param>
        /// <param name="index">The index of the file to move up.</param>
        /// <exception cref="NotSupportedException">Thrown if the collection type is not supported.</exception>
        public static void MoveFileUp(this IEnumerable<IFile> files, int index)
        {
            // Index 0 is already at the top; too-large indexes are not checked and will throw from
            // the collection.
            if (index < 1)
            {
                return;
            }

            // Check if the collection supports moving items up
            if (files is ObservableCollection<IFile> observableCollection)
            {
                observableCollection.Move(index, index - 1);
            }
            else if (files is IList<IFile> list)
            {
                // Alternative implementation for IList<IFile>
                var temp = list[index];
                list[index] = list[index - 1];
                list[index - 1] = temp;
            }
            else
            {
                // Read-only sequences such as arrays cast as IEnumerable cannot be reordered.
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Moves a file down in the specified collection.
        /// </summary>
        /// <param name="files">The collection of files.</param>
        /// <param name="index">The index of the file to move down.</param>
        /// <exception cref="NotSupportedException">Thrown if the collection type is not supported.</exception>
        public static void MoveFileDown(this IEnumerable<IFile> files, int index)
        {
            // Check if the collection supports moving items down
            if (files is ObservableCollection<IFile> observableCollection)
            {
                // The last item cannot move down, so the limit is Count - 1.
                if (index < 0 || index >= observableCollection.Count - 1)
                {
                    return;
                }
                observableCollection.Move(index, index + 1);
            }
            else if (files is IList<IFile> list)
            {
                if (index < 0 || index >= list.Count - 1)
                {
                    return;
                }
                // Alternative implementation for IList<IFile>
                var temp = list[index];
                list[index] = list[index + 1];
                list[index + 1] = temp;
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Removes a file from the specified collection.
        /// </summary>
        /// <param name="files">The collection of files.</param>
        /// <param name="file">The file to remove.</param>
        /// <exception cref="NotSupportedException">Thrown if the collection type is not supported.</exception>
        public static void RemoveFile(this IEnumerable<IFile> files, IFile file)
        {
            // Check if the collection supports removing items
            if (files is ObservableCollection<IFile> observableCollection)
            {
                // Removes the first equal item only; a file not present is ignored.
                observableCollection.Remove(file);
            }
            else if (files is IList<IFile> list)
            {
                // Alternative implementation for IList<IFile>
                list.Remove(file);
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        public static bool IsFileLocked(this IFile file)
        {
            var fileInfo = new FileInfo(file.FilePath);
            return fileInfo.IsFileLocked();
        }

        public static bool Exists(this IFile file)
        {
            return File.Exists(file.FilePath);
        }
    }
}
