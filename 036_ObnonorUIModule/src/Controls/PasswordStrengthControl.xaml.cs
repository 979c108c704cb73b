/*
 * Rates the Password property into one of six levels and exposes each level as a text, a brush
 * from the control's resources and a percentage, for binding. Every change of Password
 * re-evaluates it. The rating is stored in the three Strength properties rather than returned.
 */
using Obnonor.UIModule.Properties;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Obnonor.UIModule.Controls
{
    /// <summary>
    /// Interaction logic for PasswordStrengthControl.xaml
    /// </summary>
    public partial class PasswordStrengthControl : UserControl
    {
        public static readonly DependencyProperty PasswordProperty =
            DependencyProperty.Register("Password", typeof(string), typeof(PasswordStrengthControl), new PropertyMetadata(OnPasswordPropertyChanged));

        public static readonly DependencyProperty StrengthBrushProperty =
           DependencyProperty.Register("StrengthBrush", typeof(Brush), typeof(PasswordStrengthControl));

        public static readonly DependencyProperty StrengthPercentageProperty =
            DependencyProperty.Register("StrengthPercentage", typeof(int), typeof(PasswordStrengthControl));

        public static readonly DependencyProperty StrengthTextProperty =
            DependencyProperty.Register("StrengthText", typeof(string), typeof(PasswordStrengthControl));


        /// <summary>
        /// SetInitial runs after InitializeComponent because it reads its brush from the resources
        /// that the XAML loads.
        /// </summary>
        public PasswordStrengthControl()
        {
            InitializeComponent();
            SetInitial();
        }

        public string Password
        {
            get { return (string)GetValue(PasswordProperty); }
            set { SetValue(PasswordProperty, value); }
        }

        public Brush StrengthBrush
        {
            get { return (Brush)GetValue(StrengthBrushProperty); }
             set { SetValue(StrengthBrushProperty, value); }
        }

        public int StrengthPercentage
        {
            get { return (int)GetValue(StrengthPercentageProperty); }
            set { SetValue(StrengthPercentageProperty, value); }
        }

        public string StrengthText
        {
            get { return (string)GetValue(StrengthTextProperty); }
            set { SetValue(StrengthTextProperty, value); }
        }

        static void OnPasswordPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // An unset value is ignored. Null and empty passwords still reach EvaluatePassword,
            // which resets the display.
            if (e.NewValue == DependencyProperty.UnsetValue)
            {
                return;
            }

            var control = d as PasswordStrengthControl;
            if (control == null)
            {
                return;
            }

            control.EvaluatePassword(e.NewValue as string);
        }

        /// <summary>
        /// Checks run in order and the first match wins. Blank input gives the initial state (0).
        /// Fewer than 8 characters is Too short (10). Missing a capital or a symbol is Weak (25).
        /// Exactly 8 with one of each is Fair (40), exactly 8 with more is Good (67), and anything
        /// longer is Strong (100). For example, "Abcdefg!" is Fair, "ABcdefg!" is Good and
        /// "Abcdefgh!" is Strong.
        /// </summary>
        void EvaluatePassword(string password)
        {
            if (string.IsNullOrWhiteSpace(password))
            {
                SetInitial();
                return;
            }

            // Length is measured after trimming, so leading and trailing spaces do not count
            // toward the 8 characters.
            password = password.Trim();

            int passwordLength = password.Length;
            // Only ASCII A to Z counts as a capital. Anything outside ASCII letters and digits
            // counts as a symbol, including inner spaces and accented letters.
            int capitalLettersCount = Regex.Matches(password, "[A-Z]", RegexOptions.Compiled).Count;
            int nonAlphaNumericCharactersCount = Regex.Matches(password, "[^a-zA-Z0-9]", RegexOptions.Compiled).Count;

            if (passwordLength < 8)
            {
                SetTooShort();
                return;
            }

            if (capitalLettersCount == 0 || nonAlphaNumericCharactersCount == 0)
            {
                SetWeak();
                return;
            }

            if (passwordLength == 8 && capitalLettersCount == 1 && nonAlphaNumericCharactersCount == 1)
            {
                SetFair();
                return;
            }
            // Both counts are already at least 1 here, so every 8-character password that is not
            // Fair ends up as Good.
            if (passwordLength == 8 && (capitalLettersCount >= 1 || nonAlphaNumericCharactersCount >= 1))
            {
                SetGood();
                return;
            }

            SetStrong();
        }

        void SetInitial()
        {
            StrengthText = UIModuleResources.DefaultPasswordStrengthText;
            StrengthBrush = (Brush)Resources["DefaultBrush"];
            StrengthPercentage = 0;
        }

        void SetTooShort()
        {
            StrengthText = UIModuleResources.TooShortPasswordStrengthText;
            StrengthBrush = (Brush)Resources["TooShortBrush"];
            StrengthPercentage = 10;
        }

        void SetWeak()
        {
            StrengthText = UIModuleResources.WeakPasswordStrengthText;
            StrengthBrush = (Brush)Resources["TooWeakBrush"];
            StrengthPercentage = 25;
        }

        void SetFair()
        {
            StrengthText = UIModuleResources.FairPasswordStrengthText;
            StrengthBrush = (Brush)Resources["FairBrush"];
            StrengthPercentage = 40;
        }

        void SetGood()
        {
            StrengthText = UIModuleResources.GoodPasswordStrengthText;
            StrengthBrush = (Brush)Resources["GoodBrush"];
            StrengthPercentage = 67;
        }

        void SetStrong()
        {
            StrengthText = UIModuleResources.StrongPasswordStrengthText;
            StrengthBrush = (Brush)Resources["StrongBrush"];
            StrengthPercentage = 100;
        }
    }
}
