/*
 * Turns the files of one folder into template entries, each with a display name and a full path.
 * CreateFileTemplates filters the folder's files by extension and builds one entry per file
 * through CreateFileTemplate. FileInfo is created lazily from FilePath and discarded whenever
 * FileName changes.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using SolreTro.DataTypes.ViewModel;

namespace SolreTro.Windows.Word.ViewModels
{
    public class FileTemplateViewModel : ViewModelBase
    {
        #region Declarations
        private string fileName;
        private FileInfo fileInfo;
        private string filePath;
        #endregion

        #region Properties
        public string FileName
        {
            get
            {
                return fileName;
            }
            set
            {
                ChangeProperty( ref fileName, value );
            }
        }

        public string FilePath
        {
            get
            {
                return filePath;
            }
            set
            {
                ChangeProperty( ref filePath, value );
            }
        }

        /// <summary>
        /// The FileInfo is created on first read and cached. The cache is dropped only when
        /// FileName changes, not when FilePath changes, and FilePath must be set before the first
        /// read.
        /// </summary>
        public FileInfo FileInfo
        {
            get
            {
                if ( fileInfo is null )
                {
                    fileInfo = new FileInfo( FilePath );
                }
                return fileInfo;
            }
        }

        /// <summary>
        /// For a file named Letter.dotx, FileName becomes Letter and FilePath becomes the file's
        /// full path.
        /// </summary>
        public static FileTemplateViewModel CreateFileTemplate(FileInfo fileInfo)
        {
            return new FileTemplateViewModel() 
            { 
                FileName = Path.GetFileNameWithoutExtension( fileInfo.Name ),
                FilePath = fileInfo.FullName
            };
        }
        #endregion

        /// <summary>
        /// Lists bound to these entries therefore show the name without its extension.
        /// </summary>
        public override string ToString()
        {
            return FileName;
        }

        /// <summary>
        /// Dropping fileInfo here makes the next FileInfo read build a new object from the current
        /// FilePath.
        /// </summary>
        protected override void OnPropertyChanged( string propertyName )
        {
            base.OnPropertyChanged( propertyName );

            switch(propertyName)
            {
                case ( nameof(FileName) ) :
                    fileInfo = null;
                    break;
            }
        }

        /// <summary>
        /// A folder that does not exist yields an empty collection. Only files directly in the
        /// folder are read, not files in subfolders.
        /// </summary>
        public static ObservableCollection<FileTemplateViewModel> CreateFileTemplates( string folder, string extensionFilter )
        {
            var fileTemplates = new ObservableCollection<FileTemplateViewModel>();
            if ( Directory.Exists( folder ) )
            {
                var files = Directory.GetFiles( folder );
                // Each extension is lower-cased and compared exactly, so extensionFilter must be
                // lower case and include the dot. For example, ".dotx" matches Report.DOTX, but
                // ".DOTX" matches nothing.
                foreach ( var file in files.Where( o => Path.GetExtension( o ).ToLower() == extensionFilter ).ToArray() )
                {
                    fileTemplates.Add( CreateFileTemplate( new FileInfo( file ) ) );
                }
            }
            return fileTemplates;
        }
    }
}
