/*
 * Code-behind that only builds the XAML-defined view in its constructor.
 */
using System.Windows.Controls;

namespace Obnonor.UIModule.Controls
{
    public partial class WorkspaceControl: UserControl
    {
        public WorkspaceControl()
        {
            this.InitializeComponent();
        }
    }
}
