namespace SolreTro.DataTypes.Dto
{
    /// <summary>
    /// The qualifiers travel as their integer values; these properties read and write them as the
    /// qualifier enum and as its descriptor.
    /// </summary>
    public sealed partial class FuzzyDateTimeOffset
    {
        public FuzzyDateTimeOffsetQualifier DateQualifier
        {
            get { return (FuzzyDateTimeOffsetQualifier)DateQualifierInt; }
            set { DateQualifierInt = (int)value; }
        }

        public FuzzyDateTimeOffsetQualifier TimeQualifier
        {
            get { return (FuzzyDateTimeOffsetQualifier)TimeQualifierInt; }
            set { TimeQualifierInt = (int)value; }
        }

        public FuzzyDateTimeOffsetQualiferInfo DateQualifierInfo
        {
            get { return FuzzyDateTimeOffsetQualiferInfo.ConvertFromQualifer(DateQualifier); }
            set { DateQualifier = value?.Qualifier ?? FuzzyDateTimeOffsetQualifier.None; }
        }

        public FuzzyDateTimeOffsetQualiferInfo TimeQualifierInfo
        {
            get { return FuzzyDateTimeOffsetQualiferInfo.ConvertFromQualifer(TimeQualifier); }
            set { TimeQualifier = value?.Qualifier ?? FuzzyDateTimeOffsetQualifier.None; }
        }
    }
}
