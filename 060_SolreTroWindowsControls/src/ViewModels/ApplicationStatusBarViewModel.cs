/*
 * Holds three status texts on each side of a status bar and four flags that show the separators
 * between them. The separator flags are recomputed from the texts. Whenever status 2 or 3 on a
 * side changes, OnPropertyChanged sets the separator before it to whether that text has any
 * non-whitespace characters. Status 1 has no separator before it, so changing it affects no flag.
 */
using SolreTro.DataTypes.ViewModel;

namespace SolreTro.Windows.Controls.ViewModels
{
    public class ApplicationStatusBarViewModel : ViewModelBase
    {
        #region Private Members

        private string leftStatus1, leftStatus2, leftStatus3;
        private string rightStatus1, rightStatus2, rightStatus3;
        /// <summary>
        /// leftSeparatorShow1 follows leftStatus2 and leftSeparatorShow2 follows leftStatus3, and
        /// the right side pairs the same way.
        /// </summary>
        private bool leftSeparatorShow1, leftSeparatorShow2;
        private bool rightSeparatorShow1, rightSeparatorShow2;

        #endregion

        #region Public Properties

        public string LeftStatus1
        {
            get => leftStatus1;
            set { ChangeProperty(ref leftStatus1, value); }
        }

        public string LeftStatus2
        {
            get => leftStatus2;
            set { ChangeProperty(ref leftStatus2, value); }
        }

        public string LeftStatus3
        {
            get => leftStatus3;
            set { ChangeProperty(ref leftStatus3, value); }
        }

        public string RightStatus1
        {
            get => rightStatus1;
            set { ChangeProperty(ref rightStatus1, value); }
        }

        public string RightStatus2
        {
            get => rightStatus2;
            set { ChangeProperty(ref rightStatus2, value); }
        }

        public string RightStatus3
        {
            get => rightStatus3;
            set { ChangeProperty(ref rightStatus3, value); }
        }

        public bool LeftSeparatorShow1
        {
            get => leftSeparatorShow1;
            set { ChangeProperty(ref leftSeparatorShow1, value); }
        }

        public bool LeftSeparatorShow2
        {
            get => leftSeparatorShow2;
            set { ChangeProperty(ref leftSeparatorShow2, value); }
        }

        public bool RightSeparatorShow1
        {
            get => rightSeparatorShow1;
            set { ChangeProperty(ref rightSeparatorShow1, value); }
        }

        public bool RightSeparatorShow2
        {
            get => rightSeparatorShow2;
            set { ChangeProperty(ref rightSeparatorShow2, value); }
        }

        #endregion

        #region Base Implementations

        /// <summary>
        /// Setting a separator flag calls this method again with the flag's own name, which matches
        /// no case, so the chain stops after one extra call.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                // Example: LeftStatus2 set to "  ", empty or null gives LeftSeparatorShow1 false,
                // while "Saving" gives true.
                case nameof(LeftStatus2):
                    LeftSeparatorShow1 = !string.IsNullOrWhiteSpace(LeftStatus2);
                    break;
                case nameof(LeftStatus3):
                    LeftSeparatorShow2 = !string.IsNullOrWhiteSpace(LeftStatus3);
                    break;
                case nameof(RightStatus2):
                    RightSeparatorShow1 = !string.IsNullOrWhiteSpace(RightStatus2);
                    break;
                case nameof(RightStatus3):
                    RightSeparatorShow2 = !string.IsNullOrWhiteSpace(RightStatus3);
                    break;
            }
        }

        #endregion
    }
}
