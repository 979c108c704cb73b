/*
 * Builds a display name in last-first order: Last, First Middle, then the suffix. Parts are
 * trimmed and empty ones are skipped; the middle name appears only with a first name, and when no
 * part yields text the result is null.
 */
using System;
using System.Text;

namespace SolreTro.DataTypes.Formatters
{
    public class NameFormatter
    {
        public string Format(string firstName, string middleName, string lastName, string suffix)
        {
            firstName = firstName?.Trim();
            middleName = middleName?.Trim();
            lastName = lastName?.Trim();
            suffix = suffix?.Trim();

            StringBuilder sb = new();

            // For example first Ann, middle B, last Cole and suffix III give Cole, Ann B III,
            // while a last and middle name without a first name give just the last name.
            if (!string.IsNullOrEmpty(lastName))
            {
                sb.Append(lastName);
                if (!string.IsNullOrEmpty(firstName))
                {
                    sb.Append(", ").Append(firstName);
                    if (!string.IsNullOrEmpty(middleName))
                    {
                        sb.Append(' ').Append(middleName);
                    }
                }
            }
            else if (!string.IsNullOrEmpty(firstName))
            {
                sb.Append(firstName);
                if (!string.IsNullOrEmpty(middleName))
                {
                    sb.Append(' ').Append(middleName);
                }
            }

            if (!string.IsNullOrEmpty(suffix))
            {
                sb.Append(' ').Append(suffix);
            }

            if (sb.Length > 0)
            {
                return sb.ToString();
            }
            else
            {
                return null;
            }
        }
    }
}
