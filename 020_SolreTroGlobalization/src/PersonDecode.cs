using System;
using System.Text;

namespace SolreTro.Globalization
{
	/// <summary>
	/// This class converts a two part name in the forms shown below, to first, midle and last names.  The person can have multiple
	/// words in any section; a multi-word last name followed by a comma and the first names is handled correctly as-is.  Based on multiple words in the section,
	/// and no separator, first and last names can be ambiguous.
	/// </summary>
	public class PersonDecode
	{
		// Can't have this class without decode it...
		private PersonDecode()
        {
        }
        public string FirstName { get; private set; }
        public string MiddleName { get; private set;}
        public string LastName { get; private set; }


        /// <summary>
        /// This will separate a name with the forms
        ///    "LastName, First Middle", or
        ///    "First Middle Lastname"
        /// into parts.  If only one entry is found, it is assumed to be the last name.
        /// </summary>
        /// <param name="fullName">Source full name to be decoded</param>
        /// <param name="useTitleCase"></param>
		public static PersonDecode Parse(string fullName, bool useTitleCase)
		{
            var personDecode = new PersonDecode();
			personDecode.SplitName(fullName);
			if (useTitleCase)
			{
				personDecode.FormatNameWithTitleCase();
			}
			return personDecode;
		}

		private void SplitName(string name)
        {
			// Null or blank input leaves all three names null.
			if (string.IsNullOrWhiteSpace(name))
			{
				return;
			}
            // A comma means "Last, First Middle". Everything after the first space following the
            // comma becomes MiddleName.
            var posComma = name.IndexOf(",", StringComparison.Ordinal);
            if (posComma != -1)
            {
                // split with last then first names
                LastName = name.Substring(0, posComma).Trim();
                FirstName = name.Substring(posComma + 1).Trim();
                var posSpace = FirstName.IndexOf(" ", StringComparison.Ordinal);

                if (posSpace != -1)
                {
                    MiddleName = FirstName.Substring(posSpace + 1).Trim();
                    FirstName = FirstName.Substring(0, posSpace).Trim();
                }
            }
            else
            {
                // split with fist then last names
                name = name.Trim();
                var posSpace = name.IndexOf(" ", StringComparison.Ordinal);
                if (posSpace != -1)
                {
                    FirstName = name.Substring(0, posSpace).Trim();
                    LastName = name.Substring(posSpace + 1).Trim();
					// A multi-word surname listed in the special table is kept whole with its
					// stored spelling, and no middle name is split off.
					var specialLastName = Properties.PersonSpecialLastName.ResourceManager.GetString(CodeForLookup(LastName));
					if (specialLastName == null)
                    { 
                        posSpace = LastName.IndexOf(" ", StringComparison.Ordinal);
                        if (posSpace != -1)
                        {
                            // Only the first word after the first name becomes MiddleName, and the
                            // rest is LastName. For example, "John Paul Van Dyke" gives "Paul" and
                            // "Van Dyke".
                            MiddleName = LastName.Substring(0, posSpace + 1).Trim();
                            LastName = LastName.Substring(posSpace).Trim();
                        }
                    }
                    else
					{
                        LastName = specialLastName;
                    }
                }
                else
				{
                    // A single word is taken as the last name.
                    LastName = name;
                }
            }
        }

		private static string CodeForLookup(string lastName)
		{
			// Spaces, apostrophes and dots become "_", "9" and "8", presumably to form valid
			// resource keys. For example, "O'Neil" becomes "o9neil".
			return lastName.Replace(" ", "_").Replace("'", "9").Replace(".", "8").ToLower();
		}

		private static string ToUpperFirstOnly(string value)
        {
            if (value == null) { return value; }

            var builder = new StringBuilder(value.Trim());
            for (var i = 0; i < builder.Length; i++)
            {
                // Every character after the first of each word is lowercased, so "McDonald" becomes "Mcdonald"
                // unless the special table lists it.
                builder[i] = i == 0 || builder[i - 1] == ' '
					? char.ToUpper(builder[i])
					: char.ToLower(builder[i]);
            }
            return builder.ToString();
        }

		private void FormatNameWithTitleCase()
		{
			FirstName = ToUpperFirstOnly(FirstName);
			MiddleName = ToUpperFirstOnly(MiddleName);
			if (LastName != null)
			{
				var splitByHyphen = LastName.Split('-');
				if (splitByHyphen.Length > 1)
				{
					for (var i = 0; i < splitByHyphen.Length; i++)
					{
						// Hyphenated parts found in the special table are left as typed rather
						// than replaced with the stored spelling.
						if (Properties.PersonSpecialLastName.ResourceManager.GetString(CodeForLookup(splitByHyphen[i])) == null)
						{
							splitByHyphen[i] = ToUpperFirstOnly(splitByHyphen[i]);
						}
					}
					LastName = string.Join("-", splitByHyphen);
				}
				else
				{
					var specialLastName = Properties.PersonSpecialLastName.ResourceManager.GetString(CodeForLookup(LastName));
					if (specialLastName != null)
					{
						LastName = specialLastName;
					}
					else
					{
						LastName = ToUpperFirstOnly(LastName);
					}
				}
			}
		}
    }
}
