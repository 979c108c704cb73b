/*
 * Parses bracketed key-value text from a column into a flat list of fields linked by parent GUIDs,
 * then writes those fields as table rows. ParceText splits the text at field breaks that lie
 * outside brackets and names each field by its key. For a bracketed value it adds a parent entry
 * and recurses into the value. AddParcedInformationToTable runs the parse and adds one row per
 * field, creating the header columns on first use. The delimiter properties drive every
 * comparison, so they are set before parsing.
 */
using System;
using System.Collections.Generic;
using SolreTro.OpenXml.Office.Excel.Result;

namespace SolreTro.OpenXml.Office.Excel;

public class ParseColumn
{
    public char RecordStart { get; set; }
    public char RecordEnd { get; set; }
    public string ValueStart { get; set; }
    public string ValueEnd { get; set; }
    public char FieldBreak { get; set; }
    public string KeyValueBreak { get; set; }
    public int ColumnNumber { get; set; }
    public Table ParcedTable { get; set; }
    public Guid FileGuid { get; set; }

    public List<ParcedInformation> ParceText(string text, Guid parentValue)
    {

        // Up to two leading record-start or double-quote characters are removed, one per check, so
        // text wrapped as "{...}" loses both wrappers.
        if (text.StartsWith(RecordStart) || text.StartsWith('"'))
            text = text.Substring(1, text.Length - 1);

        if (text.StartsWith(RecordStart) || text.StartsWith('"'))
            text = text.Substring(1, text.Length - 1);

        if (text.EndsWith(RecordEnd) || text.EndsWith('"'))
            text = text.Substring(0, text.Length - 1);

        if (text.EndsWith(RecordEnd) || text.EndsWith('"'))
            text = text.Substring(0, text.Length - 1);

        // A trailing field break is guaranteed, so the loop always meets a break at the end and
        // flushes the final field.
        if (!text.EndsWith(FieldBreak))
            text = $"{text}{FieldBreak}";

        List<ParcedInformation> parcedInformation = new List<ParcedInformation>();

        string fieldText = string.Empty;

        int recordStartCounter = 0;
        int recordEndCounter = 0;
        bool recordFinished = false;
        Guid currentGuid = Guid.Empty;
        // A field break ends a field only when the start and end bracket counts are equal; inside
        // brackets it is kept as text. Bracket characters are counted but not copied into
        // fieldText.
        foreach (char c in text)
        {
            if (c == FieldBreak)
            {
                if (recordStartCounter == recordEndCounter)
                    recordFinished = true;
                else
                    fieldText += c;
            }
            else if (c == RecordStart)
                recordStartCounter += 1;
            else if (c == RecordEnd)
                recordEndCounter += 1;
            else
                fieldText += c;

            if (recordFinished)
            {
                // A field without brackets is split on KeyValueBreak. Exactly two parts give a key
                // and a value, so "a:1" gives name a and value 1. Anything else is stored whole
                // under the name Unknown.
                if (recordStartCounter == 0)
                {
                    string[] parts = fieldText.Split(KeyValueBreak, StringSplitOptions.None);
                    if (parts.Length == 2)
                        currentGuid = AddParcedInfo(parentValue, parcedInformation, parts[1], parts[0]);
                    else
                        currentGuid = AddParcedInfo(parentValue, parcedInformation, fieldText);

                    fieldText = string.Empty;

                    recordFinished = false;
                }
                else
                {
                    // For a bracketed field, the text before the first KeyValueBreak becomes a
                    // [Parent] entry holding that key, and the rest is parsed recursively under
                    // the entry's GUID. With braces, comma and colon, "b:{c:2,d:3},a:1" yields a
                    // [Parent] entry b with children c=2 and d=3, then a=1 at the top level.
                    // Brackets were not copied into the field text, so the recursive call receives
                    // flat text.
                    int counter = fieldText.IndexOf(KeyValueBreak);
                    if (counter > 0)
                    {
                        string valueKey = fieldText.Substring(0, counter);
                        string valueText = fieldText.Substring(valueKey.Length + KeyValueBreak.Length, fieldText.Length - valueKey.Length - KeyValueBreak.Length);

                        currentGuid = AddParcedInfo(parentValue, parcedInformation, valueKey.Trim(), "[Parent]");
                        ParceText(valueText, currentGuid).ForEach(o =>
                        {
                            parcedInformation.Add(o);
                        });

                        fieldText = string.Empty;

                        recordFinished = false;
                    }
                    else
                    {
                        currentGuid = AddParcedInfo(parentValue, parcedInformation, fieldText);

                        fieldText = string.Empty;

                        recordFinished = false;
                    }

                    // Resetting both counters returns the start count to zero for the next field.
                    recordStartCounter = 0;
                    recordEndCounter = 0;
                }
            }
        }

        return parcedInformation;
    }
    /// <summary>
    /// The text is parsed even when ParcedTable is null, but rows are added only when a table is
    /// set.
    /// </summary>
    public ProcessTableResult AddParcedInformationToTable(string text, Guid parentValue)
    {
        ProcessTableResult retVal = new ProcessTableResult();
        List<ParcedInformation> parcedInformation = ParceText(text, parentValue);

        if (ParcedTable != null)
        {
            // Header columns are created once per table. HeaderRowApplied then stays true, so
            // later calls append rows to the same table.
            if (ParcedTable.IncludeHeaders && !ParcedTable.HeaderRowApplied)
            {
                ParcedTable.NewDataTable(true, true);
                ParcedTable.AddColumn(1, "ParentGUID");
                ParcedTable.AddColumn(2, "FieldName");
                ParcedTable.AddColumn(3, "FiledValue");
                ParcedTable.HeaderRowApplied = true;
            }

            foreach (ParcedInformation p in parcedInformation)
            {
                // Each row is a list of column-name and value pairs: the field's own GUID under
                // the table's ID column, the file GUID under its file ID column, then the parent
                // GUID, field name and field value.
                List<Tuple<string, string>> retValue = new List<Tuple<string, string>>();

                retValue.Add(new Tuple<string, string>(ParcedTable.IDColumnName, p.Guid.ToString()));
                retValue.Add(new Tuple<string, string>(ParcedTable.FileIDColumnName, FileGuid.ToString()));

                retValue.Add(new Tuple<string, string>("ParentGUID", p.ParentGuid.ToString()));
                retValue.Add(new Tuple<string, string>("FieldName", p.FieldName));
                retValue.Add(new Tuple<string, string>("FiledValue", p.FieldValue));

                ParcedTable.AddDataRow(retValue);
            }
        }
        return retVal;
    }

    private static Guid AddParcedInfo(Guid parentValue, List<ParcedInformation> parcedInformation, string fldValue)
    {
        Guid value = Guid.NewGuid();
        parcedInformation.Add(new ParcedInformation() { Guid = value, ParentGuid = parentValue, FieldName = "Unknown", FieldValue = fldValue });
        return value;
    }

    private static Guid AddParcedInfo(Guid parentValue, List<ParcedInformation> parcedInformation, string fldValue, string fldName)
    {
        Guid value = Guid.NewGuid();
        parcedInformation.Add(new ParcedInformation() { Guid = value, ParentGuid = parentValue, FieldName = fldName, FieldValue = fldValue });
        return value;
    }
}
