/*
 * Holds helpers that build citation tag identifiers from a file-name prefix, a zero-padded number
 * and a suffix, joined in that order, plus a cached list of installed font family names.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using Telerik.Windows.Documents.Model;

namespace SolreTro.Windows.Reporting.CitationReport
{
	public static class CitationReportUtility
   {
      private static List<string> fontCollection;

      /// <summary>
      /// The names are read once and the same list instance is returned on later calls, so fonts
      /// installed later are not seen, and any change a caller makes to the list is seen by every
      /// caller.
      /// </summary>
      public static List<string> GetInstalledFontCollection()
      {
         if (fontCollection == null)
         {
            InstalledFontCollection installedFontCollection = new InstalledFontCollection();
            fontCollection = installedFontCollection.Families.Select(o => o.Name).ToList();
         }
         return fontCollection;
      }

      /// <summary>
      /// With no path the prefix is "Temp". Spaces are removed and the result is cut to five
      /// characters; with formatTagToTitle it is also lowercased with only the first letter
      /// capitalized. For example, "My Report.xaml" gives "Myrep" (or "MyRep" without the flag),
      /// and "Temp" stays "Temp".
      /// </summary>
      public static string GetDefaultTagPrefix(string filePath, bool formatTagToTitle)
      {
         string tagPrefix = "Temp";
         if (formatTagToTitle)
         {
            if (!string.IsNullOrEmpty(filePath))
            {
               tagPrefix = Path.GetFileNameWithoutExtension(filePath).Replace(" ", string.Empty).ToLower();
            }

            if (tagPrefix.Length > 5)
            {
               tagPrefix = tagPrefix.Substring(0, 5);
            }

            tagPrefix = tagPrefix.Substring(0, 1).ToUpper()
                        + tagPrefix.Substring(1, (tagPrefix.Length - 1));

         }
         else
         {
            if (!string.IsNullOrEmpty(filePath))
            {
               tagPrefix = Path.GetFileNameWithoutExtension(filePath).Replace(" ", string.Empty);
            }

            if (tagPrefix.Length > 5)
            {
               tagPrefix = tagPrefix.Substring(0, 5);
            }
         }
         return tagPrefix;
      }
      public static string FormatTagId(string tagPreFix, string rtnSuffix, int tagNumber)
      {
         return FormatTagId(tagPreFix, rtnSuffix, tagNumber, 4);
      }

      public static string FormatTagId(string tagPreFix, string rtnSuffix, int tagNumber, int numberOfDigits)
      {
         string tagNumberString = ConvertTagNumber(tagNumber, numberOfDigits);

         string id = tagPreFix + tagNumberString + rtnSuffix;

         return id;
      }

      public static string ConvertTagNumber(int num)
      {
         return ConvertTagNumber(num, 4);
      }

      /// <summary>
      /// Shorter values are left-padded with zeros, longer ones are returned unchanged, and a width
      /// below 1 becomes 4; for example, 7 gives "0007" and 12345 stays "12345".
      /// </summary>
      public static string ConvertTagNumber(int num, int numberOfDigits)
      {
         if (numberOfDigits < 1)
         {
            numberOfDigits = 4;
         }
         string number = num.ToString();
         if (number.Length >= numberOfDigits)
         {
            return number;
         }
         return number.PadLeft(numberOfDigits, '0');

      }
   }
}
