/*
 * Turns a digit key press into a number used to pick numbered entries in dialogs.
 */
using System;
using System.Windows.Input;

namespace SolreTro.Windows.Documents.Pdf
{
    public static class PdfWindowUtility
    {
        #region Core Methods

        /// <summary>
        /// Top-row and numeric-keypad digits 1 to 9 map to 1 to 9. With only Ctrl held, 10 is
        /// added, and with only Shift, 20 is added, so Ctrl+3 gives 13 and Shift+3 gives 23. Any
        /// other mix of modifiers, such as Ctrl+Shift+3, keeps the plain 3. The 0 key and every
        /// non-digit key return 0, and a null argument throws ArgumentNullException.
        /// </summary>
        public static int ConvertKeyToNumberLookup(KeyEventArgs eventArgs)
        {
            if (eventArgs == null)
            {
                throw new ArgumentNullException(nameof(eventArgs));
            }

            // Starts at -1 so non-digit keys fall into the else branch below, together with the 0
            // key.
            int convertedValue = -1;
            switch (eventArgs.Key)
            {
                case Key.NumPad1:
                case Key.D1:
                    convertedValue = 1;
                    break;
                case Key.NumPad2:
                case Key.D2:
                    convertedValue = 2;
                    break;
                case Key.NumPad3:
                case Key.D3:
                    convertedValue = 3;
                    break;
                case Key.NumPad4:
                case Key.D4:
                    convertedValue = 4;
                    break;
                case Key.NumPad5:
                case Key.D5:
                    convertedValue = 5;
                    break;
                case Key.NumPad6:
                case Key.D6:
                    convertedValue = 6;
                    break;
                case Key.NumPad7:
                case Key.D7:
                    convertedValue = 7;
                    break;
                case Key.NumPad8:
                case Key.D8:
                    convertedValue = 8;
                    break;
                case Key.NumPad9:
                case Key.D9:
                    convertedValue = 9;
                    break;
                case Key.NumPad0:
                case Key.D0:
                    convertedValue = 0;
                    break;
            }
            if (convertedValue > 0)
            {
                // Keyboard.Modifiers is read from the current keyboard state, not from eventArgs,
                // and compared for equality, so any extra modifier cancels the offset.
                if (Keyboard.Modifiers == ModifierKeys.Control)
                {
                    convertedValue += 10;
                }
                else if (Keyboard.Modifiers == ModifierKeys.Shift)
                {
                    convertedValue += 20;
                }
            }
            else
            {
                convertedValue = 0;
            }
            return convertedValue;

        }

        #endregion Core Methods
    }
}
