/*
 * Turns a style collection into XAML text and back. Saving can limit the output to custom styles,
 * and loading replaces the whole contents of the target collection.
 */
using System.IO;
using System.Linq;
using System.Windows.Markup;
using System.Xml;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.Styles;

namespace SolreTro.OpenXml.Office.Word.TelerikExtension;

public static class StyleRepositoryExtensions
{
    public static string SaveToXml(this StyleCollection repository, bool customOnly)
    {
        var xaml = string.Empty;

        using (var stringWriter = new StringWriter())
        using (var xmlWriter = XmlWriter.Create(stringWriter))
        {
            if (customOnly)
            {
                // The filtered output goes into a separate collection, so the full repository is
                // written unchanged when customOnly is false.
                var customRepository = new StyleCollection();

                foreach (var style in repository.Where(o => o.IsCustom))
                {
                    // A copy is added, so the document's own style stays in its repository.
                    var copy = new StyleDefinition(style.Type) { Name = style.Name };
                    copy.CopyPropertiesFrom(style);
                    customRepository.Add(copy);
                }

                XamlWriter.Save(customRepository, xmlWriter);
            }
            else
            {
                XamlWriter.Save(repository, xmlWriter);
            }
      
            // The text is read inside the using block, while the writers are still open.
            xaml = stringWriter.ToString();
        }

        return xaml;
    }

    public static void LoadFromXml(this StyleCollection repository, string xml)
    {
        using (var stringReader = new StringReader(xml))
        using (var xmlWriter = XmlReader.Create(stringReader))
        {
            // The cast fails if the XAML root is not a StyleCollection. Because Clear runs only
            // after a successful load, a failed load leaves the repository unchanged.
            var tempRepository = (StyleCollection)XamlReader.Load(xmlWriter);
            repository.Clear();

            foreach (var style in tempRepository)
            {
                // Styles are added one by one from the loaded collection, in the order they were
                // read.
                repository.Add(style);
            }
        }
    }
}
