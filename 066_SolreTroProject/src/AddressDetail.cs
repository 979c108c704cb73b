using SolreTro.Globalization;

namespace SolreTro.Project
{
    /// <summary>
    /// Address detail
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IAddressDetail : global::SolreTro.DataTypes.IKeyedObjectBase
    {
        /// <summary>
        /// Gets or sets City 
        /// </summary>
        string City
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Country 
        /// </summary>
        string CountryId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Street1 
        /// </summary>
        string Line1
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Street2 
        /// </summary>
        string Line2
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Street3 
        /// </summary>
        string Line3
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets PostalCode 
        /// </summary>
        string PostalCode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets State 
        /// </summary>
        string State
        {
            get;
            set;
        }
        /// <summary>
        /// Address format
        /// </summary>
        string AddressFormat(
            AddressFormatType addressFormatType,
            CountryFormatType countryFormatType
            );
        /// <summary>
        /// Address lines with a separator, pass CRLF or CR if you want all the lines
        /// </summary>
        string GetLines(
            string lineSeparator
            );
        /// <summary>
        /// City portion of the address including postal code and such.
        /// </summary>
        string GetCityLine(
            );
        /// <summary>
        /// Returns a country name based on the format specified by the user.
        /// </summary>
        string GetCountryName(
            CountryFormatType countryFormatType
            );
    }

    /// <summary>
    /// Address format type
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public enum AddressFormatType
    {
        /// <summary>
        /// City, State/County Postal Code
        /// </summary>
        CityLine,

        /// <summary>
        /// Line1
        /// </summary>
        FirstLine,

        /// <summary>
        /// Line1, Line2, Line3 (space)City, State/County Postal Code country
        /// </summary>
        Full,

        /// <summary>
        /// Line1, Line2, Line3 (line break)City, State/County Postal Code (line break)country
        /// </summary>
        FullWithLineBreak,

        /// <summary>
        /// Line2
        /// </summary>
        SecondLine,

        /// <summary>
        /// Line3
        /// </summary>
        ThirdLine,

    }
}
