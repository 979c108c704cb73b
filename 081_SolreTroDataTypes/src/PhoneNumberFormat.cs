/*
 * Phone number separator styles; members take implicit values, so Dashes is zero.
 */
namespace SolreTro.DataTypes
{
    public enum PhoneNumberFormat
    {
        Dashes,
        Parenthesis,
        Periods
    }
}
