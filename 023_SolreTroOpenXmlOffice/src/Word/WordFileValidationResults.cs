using System;
using System.Collections.Generic;
using DocumentFormat.OpenXml.Validation;

namespace SolreTro.OpenXml.Office.Word
{
    /// <summary>
    /// Contains the results of validating a Word document against the OpenXML schema.
    /// </summary>
    public class WordFileValidationResults
    {
        /// <summary>
        /// Gets the full file path of the validated document.
        /// </summary>
        public string FilePath { get; internal set; }

        /// <summary>
        /// Gets a value indicating whether the document file was successfully accessed and opened.
        /// </summary>
        public bool FileOpened { get; internal set; }

        /// <summary>
        /// Gets the collection of validation errors found in the document, if any.
        /// </summary>
        public IEnumerable<ValidationErrorInfo> ValidationErrorInfos { get; internal set; }

        /// <summary>
        /// Gets the first exception encountered during the validation process, if any.
        /// </summary>
        public Exception Exception { get; internal set; }
    }
}
