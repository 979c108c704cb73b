/*
 * Backs an icon editing dialog where the save, cancel and back commands each end by setting
 * DialogResult, and save also exports the editor's picture as PNG bytes into EditedImage. Cancel
 * and back both close with a false result, so BackRequested is what lets the caller tell them
 * apart. ResetDialog clears the outcome and the edited bytes so the same instance can be shown
 * again, and it keeps OriginalImage.
 */
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.Input;

namespace SolreTro.Windows.Controls.ViewModels
{
    public class CustomIconEditorViewModel : ViewModelBase
    {
        private bool? dialogResult;
        private byte[]? originalImage;
        private byte[]? editedImage;

        public CustomIconEditorViewModel()
        {
            SaveCommand = new RelayCommand(ExecuteSaveCommand, o => true);
            CancelCommand = new RelayCommand(ExecuteCancelCommand, o => true);
            BackwardCommand = new RelayCommand(ExecuteBackwardCommand, o => true);
        }

        public bool? DialogResult
        {
            get => dialogResult;
            set => ChangeProperty(ref dialogResult, value);
        }

        public bool BackRequested { get; set; }

        public ImageControl? Editor { get; set; }

        public byte[]? OriginalImage
        {
            get => originalImage;
            set => ChangeProperty(ref originalImage, value);
        }

        public byte[]? EditedImage
        {
            get => editedImage;
            set => ChangeProperty(ref editedImage, value);
        }

        public System.Windows.Input.ICommand SaveCommand { get; }
        public System.Windows.Input.ICommand CancelCommand { get; }
        public System.Windows.Input.ICommand BackwardCommand { get; }

        public void ResetDialog()
        {
            // The field is assigned directly, which bypasses the DialogResult setter.
            dialogResult = null;
            BackRequested = false;
            EditedImage = null;
        }

        private void ExecuteSaveCommand(object arg)
        {
            // An ImageControl passed as the command parameter takes priority over the Editor
            // property; with neither, the save ends with a false result.
            var editor = (arg as ImageControl) ?? Editor;
            if (editor == null)
            {
                DialogResult = false;
                return;
            }

            try
            {
                // Exports a square image with DefaultIconSize on each side. A null or empty
                // export, or any exception, ends the dialog with false and leaves EditedImage
                // unchanged.
                var pngBytes = editor.ExportPngBytes(ImageControl.DefaultIconSize, ImageControl.DefaultIconSize);
                if (pngBytes == null || pngBytes.Length == 0)
                {
                    DialogResult = false;
                    return;
                }

                // EditedImage is assigned before DialogResult, so code reacting to the result
                // already finds the new bytes.
                EditedImage = pngBytes;
                DialogResult = true;
            }
            catch
            {
                DialogResult = false;
            }
        }
        private void ExecuteCancelCommand(object arg)
        {
            BackRequested = false;
            DialogResult = false;
        }

        private void ExecuteBackwardCommand(object arg)
        {
            BackRequested = true;
            DialogResult = false;
        }
    }
}
