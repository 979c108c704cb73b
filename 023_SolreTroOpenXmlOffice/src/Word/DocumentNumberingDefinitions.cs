/*
 * Builds WordprocessingML numbering parts and wraps each in a DocumentNumberingDefinitions holder.
 * One factory returns an empty Numbering root. The other fills a new root with a bullet abstract
 * definition, then adds a numbering instance that points to it through a matching abstract id.
 */
using System.Linq;
using DocumentFormat.OpenXml.Wordprocessing;

namespace SolreTro.OpenXml.Office.Word
{
    /// <summary>
    /// Provides for the definitions of numbering.
    /// </summary>
    public class DocumentNumberingDefinitions
    {
        /// <summary>
        /// Gets or sets the root <see cref="Numbering"/>
        /// element of the current definitions instance.
        /// </summary>
        internal Numbering RootNumberingElement { get; set; }

        /// <summary>
        /// Creates an instance of <see cref="DocumentNumberingDefinitions"/>
        /// populated with blank definitions.
        /// </summary>
        /// <returns>A new <see cref="DocumentNumberingDefinitions"/>.</returns>
        public static DocumentNumberingDefinitions CreateNewBlankNumberingDefinitions()
        {
            return new DocumentNumberingDefinitions
            {
                RootNumberingElement = new Numbering()
            };
        }

        /// <summary>
        /// Creates an instance of <see cref="DocumentNumberingDefinitions"/>
        /// containing definitions for bullets at level 0.
        /// </summary>
        /// <returns>A new <see cref="DocumentNumberingDefinitions"/>.</returns>
        public static DocumentNumberingDefinitions CreateDefinitionsWithBulletDefinitions()
        {
            var returnedDefinitions = new DocumentNumberingDefinitions();

            returnedDefinitions.RootNumberingElement = new Numbering();

            // The id is one more than the number of AbstractNum children. The root was just
            // created empty, so the count is 0 and the id is 1.
            var newAbstractNumberId = returnedDefinitions.RootNumberingElement.Elements<AbstractNum>().Count() + 1;

            var newLevelZero = new Level(
                new NumberingFormat
                {
                    Val = NumberFormatValues.Bullet
                },
                new LevelText
                {
                    Val = "\u00B7"
                })
            {
                // Only level 0 is defined, so the resulting list has a single bullet level.
                LevelIndex = 0
            };

            var newAbstractNum = new AbstractNum(newLevelZero)
            {
                AbstractNumberId = newAbstractNumberId
            };

            // An id of 1 means no AbstractNum exists yet, so the new one is appended. Otherwise it
            // goes directly after the last existing AbstractNum, which keeps those elements
            // grouped together.
            if (newAbstractNumberId == 1)
            {
                returnedDefinitions.RootNumberingElement.Append(newAbstractNum);
            }
            else
            {
                var lastAbstractNumElement = returnedDefinitions.RootNumberingElement.Elements<AbstractNum>().Last();
                returnedDefinitions.RootNumberingElement.InsertAfter(newAbstractNum, lastAbstractNumElement);
            }

            // The instance id is derived the same way as the abstract id: zero existing instances
            // on the new root give an id of 1.
            var numberingInstanceId = returnedDefinitions.RootNumberingElement.Elements<NumberingInstance>().Count() + 1;

            var newNumberingInstance = new NumberingInstance
            {
                NumberID = numberingInstanceId
            };

            var newAbstractNumId = new AbstractNumId
            {
                Val = newAbstractNumberId
            };

            // This child carries the value of newAbstractNumberId, which ties the instance to the
            // bullet definition added above.
            newNumberingInstance.Append(newAbstractNumId);

            // Appending at the end places the instance after the AbstractNum appended earlier, so
            // the definition comes before the instance that refers to it.
            if (numberingInstanceId == 1)
            {
                returnedDefinitions.RootNumberingElement.Append(newNumberingInstance);
            }
            else
            {
                var lastNumberingInstanceElement = returnedDefinitions.RootNumberingElement
                    .Elements<NumberingInstance>().Last();

                returnedDefinitions.RootNumberingElement.InsertAfter(
                    newNumberingInstance,
                    lastNumberingInstanceElement);
            }

            return returnedDefinitions;
        }
    }
}
