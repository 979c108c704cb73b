/*
 * Drives the FuzzyDate popup's time spinners, its OK and Cancel actions, and keyboard-only
 * qualifier entry. The spinner commands step the Hour, Minute and Second strings of
 * EditFuzzyDateTimeOffset in place, using the unknown marker as one extra step in each cycle. OK
 * copies the edit value into FuzzyDateTimeOffset, or clones it when there is no bound value.
 * Cancel restores the snapshot taken when the popup opened, or clears both values if the popup
 * opened empty. ApplyKeyboardKeyDirect routes keys by which template part has focus. Letter and
 * punctuation keys go into a timed buffer that the keyboard entry utility resolves into a date
 * qualifier.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Diagnostics;
using SolreTro.Windows.Input;
using SolreTro.Windows.ViewModels;
using Telerik.Windows.Controls;
using SolreTro.DependencyInjection;
using SolreTro.Threading;
using SolreTro.Windows.Properties;

namespace SolreTro.Windows.Controls
{
    public partial class FuzzyDate
    {
        #region Private Command Methods
        /// <summary>
        /// Execute the hour increment command.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private void ExecuteIncrementHourCommand(object parameter)
        {
            // With no edit value there is nothing to step, so the command does nothing.
            if (this.EditFuzzyDateTimeOffset == null)
                return;

            // Stepping up from the unknown marker enters the cycle at "01", so hours run unknown,
            // 01, 2, …, 12, unknown.
            if (this.EditFuzzyDateTimeOffset.Hour == FuzzyDateTimeOffsetCharacters.UnknownHour)
            {
                this.EditFuzzyDateTimeOffset.Hour = "01";
                return;
            }

            int hour = 0;

            // Text that is neither the marker nor a number is reset to the unknown marker instead
            // of being stepped.
            if (!int.TryParse(this.EditFuzzyDateTimeOffset.Hour, out hour))
            {
                this.EditFuzzyDateTimeOffset.Hour = FuzzyDateTimeOffsetCharacters.UnknownHour;
                return;
            }

            hour++;

            // Going past 12 wraps to the unknown marker, not to 1, so the valid range is 1 to 12
            // plus the marker.
            if (hour > 12)
            {
                this.EditFuzzyDateTimeOffset.Hour = FuzzyDateTimeOffsetCharacters.UnknownHour;
                return;
            }

            // The result is not zero-padded: "01" parses to 1, becomes 2 and is stored as "2".
            // Only the entry value "01" carries a leading zero.
            this.EditFuzzyDateTimeOffset.Hour = Convert.ToString(hour);
        }

        /// <summary>
        /// Execute the minute increment command.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private void ExecuteIncrementMinuteCommand(object parameter)
        {
            if (this.EditFuzzyDateTimeOffset == null)
                return;

            // Stepping up from the unknown marker enters the minute cycle at "00".
            if (this.EditFuzzyDateTimeOffset.Minute == FuzzyDateTimeOffsetCharacters.UnknownMinute)
            {
                this.EditFuzzyDateTimeOffset.Minute = "00";
                return;
            }

            int minute = 0;

            if (!int.TryParse(this.EditFuzzyDateTimeOffset.Minute, out minute))
            {
                this.EditFuzzyDateTimeOffset.Minute = FuzzyDateTimeOffsetCharacters.UnknownMinute;
                return;
            }

            minute++;

            // 59 + 1 = 60 exceeds the range, so the minute becomes the unknown marker rather than
            // wrapping to 0.
            if (minute > 59)
            {
                this.EditFuzzyDateTimeOffset.Minute = FuzzyDateTimeOffsetCharacters.UnknownMinute;
                return;
            }

            this.EditFuzzyDateTimeOffset.Minute = Convert.ToString(minute);
        }

        /// <summary>
        /// Execute the second increment command.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private void ExecuteIncrementSecondCommand(object parameter)
        {
            if (this.EditFuzzyDateTimeOffset == null)
                return;

            // Seconds follow the same cycle as minutes: unknown, 00, 1, …, 59, unknown.
            if (this.EditFuzzyDateTimeOffset.Second == FuzzyDateTimeOffsetCharacters.UnknownSecond)
            {
                this.EditFuzzyDateTimeOffset.Second = "00";
                return;
            }

            int second = 0;

            if (!int.TryParse(this.EditFuzzyDateTimeOffset.Second, out second))
            {
                this.EditFuzzyDateTimeOffset.Second = FuzzyDateTimeOffsetCharacters.UnknownSecond;
                return;
            }

            second++;

            // 60 is out of range, so the value goes back to the unknown marker.
            if (second > 59)
            {
                this.EditFuzzyDateTimeOffset.Second = FuzzyDateTimeOffsetCharacters.UnknownSecond;
                return;
            }

            this.EditFuzzyDateTimeOffset.Second = Convert.ToString(second);
        }

        /// <summary>
        /// Execute the hour decrement command.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private void ExecuteDecrementHourCommand(object parameter)
        {
            if (this.EditFuzzyDateTimeOffset == null)
                return;

            // Stepping down from the unknown marker enters at "12", the top of the hour range.
            if (this.EditFuzzyDateTimeOffset.Hour == FuzzyDateTimeOffsetCharacters.UnknownHour)
            {
                this.EditFuzzyDateTimeOffset.Hour = "12";
                return;
            }

            int hour = 0;

            if (!int.TryParse(this.EditFuzzyDateTimeOffset.Hour, out hour))
            {
                this.EditFuzzyDateTimeOffset.Hour = FuzzyDateTimeOffsetCharacters.UnknownHour;
                return;
            }

            hour--;


            // 1 − 1 = 0 leaves the range, so "01" steps down to the unknown marker. Any parsed
            // value of 0 or below also lands there.
            if (hour <= 0)
            {
                this.EditFuzzyDateTimeOffset.Hour = FuzzyDateTimeOffsetCharacters.UnknownHour;
                return;
            }

            this.EditFuzzyDateTimeOffset.Hour = Convert.ToString(hour);
        }

        /// <summary>
        /// Execute the minute decrement command.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private void ExecuteDecrementMinuteCommand(object parameter)
        {
            if (this.EditFuzzyDateTimeOffset == null)
                return;

            if (this.EditFuzzyDateTimeOffset.Minute == FuzzyDateTimeOffsetCharacters.UnknownMinute)
            {
                // Stepping down from the unknown marker enters at "59".
                this.EditFuzzyDateTimeOffset.Minute = "59";
                return;
            }

            int minute = 0;

            if (!int.TryParse(this.EditFuzzyDateTimeOffset.Minute, out minute))
            {
                this.EditFuzzyDateTimeOffset.Minute = FuzzyDateTimeOffsetCharacters.UnknownMinute;
                return;
            }

            minute--;

            // 0 − 1 = −1 is below range, so "00" steps down to the unknown marker.
            if (minute < 0)
            {
                this.EditFuzzyDateTimeOffset.Minute = FuzzyDateTimeOffsetCharacters.UnknownMinute;
                return;
            }

            this.EditFuzzyDateTimeOffset.Minute = Convert.ToString(minute);
        }

        /// <summary>
        /// Execute the second decrement command.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private void ExecuteDecrementSecondCommand(object parameter)
        {
            if (this.EditFuzzyDateTimeOffset == null)
                return;

            if (this.EditFuzzyDateTimeOffset.Second == FuzzyDateTimeOffsetCharacters.UnknownSecond)
            {
                // Seconds step down the same way as minutes: unknown, 59, …, 0, unknown.
                this.EditFuzzyDateTimeOffset.Second = "59";
                return;
            }

            int second = 0;

            if (!int.TryParse(this.EditFuzzyDateTimeOffset.Second, out second))
            {
                this.EditFuzzyDateTimeOffset.Second = FuzzyDateTimeOffsetCharacters.UnknownSecond;
                return;
            }

            second--;

            if (second < 0)
            {
                this.EditFuzzyDateTimeOffset.Second = FuzzyDateTimeOffsetCharacters.UnknownSecond;
                return;
            }

            this.EditFuzzyDateTimeOffset.Second = Convert.ToString(second);
        }

        /// <summary>
        /// Execute the cancel command.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private void ExecuteCancelCommand(object parameter)
        {
            // The popup is closed before the value is restored, on both branches.
            if (this.popupPart != null)
            {
                this.popupPart.IsOpen = false;
            }

            // PopupPart_Opened set this flag and created a default value shared by both
            // properties. Cancel sets both back to null so the placeholder does not outlive the
            // popup.
            if (this.popupOpenedWithNullFuzzyDateTimeOffset)
            {
                this.FuzzyDateTimeOffset = null;
                this.EditFuzzyDateTimeOffset = null;
            }
            else
            {
                // The snapshot's fields are copied into the existing edit instance, not swapped
                // in. When both properties hold that same instance, as PopupPart_Opened leaves
                // them, the bound value is restored too.
                if (this.originalFuzzyDateTimeValue != null)
                {
                    CopyDateTimeValue(this.originalFuzzyDateTimeValue, this.EditFuzzyDateTimeOffset);
                }
            }
        }

        /// <summary>
        /// Execute the ok command.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private void ExecuteOkCommand(object parameter)
        {
            // The popup closes even when there is nothing to commit.
            if (this.popupPart != null)
            {
                this.popupPart.IsOpen = false;
            }

            if (this.EditFuzzyDateTimeOffset == null)
                return;

            // This is a reference comparison. When both properties are the same instance, the
            // edits were already made in place and no copy is needed.
            if (this.FuzzyDateTimeOffset != this.EditFuzzyDateTimeOffset)
            {
                if (this.FuzzyDateTimeOffset == null)
                {
                    // Assigning FuzzyDateTimeOffset runs OnFuzzyDateTimeOffsetChanged, which
                    // points EditFuzzyDateTimeOffset at the new clone. After this, both properties
                    // share it.
                    this.FuzzyDateTimeOffset = this.EditFuzzyDateTimeOffset.Clone();
                }
                else
                {
                    // The fields are copied into the existing bound object. CopyDateTimeValue
                    // transfers DateQualifier and year through second, but not TimeQualifier.
                    CopyDateTimeValue(this.EditFuzzyDateTimeOffset, this.FuzzyDateTimeOffset);
                }
            }
        }

        /// <summary>
        /// Creates a fuzzy date/time value for edit when none exists.
        /// </summary>
        /// <returns>A fuzzy date time offset edit instance.</returns>
        private IFuzzyDateTimeOffset CreateDefaultFuzzyDateTimeOffsetForEdit()
        {
            // The default date qualifier is the first entry of DateQualifiers. It falls back to
            // Unknown when the list is null or empty.
            FuzzyDateTimeOffsetQualifier defaultDateQualifier = FuzzyDateTimeOffsetQualifier.Unknown;
            IEnumerable<FuzzyDateTimeOffsetQualiferInfo>? qualifiers = this.DateQualifiers;

            if (qualifiers != null)
            {
                FuzzyDateTimeOffsetQualiferInfo? firstQualifier = qualifiers.FirstOrDefault();

                if (firstQualifier != null)
                {
                    defaultDateQualifier = firstQualifier.Qualifier;
                }
            }

            // Only the two qualifiers are set here; every other field keeps the type's own
            // default.
            return new DataTypes.ViewModel.FuzzyDateTimeOffset
            {
                DateQualifier = defaultDateQualifier,
                TimeQualifier = FuzzyDateTimeOffsetQualifier.None
            };
        }

        /// <summary>
        /// Commits the current value and requests parent-level next input transition.
        /// </summary>
        private void RequestCommitAndAdvance()
        {
            // The binding source is updated before the event is raised, so handlers observe the
            // committed value. Without a binding, this step is skipped.
            var binding = this.GetBindingExpression(FuzzyDateTimeOffsetProperty);
            binding?.UpdateSource();

            // A handler can set Handled to take over navigation. Otherwise focus moves to the next
            // element in tab order.
            FuzzyDateKeyboardCommitEventArgs eventArgs = new FuzzyDateKeyboardCommitEventArgs(true);
            CommitRequested?.Invoke(this, eventArgs);

            if (!eventArgs.Handled)
            {
                this.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
        }

        /// <summary>
        /// Opens the calendar popup and enters calendar interaction mode.
        /// </summary>
        private void OpenCalendarPopup()
        {
            // The calendar is opened only by checking the toggle part. If the template has no such
            // part, the call does nothing.
            if (this.calendarToggleButtonPart != null)
            {
                this.calendarToggleButtonPart.IsChecked = true;
            }
        }

        /// <summary>
        /// Determines whether a key press should be treated as qualifier input.
        /// </summary>
        /// <param name="e">The key event args.</param>
        /// <returns><c>true</c> when qualifier keyboard mode should be entered.</returns>
        private bool IsKeyboardInputForQualifierSelection(System.Windows.Input.KeyEventArgs e)
        {
            // Do not intercept ctrl/alt/win combinations which can be used for shortcuts.
            if (e.KeyboardDevice.Modifiers == ModifierKeys.Alt ||
                e.KeyboardDevice.Modifiers == ModifierKeys.Control ||
                e.KeyboardDevice.Modifiers == ModifierKeys.Windows)
            {
                // The checks use equality, so only Alt, Ctrl or Windows on its own is excluded.
                // Shift, and combinations such as Ctrl+Shift, fall through to the key test.
                return false;
            }

            // Key.A through Key.Z are contiguous in the enum, so this single range test covers all
            // letters.
            if (e.Key >= Key.A && e.Key <= Key.Z)
            {
                return true;
            }

            // This is the same key set that ApplyKeyboardKeyDirect accepts and ToKeyboardToken
            // maps.
            return e.Key == Key.OemMinus ||
                   e.Key == Key.OemPlus ||
                   e.Key == Key.OemComma ||
                   e.Key == Key.OemPeriod ||
                   e.Key == Key.OemTilde;
        }

        /// <summary>
        /// Determines whether the key should be ignored in composite matching.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns><c>true</c> when key should be ignored.</returns>
        private bool IsModifierOnlyKey(Key key)
        {
            // Both left and right variants of Alt, Ctrl and Shift count, along with both Windows
            // keys.
            return key == Key.LeftAlt || key == Key.RightAlt ||
                   key == Key.LeftCtrl || key == Key.RightCtrl ||
                   key == Key.LeftShift || key == Key.RightShift ||
                   key == Key.LWin || key == Key.RWin;
        }

        /// <summary>
        /// Applies a qualifier keyboard token and updates the selected qualifier/calendar segment state.
        /// </summary>
        /// <param name="keyToken">The keyboard token to process.</param>
        private void ApplyQualifierFromKeyboardToken(string keyToken)
        {
            // This guarantees an edit value exists, creating a default and assigning it to both
            // properties if neither was set.
            IFuzzyDateTimeOffset? editValue = this.GetOrCreateEditValueForKeyboardEntry();

            if (editValue == null)
            {
                return;
            }

            // The token is appended to the timed buffer before resolving. Keys typed within the
            // timeout can therefore match a longer qualifier text: "U" then "N" is tried as "UN".
            this.UpdateKeyboardBuffer(keyToken);

            FuzzyDateTimeOffsetQualifier resolvedQualifier;

            // The whole buffer is tried first. If it fails, only the latest key is tried, and the
            // buffer restarts from that key, so an unmatched prefix does not block later input.
            if (!this.fuzzyDateKeyboardEntryUtility.TryResolveQualifier(
                    this.qualifierKeyboardBuffer,
                    this.DateQualifiers,
                    out resolvedQualifier))
            {
                if (this.fuzzyDateKeyboardEntryUtility.TryResolveQualifier(
                        keyToken,
                        this.DateQualifiers,
                        out resolvedQualifier))
                {
                    this.qualifierKeyboardBuffer = keyToken;
                }
                else
                {
                    // When neither attempt matches, the utility's default path picks the
                    // qualifier, with Unknown as the fallback. The buffer still restarts from this
                    // key.
                    resolvedQualifier = this.fuzzyDateKeyboardEntryUtility.ResolveQualifierOrDefault(
                                            keyToken,
                                            this.DateQualifiers,
                                            FuzzyDateTimeOffsetQualifier.Unknown);
                    this.qualifierKeyboardBuffer = keyToken;
                }
            }

            editValue.DateQualifier = resolvedQualifier;

            // The bound value also gets the qualifier when it is a distinct instance, so the two
            // values do not disagree.
            if (this.FuzzyDateTimeOffset != null && this.FuzzyDateTimeOffset != editValue)
            {
                this.FuzzyDateTimeOffset.DateQualifier = resolvedQualifier;
            }

            // Editability is re-evaluated for the new qualifier. This may clear the date and time
            // parts of the edit value.
            FuzzyDateTimeOffsetDateQualifierChange(this);

            if (this.dateQualifierPart != null)
            {
                // Opening the drop-down shows the newly selected qualifier to the user.
                this.dateQualifierPart.IsDropDownOpen = true;
            }
        }

        /// <summary>
        /// Gets existing fuzzy date value for keyboard edit or creates/assigns one when missing.
        /// </summary>
        /// <returns>Editable fuzzy date/time value.</returns>
        private IFuzzyDateTimeOffset? GetOrCreateEditValueForKeyboardEntry()
        {
            // The edit value is preferred, and the bound value is used when there is no edit
            // value.
            IFuzzyDateTimeOffset? editValue = this.EditFuzzyDateTimeOffset ?? this.FuzzyDateTimeOffset;

            if (editValue == null)
            {
                // With neither value set, one default instance is shared by both properties.
                // Assigning FuzzyDateTimeOffset already triggers the callback that copies it to
                // the edit property.
                editValue = this.CreateDefaultFuzzyDateTimeOffsetForEdit();
                this.FuzzyDateTimeOffset = editValue;
                this.EditFuzzyDateTimeOffset = editValue;
                return editValue;
            }

            // Whichever property is missing receives the other's instance, so both reference the
            // same object afterwards.
            if (this.EditFuzzyDateTimeOffset == null)
            {
                this.EditFuzzyDateTimeOffset = editValue;
            }

            if (this.FuzzyDateTimeOffset == null)
            {
                this.FuzzyDateTimeOffset = editValue;
            }

            return editValue;
        }

        /// <summary>
        /// Focuses qualifier editor where supported.
        /// </summary>
        private void FocusQualifierEditor()
        {
            if (this.dateQualifierPart != null)
            {
                this.dateQualifierPart.Focus();
            }
        }

        /// <summary>
        /// Resolves the first available presentation source for keyboard events.
        /// </summary>
        /// <returns>Presentation source or null.</returns>
        private PresentationSource? ResolvePresentationSource()
        {
            // The walk climbs visual parents from this control and returns the first non-null
            // PresentationSource. It returns null when no ancestor is connected to one.
            DependencyObject? current = this;

            while (current != null)
            {
                Visual? visual = current as Visual;

                if (visual != null)
                {
                    PresentationSource presentationSource = PresentationSource.FromVisual(visual);

                    if (presentationSource != null)
                    {
                        return presentationSource;
                    }
                }

                // Nodes that are not a Visual are skipped, but the walk still continues through
                // their parents.
                current = VisualTreeHelper.GetParent(current);
            }

            return null;
        }

        /// <summary>
        /// Applies a keyboard key directly when native preview keys are blocked by controls.
        /// </summary>
        /// <param name="key">The key.</param>
        private void ApplyKeyboardKeyDirect(Key key)
        {
            // While the popup is open, keys are left to the popup's own controls.
            if (this.popupPart?.IsOpen == true)
            {
                return;
            }

            bool dateMaskFocused = this.dateMaskedInputPart != null && this.dateMaskedInputPart.IsKeyboardFocusWithin;

            // In the qualifier combo, Up and Down step through the list, while Tab and Enter hand
            // focus to the date mask.
            if (this.dateQualifierPart != null && this.dateQualifierPart.IsKeyboardFocusWithin)
            {
                if (key == Key.Up || key == Key.Down)
                {
                    // Down moves one item forward (+1) and Up moves one item back (−1).
                    this.MoveQualifierSelection(key == Key.Down ? 1 : -1);
                    return;
                }

                if (key == Key.Tab || key == Key.Enter)
                {
                    this.FocusDateEditor();
                    return;
                }
            }

            // In the date mask, Tab only records a timestamp, which the next Enter uses to decide
            // what to do.
            if (dateMaskFocused)
            {
                if (key == Key.Tab)
                {
                    this.dateFieldTabPressedUtc = DateTime.UtcNow;
                    return;
                }

                if (key == Key.Enter)
                {
                    // Enter within qualifierKeyboardBufferTimeout (one second) of Tab opens the
                    // calendar: Tab at t and Enter at t+0.4 s opens it. Later, such as Enter at
                    // t+2 s, commits and advances. The initial MinValue timestamp makes a first
                    // Enter commit.
                    if ((DateTime.UtcNow - this.dateFieldTabPressedUtc) <= this.qualifierKeyboardBufferTimeout)
                    {
                        this.OpenCalendarPopup();
                    }
                    else
                    {
                        this.RequestCommitAndAdvance();
                    }

                    return;
                }
            }

            if ((key >= Key.A && key <= Key.Z) ||
                key == Key.OemMinus || key == Key.OemPlus || key == Key.OemComma ||
                key == Key.OemPeriod || key == Key.OemTilde)
            {
                string? token = this.ToKeyboardToken(key);

                if (string.IsNullOrEmpty(token))
                {
                    token = "!";
                }

                // The qualifier is applied first, then focus moves to the qualifier combo so
                // further keys reach it.
                this.ApplyQualifierFromKeyboardToken(token!);
                this.FocusQualifierEditor();
            }
        }

        /// <summary>
        /// Focuses the embedded date editor.
        /// </summary>
        private void FocusDateEditor()
        {
            if (this.dateMaskedInputPart != null)
            {
                this.dateMaskedInputPart.Focus();
                // Selecting all the text lets new typing replace the existing date instead of
                // inserting into it.
                this.dateMaskedInputPart.SelectAll();
            }
        }

        /// <summary>
        /// Moves qualifier selection by a relative index offset.
        /// </summary>
        /// <param name="offset">The index offset.</param>
        private void MoveQualifierSelection(int offset)
        {
            IFuzzyDateTimeOffset? editValue = this.GetOrCreateEditValueForKeyboardEntry();

            if (editValue == null || this.DateQualifiers == null)
            {
                return;
            }

            // The list is materialized once so it can be searched by index and counted.
            List<FuzzyDateTimeOffsetQualiferInfo> qualifiers = this.DateQualifiers.ToList();

            if (qualifiers.Count == 0)
            {
                return;
            }

            // A qualifier not found in the list counts as index 0, so Down from an unmatched value
            // lands on the second entry.
            int currentIndex = qualifiers.FindIndex(info => info.Qualifier == editValue.DateQualifier);

            if (currentIndex < 0)
            {
                currentIndex = 0;
            }

            int newIndex = currentIndex + offset;

            // The index is clamped, not wrapped: Up on the first item and Down on the last leave
            // the selection unchanged.
            if (newIndex < 0)
            {
                newIndex = 0;
            }

            if (newIndex >= qualifiers.Count)
            {
                newIndex = qualifiers.Count - 1;
            }

            // Only the edit value receives the new qualifier here. Editability is then rechecked.
            editValue.DateQualifier = qualifiers[newIndex].Qualifier;
            FuzzyDateTimeOffsetDateQualifierChange(this);
        }

        /// <summary>
        /// Updates the qualifier keyboard letter buffer and timestamp.
        /// </summary>
        /// <param name="keyToken">The incoming key token.</param>
        private void UpdateKeyboardBuffer(string keyToken)
        {
            DateTime nowUtc = DateTime.UtcNow;

            // A pause longer than the timeout (one second) since the previous key empties the
            // buffer before the new token is added.
            if ((nowUtc - this.qualifierKeyboardBufferTimestampUtc) > this.qualifierKeyboardBufferTimeout)
            {
                this.qualifierKeyboardBuffer = string.Empty;
            }

            this.qualifierKeyboardBuffer += keyToken;

            // Only the last 8 characters are kept: "ABCDEFGHI" becomes "BCDEFGHI".
            if (this.qualifierKeyboardBuffer.Length > 8)
            {
                this.qualifierKeyboardBuffer = this.qualifierKeyboardBuffer.Substring(
                    this.qualifierKeyboardBuffer.Length - 8);
            }

            // The timestamp is refreshed on every key, so the timeout measures the gap between
            // consecutive keys, not from the first key.
            this.qualifierKeyboardBufferTimestampUtc = nowUtc;
        }

        /// <summary>
        /// Converts key to qualifier keyboard token.
        /// </summary>
        /// <param name="key">The keyboard key.</param>
        /// <returns>Normalized token for qualifier matching.</returns>
        private string ToKeyboardToken(Key key)
        {
            if (key >= Key.A && key <= Key.Z)
            {
                // The key's offset from Key.A gives the uppercase letter, e.g. Key.C → 2 → "C",
                // whatever the Shift state or layout.
                int index = (int)key - (int)Key.A;
                return ((char)('A' + index)).ToString(CultureInfo.InvariantCulture);
            }

            // Each OEM key maps to one fixed symbol regardless of Shift state or layout. Any other
            // key yields an empty string.
            switch (key)
            {
                case Key.OemPlus:
                    return "=";
                case Key.OemMinus:
                    return "-";
                case Key.OemComma:
                    return "<";
                case Key.OemPeriod:
                    return ">";
                case Key.OemTilde:
                    return "~";
                default:
                    return string.Empty;
            }
        }

        #endregion
    }
}
