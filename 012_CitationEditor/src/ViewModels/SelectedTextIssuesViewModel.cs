/*
 * Finds and repairs a fixed set of whitespace problems in a piece of selected text.
 * SelectedTextIssues lazily builds three TextIssue entries, each pairing a pattern with its
 * replacement. AnyIssues counts each pattern's regex matches in SelectedText and stores the counts
 * on the entries. FixTextIssue, FixIssue, FixAll and the two commands then replace the literal
 * text, write the result back to SelectedText and recount. A fix returns the count stored before
 * it ran, which stays zero until AnyIssues or an earlier fix has counted.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Input;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.Input;
using SolreTro.Windows.Word.ViewModels;

namespace CitationEditor.ViewModels
{
    public class SelectedTextIssuesViewModel : ViewModelBase
    {
        private string selectedText;
        private BibliographicSourceViewModel bibliographicSourceViewModel;
        private int pageNumber;
        private ObservableCollection<TextIssue> selectedTextIssues;

        /// <summary>
        /// Both commands can always execute. FixCommand acts only when its parameter is a
        /// TextIssue, and FixAllCommand ignores its parameter.
        /// </summary>
        public SelectedTextIssuesViewModel()
        {
            FixCommand =
                new RelayCommand(ExecuteFixCommand,
                    o => true);

            FixAllCommand =
                 new RelayCommand(ExecuteFixAllCommand,
                     o => true);
        }

        public ICommand FixCommand { get; private set; }
        public ICommand FixAllCommand { get; private set; }

        /// <summary>
        /// Built on first read and then reused. Counting treats Issue as a regex while fixing
        /// replaces it as plain text, and the two agree here because none of the three strings
        /// holds regex metacharacters. Only the exact Environment.NewLine sequence counts as a line
        /// break.
        /// </summary>
        public ObservableCollection<TextIssue> SelectedTextIssues
        {
            get
            {
                if (selectedTextIssues == null)
                {
                    selectedTextIssues = new ObservableCollection<TextIssue>();

                    selectedTextIssues.Add(new TextIssue
                    {
                        IssueType = "No breaking Space",
                        Issue = "\x00a0",
                        Fix = " "
                    });

                    selectedTextIssues.Add(new TextIssue
                    {
                        IssueType = "Line Break",
                        Issue = System.Environment.NewLine,
                        Fix = " "
                    });

                    selectedTextIssues.Add(new TextIssue
                    {
                        IssueType = "Double Space",
                        Issue = "  ",
                        Fix = " "
                    });
                }

                return selectedTextIssues;
            }
        }

        public string SelectedText
        {
            get
            {
                return selectedText;
            }

            set
            {
                ChangeProperty(ref selectedText, value, nameof(SelectedText));
            }
        }

        public BibliographicSourceViewModel BibliographicSourceViewModel
        {
            get
            {
                return bibliographicSourceViewModel;
            }

            set
            {
                ChangeProperty(ref bibliographicSourceViewModel, value, nameof(BibliographicSourceViewModel));
            }
        }

        public int PageNumber
        {
            get
            {
                return pageNumber;
            }

            set
            {
                ChangeProperty(ref pageNumber, value, nameof(PageNumber));
            }
        }

        /// <summary>
        /// SelectedText must not be null, since Regex.Matches rejects a null input. Matches are
        /// non-overlapping, so four spaces count as two double spaces.
        /// </summary>
        public bool AnyIssues()
        {
            foreach (var item in SelectedTextIssues)
            {
                item.Count = Regex.Matches(SelectedText, item.Issue).Count;
            }

            return SelectedTextIssues.Any(o => o.Count > 0);
        }

        private void ExecuteFixCommand(object obj)
        {
            if (obj is TextIssue fixMeUp)
            {
                FixTextIssue(fixMeUp);
            }
        }

        /// <summary>
        /// FixAll's total is discarded here.
        /// </summary>
        private void ExecuteFixAllCommand(object obj)
        {
            FixAll();
        }

        /// <summary>
        /// Fixes run in collection order, so spaces made from line breaks can be merged by the
        /// later double-space fix: "a" + NewLine + " b" becomes "a  b", then "a b". The total adds
        /// counts stored before each fix, so double spaces created by earlier fixes are repaired
        /// but not counted.
        /// </summary>
        public int FixAll()
        {
            int fixCount = 0;

            foreach (TextIssue textIssue in SelectedTextIssues)
            {
                fixCount += FixTextIssue(textIssue);
            }

            return fixCount;
        }

        /// <summary>
        /// Matches IssueType by exact, case-sensitive text. It returns 0 and leaves the text alone
        /// when no entry has that name.
        /// </summary>
        public int FixIssue(string issueName)
        {
            TextIssue textIssue = SelectedTextIssues.FirstOrDefault(o => o.IssueType == issueName);

            if (textIssue == null)
            {
                return 0;
            }

            return FixTextIssue(textIssue);
        }

        /// <summary>
        /// Replace makes one non-overlapping pass, so an issue can remain after fixing. Four spaces
        /// with a stored count of 2 become two spaces; the recount then stores 1 while this call
        /// returns 2. SelectedText must not be null.
        /// </summary>
        public int FixTextIssue(TextIssue textIssue)
        {
            int fixCount = textIssue.Count;
            SelectedText = SelectedText.Replace(textIssue.Issue, textIssue.Fix);

            textIssue.Count = Regex.Matches(SelectedText, textIssue.Issue).Count;

            return fixCount;
        }

        /// <summary>
        /// One kind of problem: Issue is the text searched for, Fix is its replacement, and Count
        /// holds the matches found by the last count.
        /// </summary>
        public class TextIssue : ViewModelBase
        {
            private string issueType;
            private string issue;
            private string fix;
            private int count;

            public string IssueType
            {
                get
                {
                    return issueType;
                }

                set
                {
                    ChangeProperty(ref issueType, value, nameof(IssueType));
                }
            }

            public string Issue
            {
                get
                {
                    return issue;
                }

                set
                {
                    ChangeProperty(ref issue, value, nameof(Issue));
                }
            }

            public string Fix
            {
                get
                {
                    return fix;
                }

                set
                {
                    ChangeProperty(ref fix, value, nameof(Fix));
                }
            }

            public int Count
            {
                get
                {
                    return count;
                }

                set
                {
                    ChangeProperty(ref count, value, nameof(Count));
                }
            }
        }
    }
}
