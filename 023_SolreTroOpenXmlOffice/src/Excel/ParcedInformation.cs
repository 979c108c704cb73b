/*
 * One parsed field linked to its parent by GUID. ToString writes the four values separated by
 * pipes, as Guid|ParentGuid|FieldName|FieldValue.
 */
using System;

namespace SolreTro.OpenXml.Office.Excel
{
    public class ParcedInformation
    {
        public Guid Guid { get; internal set; }
        public Guid ParentGuid { get; set; }
        public string FieldName { get; set; }
        public string FieldValue { get; set; }

        public override string ToString()
        {
            return $"{Guid}|{ParentGuid}|{FieldName}|{FieldValue}";
        }

    }
}
