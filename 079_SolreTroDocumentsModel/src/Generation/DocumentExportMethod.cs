/*
 * Builds fixed lookup entries for document export methods and export output types and hands each
 * set to the metadata object. Each builder creates an empty list, passes it to CreateList under a
 * type name, and then appends entries. Each entry gets a fixed ProgrammaticId and a Description
 * read from the resource strings class. The builder then returns that same list. GetMetadataItems
 * runs both builders for one metadata object, export methods first, and ignores the lists they
 * return.
 */
using System.Collections.Generic;
using SolreTro.DataTypes;
using SolreTro.Documents;

namespace SolreTro.Documents.Model.Generation
{
    public static class DocumentExportMethodAdd
    {
        /// <summary>
        /// Produces eight export method entries in this order: HardDrive, CD, DVD, UsbDrive,
        /// LocalFile, Print, Email and ServerFolder.
        /// </summary>
        public static IEnumerable<DocumentExportMethod> AddMetadata(this IMetadata metadata)
        {
            var documentExportMethodList = new List<DocumentExportMethod>();
            // The list is registered while still empty and is filled afterwards. The list object
            // passed here is the same one the method returns.
            metadata.CreateList<DocumentExportMethod>("DocumentExportMethod", documentExportMethodList);

            // One variable is reused for every entry, so each block must begin with new. Setting
            // properties without it would overwrite an object already added to the list.
            var entityDocumentExportMethod = new DocumentExportMethod();
            entityDocumentExportMethod.ProgrammaticId="HardDrive";
// The description is taken from the resource class rather than written inline, while
// ProgrammaticId stays a literal code value.
entityDocumentExportMethod.Description = SolreTro.Documents.Properties.Strings.resource450D983049BB11C1812E238AD045736735B38A78E276A754B84B5344E8B78EE1;
            documentExportMethodList.Add(entityDocumentExportMethod);

            entityDocumentExportMethod = new DocumentExportMethod();
            entityDocumentExportMethod.ProgrammaticId="CD";
entityDocumentExportMethod.Description = SolreTro.Documents.Properties.Strings.resource90EC58127EC472FFB7E3F90C3EE320F8BB1DC6BC64A48143E6D91F7D9A6DE236;
            documentExportMethodList.Add(entityDocumentExportMethod);

            entityDocumentExportMethod = new DocumentExportMethod();
            entityDocumentExportMethod.ProgrammaticId="DVD";
entityDocumentExportMethod.Description = SolreTro.Documents.Properties.Strings.resource8E4B1EC158FFB418C55CB6F73543335FB2B83FE67F99C4852187C69EBFD2C1B4;
            documentExportMethodList.Add(entityDocumentExportMethod);

            entityDocumentExportMethod = new DocumentExportMethod();
            entityDocumentExportMethod.ProgrammaticId="UsbDrive";
entityDocumentExportMethod.Description = SolreTro.Documents.Properties.Strings.resource3A98C1266AE0F2D51DC02374F207CBD687F5A7B0E721D9901C301B2EC8C283E6;
            documentExportMethodList.Add(entityDocumentExportMethod);

            entityDocumentExportMethod = new DocumentExportMethod();
            entityDocumentExportMethod.ProgrammaticId="LocalFile";
entityDocumentExportMethod.Description = SolreTro.Documents.Properties.Strings.resource35FC38FCB06869FDBC16672787A17976BA71E6F827A050C76FF2FA3A5D4473A7;
            documentExportMethodList.Add(entityDocumentExportMethod);

            entityDocumentExportMethod = new DocumentExportMethod();
            entityDocumentExportMethod.ProgrammaticId="Print";
entityDocumentExportMethod.Description = SolreTro.Documents.Properties.Strings.resourceDF0FE79898EF413EA686B3C25368CFF678815B14862C796AA366CA40BDB547C7;
            documentExportMethodList.Add(entityDocumentExportMethod);

            entityDocumentExportMethod = new DocumentExportMethod();
            entityDocumentExportMethod.ProgrammaticId="Email";
entityDocumentExportMethod.Description = SolreTro.Documents.Properties.Strings.resource969CCBD3CF6300ECD5C880459D81AE9027DF7517563184A1B8B15282DB230621;
            documentExportMethodList.Add(entityDocumentExportMethod);

            entityDocumentExportMethod = new DocumentExportMethod();
            entityDocumentExportMethod.ProgrammaticId="ServerFolder";
entityDocumentExportMethod.Description = SolreTro.Documents.Properties.Strings.resource3AB799989A14CE0B8AF0B5B817D8FCB9189768C055CA047726E51687FE45E9C7;
            documentExportMethodList.Add(entityDocumentExportMethod);

            // Returns the list with its entries in the order they were added.
            return documentExportMethodList;
        }
    }

    public static class DocumentExportOutputTypeAdd
    {
        /// <summary>
        /// Follows the same pattern as the export method builder, but produces three entries: Pdf,
        /// Image and Printed.
        /// </summary>
        public static IEnumerable<DocumentExportOutputType> AddMetadata(this IMetadata metadata)
        {
            var documentExportOutputTypeList = new List<DocumentExportOutputType>();
            // As with export methods, the key string matches the entity type name, and the list is
            // registered before it has any entries.
            metadata.CreateList<DocumentExportOutputType>("DocumentExportOutputType", documentExportOutputTypeList);

            var entityDocumentExportOutputType = new DocumentExportOutputType();
            entityDocumentExportOutputType.ProgrammaticId="Pdf";
entityDocumentExportOutputType.Description = SolreTro.Documents.Properties.Strings.resource1D393B0081B632C54654EB08C345FF76B92AE4EFE0768B4C0F64B9EBBE920492;
            documentExportOutputTypeList.Add(entityDocumentExportOutputType);

            entityDocumentExportOutputType = new DocumentExportOutputType();
            entityDocumentExportOutputType.ProgrammaticId="Image";
entityDocumentExportOutputType.Description = SolreTro.Documents.Properties.Strings.resource1AA4CB0BCCA76E92E30677E809BB3D4B5C066715EF4D558184E319496BCC5125;
            documentExportOutputTypeList.Add(entityDocumentExportOutputType);

            entityDocumentExportOutputType = new DocumentExportOutputType();
            entityDocumentExportOutputType.ProgrammaticId="Printed";
entityDocumentExportOutputType.Description = SolreTro.Documents.Properties.Strings.resourceD8742933AE454A171F8A8B7F5F8C871D7A270B10741A9F01CBBF0F42836FA565;
            documentExportOutputTypeList.Add(entityDocumentExportOutputType);

            // Both AddMetadata methods run to completion before anything is returned, so the
            // caller never sees a partly filled list.
            return documentExportOutputTypeList;
        }
    }



    public static class GenerateMetadataItems
    {
        public static void GetMetadataItems(SolreTro.DataTypes.IMetadata metadata)
        {
            // Both static classes declare an AddMetadata extension on IMetadata with the same
            // signature. A call written as metadata.AddMetadata() would therefore be ambiguous, so
            // each call names its class explicitly.
            DocumentExportMethodAdd.AddMetadata(metadata);
            DocumentExportOutputTypeAdd.AddMetadata(metadata);
        }
    }
}
