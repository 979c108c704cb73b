/*
 * Records metadata for objects taken out of a workbook: identifier, file name and location, object
 * type, URI and content type, kept in a list that starts empty.
 */
using System;
using System.Collections.Generic;

namespace SolreTro.OpenXml.Office.Excel
{
    internal class ExtractedObjects
    {
        public List<ExtractedObject> Objects { get; internal set; } = new List<ExtractedObject>();
    }

    internal class ExtractedObject
    {
        public Guid ID { get; internal set; }
        public string FileName { get; set; }
        public string FileLocation { get; internal set; }
        public string ObjectType { get; set; }
        public string URI { get; internal set; }
        public string ContentType { get; internal set; }
        
    }
}
