using System;
using System.Linq;
using SolreTro.Extensions;

namespace SolreTro.Globalization
{
	/// <summary>
	/// Breaks an address text entry into its components of Address (Line1, Line2, Line3), City, State, Postal Code and country
	/// </summary>
	public class AddressDecode
	{
		#region Constants

		/// <summary>
		/// Only the state alternation is a lookahead, so two characters are checked against the
		/// list and then consumed by [A-Z]{2}. The trailing CRLF is part of the pattern text, so a
		/// match also needs a line break after the ZIP.
		/// </summary>
		public const string regexUSAddsearch = @"\d+.+(?=AL|AK|AS|AZ|AR|CA|CO|CT|DE|DC|FM|FL|GA|GU|HI|ID|IL|IN|IA|KS|KY|LA|ME|MH|MD|MA|MI|MN|MS|MO|MT|NE|NV|NH|NJ|NM|NY|NC|ND|MP|OH|OK|OR|PW|PA|PR|RI|SC|SD|TN|TX|UT|VT|VI|VA|WA|WV|WI|WY)[A-Z]{2}[, ]+\d{5}(?:-\d{4})?" + "\r\n";
		/// <summary>
		/// Membership is tested with IndexOf on this joined string, which also matches across
		/// separators such as "L|" or a lone "|". Index 0 is "AL", so the tests use "&gt;= 0".
		/// </summary>
		public const string strUSAState = "AL|AK|AS|AZ|AR|CA|CO|CT|DE|DC|FM|FL|GA|GU|HI|ID|IL|IN|IA|KS|KY|LA|ME|MH|MD|MA|MI|MN|MS|MO|MT|NE|NV|NH|NJ|NM|NY|NC|ND|MP|OH|OK|OR|PW|PA|PR|RI|SC|SD|TN|TX|UT|VT|VI|VA|WA|WV|WI|WY";

		#endregion


        public AddressDecode(string address)
        {
			// A null or empty entry leaves every property null, and OriginalEntry stays null as
			// well.
			if (!string.IsNullOrEmpty(address))
			{
                SplitAddress(address);
            }
        }

	    public AddressDecode(IAddressDetail addressDetail)
	    {
		    Line1 = addressDetail.Line1;
		    Line2 = addressDetail.Line2;
		    Line3 = addressDetail.Line3;
		    City = addressDetail.City;
		    State = addressDetail.State;
		    PostalCode = addressDetail.PostalCode;
		    CountryID = addressDetail.CountryId;
	    }

		public AddressDecode()
        {
        }

		public string Line1 { get; set; }
		public string Line2 { get; set; }
		public string Line3 { get; set; }
		public string City { get; set; }
		public string State { get; set; }
		public string PostalCode { get; set; }
		private string countryID;
		public string CountryID { get { return countryID; } set { countryID = value; country = null; } }

		private Country country;
		public Country Country
		{
			get
			{
				// The lookup result is cached until CountryID changes.
				if (country == null)
				{
					country = GlobalizationUtility.CountryLookup(CountryID);
				}

				return country;
			}

			// The setter writes only CountryID, which clears the cached field.
			set
			{
				if (value == null)
				{
					CountryID = string.Empty;
					return;
				}

				CountryID = value.Key;
			}
		}

		public string CountryName { get { return this.Country == null ? "" : this.Country.Name; } }

		public string OriginalEntry {get;set;}

		public override string ToString()
		{
			return string.Join(Environment.NewLine,
				new[] { GetStreetAddress(), GetCityLine() }.Where(s => !string.IsNullOrWhiteSpace(s)));
		}

		public string GetStreetAddress()
		{
			return string.Join(Environment.NewLine,
				new[] { Line1, Line2, Line3 }.Where(s => !string.IsNullOrWhiteSpace(s)));
		}

		public string GetCityLine()
		{
			// CountryID here is the resource key, not the country name, so the city line shows the
			// key.
			return string.Join(" ", new[] { City, State, PostalCode, CountryID}.Where(s => !string.IsNullOrWhiteSpace(s)));
		}

		public void SetAddressDetail(IAddressDetail addressDetail)
		{
			if (addressDetail != null)
			{
				addressDetail.Line1 = Line1;
				addressDetail.Line2 = Line2;
				addressDetail.Line3 = Line3;
				addressDetail.City = City;
				addressDetail.State = State;
				addressDetail.PostalCode = PostalCode;
				addressDetail.CountryId = CountryID;
			}
		}

        private void SplitAddress(string AddtoSplit)
        {
            try
            {
				OriginalEntry = AddtoSplit;

                // remove blank lines from parsing
                var strAddress = AddtoSplit.Split(new[] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

                // Get the number of lines in the address     
                var LineCount = 0;
                foreach (var X in strAddress)
                    LineCount++;

                // A single line goes through LongDecode with the whole original text. Otherwise
                // the last line is treated as city, state and postal code.
                if (LineCount == 1)
                {
                    LongDecode(AddtoSplit);
                }
                else
                    SplitAddLines(strAddress, LineCount);
            }
            catch (Exception)
            {
                
            }
        }

        private void SplitAddLines(string[] strAddress, int LineCount)
        {
            try
            {
                var CntAdr = 0;
                foreach (string strAddressLine in strAddress)
                {
                    CntAdr++;
                    var skip = false;
                    // test to see if the last line is a CSZ line, as it has to be
                    if (CntAdr.Equals(LineCount))
                    {
                        // The return value is true if any of City, State, PostalCode or CountryID
                        // is set, including values set before this call. In that case the last
                        // line is not also stored as a street line.
                        skip = SplitCityStatePostalCode(strAddressLine);
                    }
                    if (!CntAdr.Equals(LineCount) || !skip)
                    {
                        // If we have more then 3 lines we don't care about the rest, it will be 
                        // thrown away.
                        switch (CntAdr)
                        {
                            case 1:
                                Line1 = strAddressLine.FormatToTitleCase();
                                break;
                            case 2:
                                Line2 = strAddressLine.FormatToTitleCase();
                                break;
                            case 3:
                                Line3 = strAddressLine.FormatToTitleCase();
                                break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                
            }
        }


        /// <summary>
        /// Decodes single line address entries
        /// </summary>
        /// <param name="AddtoSplit">Address to break apart</param>
        private void LongDecode(string AddtoSplit)
        {
            try
            {
                var CommaCount = AddtoSplit.CountStringOccurrences(",");
                // Exactly 2 to 4 commas map to 1 to 3 street lines, and the last two comma fields
                // are passed on as city plus state or ZIP. For example, "1 Main St, Springfield,
                // IL 62701" gives Line1 "1 Main St".
                if (CommaCount == 2)
                {
                    var vaddr = AddtoSplit.Split(char.Parse(","));
                    Line1 = vaddr[0].FormatToTitleCase();
                    SplitCityStatePostalCode(vaddr[1] + "," + vaddr[2]);
                }
                else if (CommaCount == 3)
                {
                    var vaddr = AddtoSplit.Split(char.Parse(","));
                    Line1 = vaddr[0].FormatToTitleCase();
                    Line2 = vaddr[1].FormatToTitleCase();
                    SplitCityStatePostalCode(vaddr[2] + "," + vaddr[3]);
                }
                else if (CommaCount == 4)
                {
                    var vaddr = AddtoSplit.Split(char.Parse(","));
                    Line1 = vaddr[0].FormatToTitleCase();
                    Line2 = vaddr[1].FormatToTitleCase();
                    Line3 = vaddr[2].FormatToTitleCase();
                    SplitCityStatePostalCode(vaddr[3] + "," + vaddr[4]);
                }
                else
				{
					// With 0 commas or 5 or more, the text is split at the last space before the
					// last comma instead.
					var lastCommaPos = AddtoSplit.LastIndexOf(",");
					if (lastCommaPos == -1)
					{
						if (!SplitCityStatePostalCode(AddtoSplit))
						{
							Line1 = AddtoSplit;
							// A single line with no commas that matches no city, state or ZIP
							// pattern is kept whole and assigned the default country.
							CountryID = GlobalizationUtility.DefaultCountry.Key;
						}
					}
					else
					{
						var lastSpacePos = AddtoSplit.Substring(0, lastCommaPos).LastIndexOf(" ");
						if (lastSpacePos != -1)
						{
							Line1 = AddtoSplit.Substring(0, lastSpacePos).Trim().FormatToTitleCase();
							// Substring starts at the space itself, so the remainder begins with
							// the word just before the last comma.
							var remainder = AddtoSplit.Substring(lastSpacePos, AddtoSplit.Length - lastSpacePos).Trim();
							if (!SplitCityStatePostalCode(remainder))
							{
								Line2 = remainder;
							}
						}
						else
						{
							SplitCityStatePostalCode(AddtoSplit);
						}

					}
                }
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Splits the city, state and zip code, and will accept any combination, with or without commas.
        /// </summary>
        /// <param name="strCSZ">The entire city, state and zip code entry. Needs to have a space between entries 
        /// and any combination is acceptable: state and zip code, zip without state, etc.</param>
        private bool SplitCityStatePostalCode(string strCSZ)
        {
            try
            {
				var lastCommaPos = strCSZ.LastIndexOf(",");
				if (lastCommaPos == -1) //take the address out of the string and use it
				{
					strCSZ = strCSZ.Trim();
					// Without a comma, the shape is guessed from the trimmed length. Length 2 is a
					// state, 5 with a digit is a ZIP, and 8 is "ST 12345".
					switch (strCSZ.Length)
					{
						case 2: //this is a street name but value too small
							if (strUSAState.IndexOf(strCSZ.ToUpper()) >= 0)
							{
								State = strCSZ.ToUpper();
								CountryID = GlobalizationUtility.DefaultCountry.Key;
							}
							break;
						// A 5-character text with a digit is taken as a postal code; any other,
						// such as "Italy", goes on to the default below.
						case 5 when strCSZ.AnyNumbers():
							//this is a zip code only, no street name and state or country
							PostalCode = strCSZ;
							CountryID = GlobalizationUtility.DefaultCountry.Key;
							break;
						case 8:
							if (strCSZ.CountStringOccurrences(" ") == 1)
							{
								var vaddrCSZ = strCSZ.Split(char.Parse(" "));
								// The 3-character second part passes too, so only the length and a
								// single space are checked.
								if (strUSAState.IndexOf(vaddrCSZ[0].ToUpper()) >= 0)
								{
									State = vaddrCSZ[0].ToUpper();
									PostalCode = vaddrCSZ[1];
									CountryID = GlobalizationUtility.DefaultCountry.Key;
								}
							}
							break;
						default:
							// A whole-text country match by key, name or ISO code takes priority
							// over splitting into words.
							var country = GlobalizationUtility.CountryLookup(strCSZ);
							if (country != null)
							{
								CountryID = country.Key;
								break;
							}
							else
							{
								if (strCSZ.CountStringOccurrences(" ") == 0)
								{
									// This is a one-element address
									// It could be any of Postal Code, State, or Line 1
									if (strUSAState.IndexOf(strCSZ.ToUpper()) >= 0)
									{
										State = strCSZ.ToUpper();
										break;
									}
									else if (strCSZ.AnyNumbers())
									{
										PostalCode = strCSZ.ToUpper();
										break;
									}
									else
									{
										Line1 ??= strCSZ;
										break;
									}
								}

								// This is a 2..3 element address
								// It could be Line 1, and any one, two, or three of City, State, ZIP, Country

								var addrParts = strCSZ.Split(char.Parse(" "));
								var foundState = String.Empty;
								var foundPostalCode = String.Empty;
								var foundCountryID = String.Empty;
								// In each word, only the first state, the first word containing a
								// digit and the first country are kept. A word tried as state or
								// postal code is never tried as a country.
								foreach (var part in addrParts)
								{
									if (strUSAState.IndexOf(part.ToUpper()) >= 0 && String.IsNullOrEmpty(foundState))
									{
										foundState = part.ToUpper();
									}
									else if (part.AnyNumbers() && String.IsNullOrEmpty(foundPostalCode))
									{
										foundPostalCode = part.ToUpper();
									}
									else if (String.IsNullOrEmpty(foundCountryID))
									{
										var foundCountry = GlobalizationUtility.CountryLookup(part);
										if (foundCountry != null)
										{
											foundCountryID = foundCountry.Key;
										}
									}
								}

								// A postal code found alone is not enough: without a state or
								// country, the whole text becomes Line1, unless a street line is
								// already there.
								if (String.IsNullOrEmpty(foundState) && String.IsNullOrEmpty(foundCountryID))
								{
									Line1 ??= strCSZ;
									break;
								}

								if (!String.IsNullOrEmpty(foundState)) { State = foundState; }
								if (!String.IsNullOrEmpty(foundPostalCode)) { PostalCode = foundPostalCode; }
								if (!String.IsNullOrEmpty(foundCountryID)) { CountryID = foundCountryID; }

							}
							break;
					}
				}
				else //spit the city into City and State, where state can be valid state or country
				{
					// Everything before the last comma becomes City, unless it contains a digit,
					// in which case it replaces PostalCode.
					var newCity = strCSZ.Substring(0, lastCommaPos).Trim().FormatToTitleCase();
					if (newCity.AnyNumbers())
					{
						PostalCode = newCity;
					}
					else
					{
						City = newCity;
					}
                    var strZipCountry = strCSZ.Substring(lastCommaPos + 1, (strCSZ.Length - lastCommaPos - 1)).Trim().ToUpper();
					var zipCountry = GlobalizationUtility.CountryLookup(strZipCountry);
                    if (zipCountry != null)
                    {
                        CountryID = zipCountry.Key;
                    }
                    else if (strZipCountry.CountStringOccurrences(" ") == 0)
                    {
                        strZipCountry = strZipCountry.Trim();
                        if (strZipCountry.Length == 2 && strUSAState.IndexOf(strZipCountry) >= 0)
                        {
                            State = strZipCountry.ToUpper();
                            CountryID = GlobalizationUtility.DefaultCountry.Key;
                        }
                    }
                    else
                    {
                        var arraySplit = strZipCountry.Split(char.Parse(" "));
                        if (arraySplit.Count() > 1)
                        {
                            // For "IL 62701", the first word is taken as the state and the second
                            // as the postal code, with no validation of either.
                            State = arraySplit[0].ToUpper();
                            PostalCode = arraySplit[1].ToUpper();
                            CountryID = GlobalizationUtility.DefaultCountry.Key;
                        }
                        if (arraySplit.Count() > 2)
                        {
                            // Words from the third onward are joined and looked up as a country.
                            // If no country matches, the default country is used.
                            var county = string.Empty;
                            for (var j = 2; j < arraySplit.Count(); j++)
                                county = county + " " + arraySplit[j];
                            county = county.TrimStart();
                            var zipCountyCountry = GlobalizationUtility.CountryLookup(county);
                            if (zipCountyCountry != null)
                            {
                                CountryID = zipCountyCountry.Key;
                            }
                            else
                            {
                                CountryID = GlobalizationUtility.DefaultCountry.Key;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // On an exception this returns false even if fields were set before the throw.
                return false;
            }
			return !string.IsNullOrEmpty(City)
				|| !string.IsNullOrEmpty(State)
				|| !string.IsNullOrEmpty(PostalCode)
				|| !string.IsNullOrEmpty(CountryID);
        }

    }
}
