/*
 * Provides two lazily created character styles for marking citations in a rich-text document: a
 * linked style drawn blue with a single underline and an attached style drawn green. Each getter
 * builds its style on first access and returns the same instance afterwards.
 * IsDefaultStyleDefinition depends on this because it compares references, so a copy with
 * identical settings is not recognized as a default.
 */
using System.Windows.Media;
using Telerik.Windows.Documents.Model.Styles;
using Telerik.Windows.Documents.UI.TextDecorations.DecorationProviders;
using SolreTro.Windows.Reporting.Properties;

namespace SolreTro.Windows.Reporting.CitationReport
{
	public static class CitationReportStyleDefinitions
   {
      private static StyleDefinition linkedStyleDefinitionDefault;
      private static StyleDefinition attachedStyleDefinitionDefault;

      public static StyleDefinition LinkedStyleDefinitionDefault
      {
         get
         {
            if (linkedStyleDefinitionDefault == null)
            {
               // Character type means the style applies to text spans rather than to whole
               // paragraphs.
               linkedStyleDefinitionDefault = new StyleDefinition(StyleType.Character);
               linkedStyleDefinitionDefault.DisplayName = Resources.LinkedCitationStyleDefault;
               // The display name is localized, while Name is a fixed identifier.
               linkedStyleDefinitionDefault.Name = "LinkedCitationStyleDefault";
               linkedStyleDefinitionDefault.IsCustom = true;
               linkedStyleDefinitionDefault.IsPrimary = false;
               linkedStyleDefinitionDefault.SpanProperties.ForeColor = Colors.Blue;
               linkedStyleDefinitionDefault.SpanProperties.UnderlineDecoration = UnderlineTypes.Line;

            }
            return linkedStyleDefinitionDefault;
         }
      }

      public static StyleDefinition AttachedStyleDefinitionDefault
      {
         get
         {
            if (attachedStyleDefinitionDefault == null)
            {
               attachedStyleDefinitionDefault = new StyleDefinition(StyleType.Character);
               attachedStyleDefinitionDefault.DisplayName = Resources.AttachedCitationStyleDefault;
               attachedStyleDefinitionDefault.Name = "AttachedCitationStyleDefault";
               attachedStyleDefinitionDefault.IsCustom = true;
               attachedStyleDefinitionDefault.IsPrimary = false;
               attachedStyleDefinitionDefault.SpanProperties.ForeColor = Colors.Green;

            }
            return attachedStyleDefinitionDefault;
         }
      }


      /// <summary>
      /// Reading the two properties here also creates the defaults if they do not exist yet, so a
      /// null argument simply returns false.
      /// </summary>
      public static bool IsDefaultStyleDefinition(StyleDefinition styleDefinition)
      {
         if (styleDefinition == LinkedStyleDefinitionDefault)
         {
            return true;
         }

         if (styleDefinition == AttachedStyleDefinitionDefault)
         {
            return true;
         }

         return false;

      }
   }
}
