/*
 * Drives a progress panel of nine fixed lines. Each line holds bare text, a progress value, an
 * optional bracketed time suffix, the combined display text, and a visibility flag derived from
 * that display text. Callers fill lines in order with AddProgressLine, rewrite one line with
 * UpdateProgressLine, or shift all lines by one slot with MoveInformationUp or
 * MoveInformationDown. While DisplayTimeLapse is on, a one-second DispatcherTimer refreshes
 * TimeLapse with the time since it was turned on, and each written line gets the time since the
 * item start. ProcessCompleted takes a final reading, stops the timer and sets ProcessComplete.
 */
using SolreTro.DataTypes.ViewModel;
using SolreTro.Extensions;
using System.Windows.Threading;

namespace SolreTro.Windows.Controls.ViewModels
{
    public class DetailProgressUpdateViewModel : ViewModelBase
    {
        /// <summary>
        /// For each line N, lineN is the display text (lineTextN followed by timeN), lineTextN is
        /// the bare text, and lineNVisible follows whether lineN is empty.
        /// </summary>
        private string line1;
        private string lineText1;
        private int progress1;
        private bool line1Visible;
        private string time1;
        private string line2;
        private string lineText2;
        private int progress2;
        private bool line2Visible;
        private string time2;
        private string line3;
        private string lineText3;
        private int progress3;
        private bool line3Visible;
        private string time3;
        private string line4;
        private string lineText4;
        private int progress4;
        private bool line4Visible;
        private string time4;
        private string line5;
        private string lineText5;
        private int progress5;
        private bool line5Visible;
        private string time5;
        private string line6;
        private string lineText6;
        private int progress6;
        private bool line6Visible;
        private string time6;
        private string line7;
        private string lineText7;
        private int progress7;
        private bool line7Visible;
        private string time7;
        private string line8;
        private string lineText8;
        private int progress8;
        private bool line8Visible;
        private string time8;
        private string line9;
        private string lineText9;
        private int progress9;
        private bool line9Visible;
        private string time9;
        private bool displayTimeLapse;
        private string timeLapse;
        private bool processComplete;
        /// <summary>
        /// Created when DisplayTimeLapse is turned on and discarded when it is turned off.
        /// </summary>
        private DispatcherTimer dispatcherTimer;
        /// <summary>
        /// Start of the whole run, used for TimeLapse. It is set only when DisplayTimeLapse is
        /// turned on.
        /// </summary>
        private DateTimeOffset dateTimeOffsetStart;
        /// <summary>
        /// Start of the current item, used for per-line time suffixes. It is reset when
        /// DisplayTimeLapse is turned on and by SetStartDateTime.
        /// </summary>
        private DateTimeOffset dateTimeOffsetItemStart;
        
        public bool DisplayTimeLapse
        {
            get => displayTimeLapse;
            // The timer logic runs on every assignment, not only on a change. Setting true again
            // therefore restarts the timer and resets both start times.
            set
            {
                ChangeProperty(ref displayTimeLapse, value);
                DisplayTimeLapseChange();
            }
        }

        public string TimeLapse
        {
            get => timeLapse;
            set => ChangeProperty(ref timeLapse, value);
        }

        public string Line1
        {
            get => line1;
            set
            {
                ChangeProperty(ref line1, value);
                // The line is visible exactly when its display text is non-empty. GetNextEmptyLine
                // uses the same test to find free slots, and every LineN setter keeps its own flag
                // this way.
                Line1Visible = string.IsNullOrEmpty(line1) ? false : true;
            }
        }
        /// <summary>
        /// Bare text without the time suffix. Keeping it apart from Line1 lets time refreshes and
        /// moves rebuild the display text without nesting old suffixes.
        /// </summary>
        public string LineText1
        {
            get => lineText1;
            set => ChangeProperty(ref lineText1, value);
        }
        /// <summary>
        /// The time suffix, including its leading space and brackets, or empty when no time was
        /// shown.
        /// </summary>
        public string Time1
        {
            get => time1;
            set => ChangeProperty(ref time1, value);
        }
        public int Progress1
        {
            get => progress1;
            set => ChangeProperty(ref progress1, value);
        }
        public bool Line1Visible
        {
            get => line1Visible;
            set => ChangeProperty(ref line1Visible, value);
        }
        public string Line2
        {
            get => line2;
            set
            {
                ChangeProperty(ref line2, value);
                Line2Visible = string.IsNullOrEmpty(line2) ? false : true;
            }
        }
        public string LineText2
        {
            get => lineText2;
            set => ChangeProperty(ref lineText2, value);
        }
        public string Time2
        {
            get => time2;
            set => ChangeProperty(ref time2, value);
        }
        public int Progress2
        {
            get => progress2;
            set => ChangeProperty(ref progress2, value);
        }
        public bool Line2Visible
        {
            get => line2Visible;
            set => ChangeProperty(ref line2Visible, value);
        }
        public string Line3
        {
            get => line3;
            set
            {
                ChangeProperty(ref line3, value);
                Line3Visible = string.IsNullOrEmpty(line3) ? false : true;
            }
        }
        public string LineText3
        {
            get => lineText3;
            set => ChangeProperty(ref lineText3, value);
        }
        public string Time3
        {
            get => time3;
            set => ChangeProperty(ref time3, value);
        }
        public int Progress3
        {
            get => progress3;
            set => ChangeProperty(ref progress3, value);
        }
        public bool Line3Visible
        {
            get => line3Visible;
            set => ChangeProperty(ref line3Visible, value);
        }
        public string Line4
        {
            get => line4;
            set
            {
                ChangeProperty(ref line4, value);
                Line4Visible = string.IsNullOrEmpty(line4) ? false : true;
            }
        }
        public string LineText4
        {
            get => lineText4;
            set => ChangeProperty(ref lineText4, value);
        }
        public string Time4
        {
            get => time4;
            set => ChangeProperty(ref time4, value);
        }
        public int Progress4
        {
            get => progress4;
            set => ChangeProperty(ref progress4, value);
        }
        public bool Line4Visible
        {
            get => line4Visible;
            set => ChangeProperty(ref line4Visible, value);
        }
        public string Line5
        {
            get => line5;
            set
            {
                ChangeProperty(ref line5, value);
                Line5Visible = string.IsNullOrEmpty(line5) ? false : true;
            }
        }
        public string LineText5
        {
            get => lineText5;
            set => ChangeProperty(ref lineText5, value);
        }
        public string Time5
        {
            get => time5;
            set => ChangeProperty(ref time5, value);
        }
        public int Progress5
        {
            get => progress5;
            set => ChangeProperty(ref progress5, value);
        }
        public bool Line5Visible
        {
            get => line5Visible;
            set => ChangeProperty(ref line5Visible, value);
        }
        public string Line6
        {
            get => line6;
            set
            {
                ChangeProperty(ref line6, value);
                Line6Visible = string.IsNullOrEmpty(line6) ? false : true;
            }
        }
        public string LineText6
        {
            get => lineText6;
            set => ChangeProperty(ref lineText6, value);
        }
        public string Time6
        {
            get => time6;
            set => ChangeProperty(ref time6, value);
        }
        public int Progress6
        {
            get => progress6;
            set => ChangeProperty(ref progress6, value);
        }
        public bool Line6Visible
        {
            get => line6Visible;
            set => ChangeProperty(ref line6Visible, value);
        }
        public string Line7
        {
            get => line7;
            set
            {
                ChangeProperty(ref line7, value);
                Line7Visible = string.IsNullOrEmpty(line7) ? false : true;
            }
        }
        public string LineText7
        {
            get => lineText7;
            set => ChangeProperty(ref lineText7, value);
        }
        public string Time7
        {
            get => time7;
            set => ChangeProperty(ref time7, value);
        }
        public int Progress7
        {
            get => progress7;
            set => ChangeProperty(ref progress7, value);
        }
        public bool Line7Visible
        {
            get => line7Visible;
            set => ChangeProperty(ref line7Visible, value);
        }
        public string Line8
        {
            get => line8;
            set
            {
                ChangeProperty(ref line8, value);
                Line8Visible = string.IsNullOrEmpty(line8) ? false : true;
            }
        }
        public string LineText8
        {
            get => lineText8;
            set => ChangeProperty(ref lineText8, value);
        }
        public string Time8
        {
            get => time8;
            set => ChangeProperty(ref time8, value);
        }
        public int Progress8
        {
            get => progress8;
            set => ChangeProperty(ref progress8, value);
        }
        public bool Line8Visible
        {
            get => line8Visible;
            set => ChangeProperty(ref line8Visible, value);
        }
        public string Line9
        {
            get => line9;
            set
            {
                ChangeProperty(ref line9, value);
                Line9Visible = string.IsNullOrEmpty(line9) ? false : true;
            }
        }
        public string LineText9
        {
            get => lineText9;
            set => ChangeProperty(ref lineText9, value);
        }
        public string Time9
        {
            get => time9;
            set => ChangeProperty(ref time9, value);
        }
        public int Progress9
        {
            get => progress9;
            set => ChangeProperty(ref progress9, value);
        }
        public bool Line9Visible
        {
            get => line9Visible;
            set => ChangeProperty(ref line9Visible, value);
        }
        /// <summary>
        /// Set only by ProcessCompleted; nothing in this class clears it.
        /// </summary>
        public bool ProcessComplete
        {
            get => processComplete;
            set => ChangeProperty(ref processComplete, value);
        }
        public int GetNextEmptyLine()
        {
            if (string.IsNullOrEmpty(Line1))
            {
                return 1;
            }
            else if (string.IsNullOrEmpty(Line2))
            {
                return 2;
            }
            else if (string.IsNullOrEmpty(Line3))
            {
                return 3;
            }
            else if (string.IsNullOrEmpty(Line4))
            {
                return 4;
            }
            else if (string.IsNullOrEmpty(Line5))
            {
                return 5;
            }
            else if (string.IsNullOrEmpty(Line6))
            {
                return 6;
            }
            else if (string.IsNullOrEmpty(Line7))
            {
                return 7;
            }
            else if (string.IsNullOrEmpty(Line8))
            {
                return 8;
            }
            else if (string.IsNullOrEmpty(Line9))
            {
                return 9;
            }

            return -1;
        }
        /// <summary>
        /// When all nine lines are full, -1 is passed on, UpdateProgressLine matches no case and
        /// writes nothing, and -1 is returned so the caller can see the text was not placed.
        /// </summary>
        public int AddProgressLine(string lineText, int progress)
        {
            var line = GetNextEmptyLine();
            UpdateProgressLine(line, lineText, progress);

            return line;
        }
        public int MoveInformationDown()
        {
            return MoveInformation(false);
        }
        public int MoveInformationUp()
        {
            return MoveInformation(true);
        }
        /// <summary>
        /// Resets only the item start used for line suffixes; TimeLapse keeps measuring from the
        /// run start.
        /// </summary>
        public void SetStartDateTime(DateTimeOffset startDateTime)
        {
            dateTimeOffsetItemStart = startDateTime;
        }
        /// <summary>
        /// When DisplayTimeLapse is on, the suffix is now minus the item start; otherwise it stays
        /// empty and the line shows the bare text. Above 1000 ms the formatter is called with
        /// false, and at or below it with its default. Either result is wrapped, so a formatted
        /// value t becomes " [t]".
        /// </summary>
        public void UpdateProgressLine(int lineNumber, string lineText, int progress)
        {
            string timeText = string.Empty;

            if (DisplayTimeLapse)
            {
                var timeSpan = DateTimeOffset.Now.Subtract(dateTimeOffsetItemStart);
                if (timeSpan.TotalMilliseconds > 1000)
                {
                    timeText = timeSpan.TotalMilliseconds.ConvertMillisecondsToString(false);
                }
                else
                {
                    timeText = timeSpan.TotalMilliseconds.ConvertMillisecondsToString();
                }

                timeText = " [" + timeText + "]";
            }

            UpdateProgressLine(lineNumber, lineText, progress, timeText);
        }
        public void UpdateProgressLine(int lineNumber, string lineText, int progress, string timeText)
        {
            // Numbers outside 1 to 9 match no case and change nothing. Line is assigned after
            // LineText and Time, so its visibility follows the final text. An empty lineText with
            // an empty suffix clears the line, hides it and makes it free again for
            // GetNextEmptyLine.
            switch (lineNumber)
            {
                case 1:
                    Time1 = timeText;
                    LineText1 = lineText;
                    Line1 = lineText + timeText;
                    Progress1 = progress;
                    break;
                case 2:
                    Time2 = timeText;
                    LineText2 = lineText;
                    Line2 = lineText + timeText;
                    Progress2 = progress;
                    break;
                case 3:
                    Time3 = timeText;
                    LineText3 = lineText;
                    Line3 = lineText + timeText;
                    Progress3 = progress;
                    break;
                case 4:
                    Time4 = timeText;
                    LineText4 = lineText;
                    Line4 = lineText + timeText;
                    Progress4 = progress;
                    break;
                case 5:
                    Time5 = timeText;
                    LineText5 = lineText;
                    Line5 = lineText + timeText;
                    Progress5 = progress;
                    break;
                case 6:
                    Time6 = timeText;
                    LineText6 = lineText;
                    Line6 = lineText + timeText;
                    Progress6 = progress;
                    break;
                case 7:
                    Time7 = timeText;
                    LineText7 = lineText;
                    Line7 = lineText + timeText;
                    Progress7 = progress;
                    break;
                case 8:
                    Time8 = timeText;
                    LineText8 = lineText;
                    Line8 = lineText + timeText;
                    Progress8 = progress;
                    break;
                case 9:
                    Time9 = timeText;
                    LineText9 = lineText;
                    Line9 = lineText + timeText;
                    Progress9 = progress;
                    break;
            }
        }
        /// <summary>
        /// Numbers outside 1 to 9 give an empty string. MoveInformation relies on this to clear the
        /// slot filled from beyond either end.
        /// </summary>
        public string GetLineText(int lineNumber)
        {
            switch (lineNumber)
            {
                case 1:
                    return LineText1;
                case 2:
                    return LineText2;
                case 3:
                    return LineText3;
                case 4:
                    return LineText4;
                case 5:
                    return LineText5;
                case 6:
                    return LineText6;
                case 7:
                    return LineText7;
                case 8:
                    return LineText8;
                case 9:
                    return LineText9;
            }

            return string.Empty;
        }
        /// <summary>
        /// Numbers outside 1 to 9 give an empty string, so a line filled from beyond either end
        /// loses its suffix.
        /// </summary>
        public string GetTimeText(int lineNumber)
        {
            switch (lineNumber)
            {
                case 1:
                    return Time1;
                case 2:
                    return Time2;
                case 3:
                    return Time3;
                case 4:
                    return Time4;
                case 5:
                    return Time5;
                case 6:
                    return Time6;
                case 7:
                    return Time7;
                case 8:
                    return Time8;
                case 9:
                    return Time9;
            }

            return string.Empty;
        }
        /// <summary>
        /// Numbers outside 1 to 9 give 0, so a line filled from beyond either end has zero
        /// progress.
        /// </summary>
        public int GetLineProgress(int lineNumber)
        {
            switch (lineNumber)
            {
                case 1:
                    return Progress1;
                case 2:
                    return Progress2;
                case 3:
                    return Progress3;
                case 4:
                    return Progress4;
                case 5:
                    return Progress5;
                case 6:
                    return Progress6;
                case 7:
                    return Progress7;
                case 8:
                    return Progress8;
                case 9:
                    return Progress9;
            }

            return 0;
        }
        /// <summary>
        /// TimeLapse is read once more before the timer stops, so the final total is shown. The
        /// timer is stopped but kept, so turning DisplayTimeLapse off later still discards it.
        /// </summary>
        public void ProcessCompleted()
        {
            if(DisplayTimeLapse)
            {
                SetTimeLapse();
            }

            dispatcherTimer?.Stop();
            ProcessComplete = true;
        }
        public void UpdateCurrentLineTime()
        {
            var line = GetNextEmptyLine();

            if (line == -1)
            {
                line = 9;
            }
            else
            {
                line--;
            }
            UpdateLineTime(line);
        }

        /// <summary>
        /// Rewrites the line from its own bare text and progress, so only the time suffix changes.
        /// Numbers outside 1 to 9 are ignored.
        /// </summary>
        private void UpdateLineTime(int lineNumber)
        {
            switch (lineNumber)
            {
                case 1:
                    UpdateProgressLine(lineNumber, LineText1, Progress1);
                    break;
                case 2:
                    UpdateProgressLine(lineNumber, LineText2, Progress2);
                    break;
                case 3:
                    UpdateProgressLine(lineNumber, LineText3, Progress3);
                    break;
                case 4:
                    UpdateProgressLine(lineNumber, LineText4, Progress4);
                    break;
                case 5:
                    UpdateProgressLine(lineNumber, LineText5, Progress5);
                    break;
                case 6:
                    UpdateProgressLine(lineNumber, LineText6, Progress6);
                    break;
                case 7:
                    UpdateProgressLine(lineNumber, LineText7, Progress7);
                    break;
                case 8:
                    UpdateProgressLine(lineNumber, LineText8, Progress8);
                    break;
                case 9:
                    UpdateProgressLine(lineNumber, LineText9, Progress9);
                    break;
            }
        }
        private int MoveInformation(bool moveUp)
        {
            if (moveUp)
            {
                for (int i = 1; i < 10; i++)
                {
                    UpdateProgressLine(i, GetLineText(i + 1), GetLineProgress(i + 1), GetTimeText(i + 1));
                }

                return 9;
            }
            else
            {
                for (int i = 9; i > 0; i--)
                {
                    UpdateProgressLine(i, GetLineText(i - 1), GetLineProgress(i - 1), GetTimeText(i - 1));
                }

                return 1;
            }
        }
        /// <summary>
        /// Any running timer is stopped before a new one replaces it, so two timers never tick at
        /// once. A DispatcherTimer raises Tick on the dispatcher of the thread that creates it, so
        /// this runs on whichever thread assigns DisplayTimeLapse.
        /// </summary>
        private void DisplayTimeLapseChange()
        {
            if (DisplayTimeLapse)
            {
                dispatcherTimer?.Stop();
                dispatcherTimer = new DispatcherTimer();
                dispatcherTimer.Tick += new EventHandler(dispatcherTimer_Tick);
                // Ticks once a second, and each tick recomputes TimeLapse from the run start.
                dispatcherTimer.Interval = new TimeSpan(0, 0, 1);

                dateTimeOffsetStart = DateTimeOffset.Now;
                dateTimeOffsetItemStart = DateTimeOffset.Now;

                dispatcherTimer.Start();
            }
            else
            {
                // Turning the display off drops the timer but leaves the last TimeLapse text in
                // place.
                if (dispatcherTimer != null)
                {
                    dispatcherTimer.Stop();
                    dispatcherTimer = null;
                }
            }
        }
        private void dispatcherTimer_Tick(object sender, EventArgs e)
        {
            SetTimeLapse();
        }
        private void SetTimeLapse()
        {
            // Always calls the formatter with its default, unlike the line suffixes, which switch
            // to passing false above one second.
            var timeSpan = DateTimeOffset.Now.Subtract(dateTimeOffsetStart);
            TimeLapse = timeSpan.TotalMilliseconds.ConvertMillisecondsToString();
        }
    }
}
