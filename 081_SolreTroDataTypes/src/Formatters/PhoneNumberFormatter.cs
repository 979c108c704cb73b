/*
 * Formats a phone number string of exactly ten characters as parenthesized, dashed or dotted
 * groups of three, three and four characters.
 */
namespace SolreTro.DataTypes.Formatters
{
    public class PhoneNumberFormatter
    {
        public static readonly string PhoneNumberUS = @"\w( |)-\w( |)\w( |)\w( |)-( |)\w( |)\w( |)\w( |)-( |)\w( |)\w( |)\w( |)\w";

        public static string FormatNumber(string info, PhoneNumberFormat format)
        {
            if (info == null)
            {
                return info;
            }

            // The characters are not checked to be digits. Null, any other length or an unlisted
            // format returns the input unchanged, while 5551234567 with Parenthesis gives (555)
            // 123-4567.
            if (info.Length == 10)
            {
                switch (format)
                {
                    case PhoneNumberFormat.Parenthesis:
                        return $"({info.Substring(0, 3)}) {info.Substring(3, 3)}-{info.Substring(6, 4)}";
                    case PhoneNumberFormat.Dashes:
                        return $"{info.Substring(0, 3)}-{info.Substring(3, 3)}-{info.Substring(6, 4)}";
                    case PhoneNumberFormat.Periods:
                        return $"{info.Substring(0, 3)}.{info.Substring(3, 3)}.{info.Substring(6, 4)}";
                }
            }

            return info;
        }
    }
}
