using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DependencyInjection;
using SolreTro.Diagnostics;
using SolreTro.Threading;
using SolreTro.Windows.Input;
using SolreTro.Windows.ViewModels;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Controls
{
    public partial class FuzzyDate
    {
        #region Protected Class Members
        /// <summary>
        /// The fuzzy date keyboard entry utility used by this instance.
        /// </summary>
        private readonly FuzzyDateKeyboardEntryUtility fuzzyDateKeyboardEntryUtility = new FuzzyDateKeyboardEntryUtility();

        /// <summary>
        /// The qualifier keyboard buffer timeout used by this instance.
        /// </summary>
        private readonly TimeSpan qualifierKeyboardBufferTimeout = TimeSpan.FromSeconds(1);

        /// <summary>
        /// The qualifier keyboard buffer timestamp used by this instance.
        /// </summary>
        private DateTime qualifierKeyboardBufferTimestampUtc = DateTime.MinValue;

        /// <summary>
        /// The qualifier keyboard buffer used by this instance.
        /// </summary>
        private string qualifierKeyboardBuffer = string.Empty;

        /// <summary>
        /// The date field tab pressed timestamp.
        /// </summary>
        private DateTime dateFieldTabPressedUtc = DateTime.MinValue;
        #endregion
    }
}
