/*
 * Checks a Word file against the Open XML rules using the SDK's OpenXmlValidator and collects the
 * outcome in a results object. ErrorToString formats one reported error as labeled text lines.
 */
namespace SolreTro.OpenXml.Office.Word
{
    using DocumentFormat.OpenXml.Packaging;
    using DocumentFormat.OpenXml.Validation;
    using System;
    using System.IO;
    using System.Text;

    public static class DocumentValidation
    {
        public static WordFileValidationResults ValidateWordDocument(string filepath)
        {
            WordFileValidationResults wordFileValidationResults = new WordFileValidationResults()
            {
                FilePath = filepath
            };
            // Opened read-only; a missing or exclusively locked file still throws here. Such an
            // exception leaves the method, FileOpened stays false and nothing is returned.
            using (WordprocessingDocument wordprocessingDocument = WordprocessingDocument.Open(filepath, false))
            {
                wordFileValidationResults.FileOpened = true;
                // A failure during validation is stored on the result instead of thrown, so
                // callers must check Exception as well as ValidationErrorInfos.
                try
                {
                    OpenXmlValidator validator = new OpenXmlValidator();
                    wordFileValidationResults.ValidationErrorInfos = validator.Validate(wordprocessingDocument);
                }
                catch (Exception ex)
                {
                    wordFileValidationResults.Exception = ex;
                }
            }
            // Reached only when Open succeeded, so FileOpened is true on every result returned.
            return wordFileValidationResults;
        }

        /// <summary>
        /// An extension method that writes five lines (description, error type, node, XPath and
        /// part URI), each ended by AppendLine; a null Node or part Uri leaves its label with
        /// nothing after it.
        /// </summary>
        public static string ErrorToString(this ValidationErrorInfo error)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("Description: " + error.Description);
            builder.AppendLine("ErrorType: " + error.ErrorType.ToString());
            builder.AppendLine("Node: " + error.Node?.ToString());
            builder.AppendLine("Path: " + error.Path.XPath);
            builder.AppendLine("Part: " + error.Part.Uri?.ToString());
            return builder.ToString();
        }
    }
}
