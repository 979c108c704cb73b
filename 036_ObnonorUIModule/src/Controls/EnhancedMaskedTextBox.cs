/*
 * After keyboard focus arrives, moves the caret to the start of a masked box whose text is empty
 * or whitespace.
 */
using System.Windows.Input;

using Xceed.Wpf.Toolkit;

namespace Obnonor.UIModule.Controls
{
    /// <summary>
    /// An extended version of <see cref="MaskedTextBox"/>
    /// </summary>
    public class EnhancedMaskedTextBox : MaskedTextBox
    {
        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnGotKeyboardFocus(e);
            if (string.IsNullOrWhiteSpace(this.Text))
            {
                // Queued on the dispatcher so it runs after this handler returns, not during it.
                this.Dispatcher.InvokeAsync(
                    () =>
                    {
                        this.CaretIndex = 0;
                    });
            }
        }
    }
}
