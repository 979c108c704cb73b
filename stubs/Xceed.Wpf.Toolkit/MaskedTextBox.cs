// Stand-in for the Extended WPF Toolkit (Xceed.Wpf.Toolkit.MaskedTextBox): the project derives its own masked
// text box from it and uses only what a WPF text box has, so it is a plain WPF text box.
using System.Windows.Controls;

namespace Xceed.Wpf.Toolkit
{
    public class MaskedTextBox : TextBox
    {
    }
}
