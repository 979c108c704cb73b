/*
 * Maps tabular reader output onto model objects by reflection. ImportData walks the import file
 * type's containers and pairs each one with the reader item of the same name. For every non-empty
 * row of that item's DataTable, it resolves a CLR type from the container's type formatter and
 * creates an instance. For KeyedObjectBase instances it sets defaults, then fills properties
 * column by column through SetProperty. A column maps either straight to a property of the row
 * object, found by column label after any per-row-type override rename, or, when the container
 * lists the column, to a property of a nested object created on demand. Instances that aren't
 * KeyedObjectBase are only collected into ViewModelBaseIssues.
 */
using System;
using System.Data;
using System.Linq;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Model;
using SolreTro.Platform.Data.Readers;

namespace SolreTro.Platform.Data
{
    public class Importer : IBulkImporter
    {
        public ImporterResults ImportData(IProject project, IReaderResults readerResults)
        {
            // Project is set before any check, so even an early return gives the caller a result
            // that carries the project and an empty ImportResults list.
            var results = new ImporterResults { Project = project };
            if (project == null || readerResults == null || readerResults.ImportFileType == null ||
                readerResults.ImportFileType.ImportFileContainers == null)
            {
                return results;
            }

            var modelTypeMetadata = ModelTypeMetadata.FromType(project.GetType());

            foreach (var importFileContainer in readerResults.ImportFileType.ImportFileContainers)
            {
                // Pairing is by exact, case-sensitive name. With duplicate item names the first
                // one wins. A container with no matching item, or one whose item has no DataTable,
                // adds no ImportResult at all.
                var readerItem =
                    readerResults.ReaderItems.FirstOrDefault(o => o.ItemName == importFileContainer.Name);

                if (readerItem != null)
                {
                    var dt = readerItem.DataTable;
                    if (dt != null)
                    {
                        var importResult = new ImportResult();
                        // The result is added before any row is read, so a container whose rows
                        // are all empty still reports an ImportResult with empty collections.
                        results.ImportResults.Add(importResult);
                        importResult.ObjectType = importFileContainer.Name;
                        foreach (DataRow dr in dt.Rows)
                        {
                            // AreAllColumnsEmpty treats a row as empty when every cell is null or
                            // DBNull. Such rows are skipped without creating any object.
                            if (!dr.AreAllColumnsEmpty())
                            {
                                // if this a set where a string in the row is the type, then set it
                                if (importFileContainer.IsTypeInRow)
                                {
                                    // This writes to the shared container, so RowType carries over
                                    // to the following rows and is also what the override lookup
                                    // below filters on. The TypeField cell must hold a string,
                                    // since Field<string> casts the cell value.
                                    importFileContainer.RowType = dr.Field<string>(importFileContainer.TypeField);
                                }

                                // The formatter receives RowType as its {0} argument. For example,
                                // a formatter of "Ns.{0}, Asm" with RowType "Site" gives "Ns.Site,
                                // Asm". Type.GetType returns null for a name it can't resolve, and
                                // such rows are skipped with nothing recorded.
                                var rowObjectType = Type.GetType(string.Format(importFileContainer.FullyQualifiedTypeFormatter,
                                    importFileContainer.RowType));
                                if (rowObjectType != null)
                                {
                                    // CreateInstance needs a public parameterless constructor on
                                    // the resolved type and throws otherwise, which ends the whole
                                    // import.
                                    var rowObject = Activator.CreateInstance(rowObjectType);

                                    if (rowObject != null)
                                    {
                                        if (rowObject is KeyedObjectBase keyedObj)
                                        {
                                            // Defaults are applied first so that values read from
                                            // the row overwrite them, while columns that set
                                            // nothing leave the defaults in place.
                                            keyedObj.SetDefaults();

                                            // Load the type metadata 
                                            var colTypeMetadata = ModelTypeMetadata.FromType(keyedObj.GetType());

                                            // Each column is mapped on its own, and the mapping
                                            // and metadata lookups are repeated for every row.
                                            foreach (DataColumn column in dt.Columns)
                                            {
                                                // First see if we are mapping columns one-one
                                                // find the spot in the container to see if the column has been overriden
                                                ModelPropertyMetadata colProp = null;
                                                // SingleOrDefault throws if two container columns
                                                // share an English name. A match routes the column
                                                // to a nested object; otherwise the column maps to a
                                                // property of the row object itself.
                                                var import =
                                                    importFileContainer.ImportFileContainerColumns
                                                        .SingleOrDefault(o => o.EnglishColumnName == column.ColumnName);

                                                if (import == null)
                                                {
                                                    var lookupName = string.Empty;
                                                    // Overrides apply only to the current RowType and
                                                    // rename a sheet column to a property label. The
                                                    // first match wins; without one, the column name is
                                                    // used unchanged.
                                                    var overrideColumn = importFileContainer.ImportFileMapOverrides
                                                        .FirstOrDefault(o =>
                                                            o.ObjectType == importFileContainer.RowType &&
                                                            o.EnglishInputColumnName == column.ColumnName);
                                                    if (overrideColumn != null)
                                                    {
                                                        lookupName = overrideColumn.PropertyName;
                                                    }
                                                    else
                                                    {
                                                        lookupName = column.ColumnName;
                                                    }

                                                    // Only mapped, writable properties are candidates.
                                                    // Two with the same ColumnLabel make SingleOrDefault
                                                    // throw. No match leaves colProp null, which
                                                    // SetProperty ignores, so unknown columns are
                                                    // dropped.
                                                    colProp = colTypeMetadata.ModelPropertyMetadatas.SingleOrDefault(
                                                        o => o.IsMapped && !o.IsReadOnly &&
                                                             o.ColumnLabel == lookupName);
                                                    SetProperty(dr, keyedObj, column, colProp);
                                                }
                                                else
                                                {
                                                    // We need to ensure that there is a sub metadata so we can actually set the property
                                                    var objProp =
                                                        colTypeMetadata.ModelPropertyMetadatas.SingleOrDefault(o =>
                                                            o.IsMapped && !o.IsReadOnly &&
                                                            o.ModelPropertyInfo.Name == import.MappedLocation);
                                                    // MappedLocation names the property on the row
                                                    // object that holds the nested object, and
                                                    // PropertyName names the property inside it. If
                                                    // either lookup fails, the column is dropped.
                                                    if (objProp != null)
                                                    {
                                                        // The metadata comes from the property's declared
                                                        // type, so the type created below must be that type
                                                        // or derive from it, or SetValue on the nested
                                                        // object throws.
                                                        var subMetadata =
                                                            ModelTypeMetadata.FromType(objProp.ModelPropertyInfo
                                                                .PropertyType);
                                                        if (subMetadata != null)
                                                        {
                                                            colProp = subMetadata.ModelPropertyMetadatas
                                                                .SingleOrDefault(o =>
                                                                    o.IsMapped && !o.IsReadOnly &&
                                                                    o.ModelPropertyInfo.Name == import.PropertyName);
                                                            if (colProp != null)
                                                            {
                                                                // The formatter takes MappedLocation as {0}, so the
                                                                // nested type name is built from the property name,
                                                                // not from RowType.
                                                                var colType = Type.GetType(string.Format(
                                                                    import.FullyQualifiedTypeFormatter,
                                                                    import.MappedLocation));
                                                                if (colType != null)
                                                                {
                                                                    // An existing nested object is reused, so every
                                                                    // column pointing at the same MappedLocation fills
                                                                    // one shared instance. It is created and assigned
                                                                    // even when this row's cell is DBNull.
                                                                    var col =
                                                                        objProp.ModelPropertyInfo.GetValue(keyedObj);
                                                                    if (col == null)
                                                                    {
                                                                        col = Activator.CreateInstance(colType);
                                                                        objProp.ModelPropertyInfo.SetValue(keyedObj,
                                                                            col);
                                                                    }

                                                                    SetProperty(dr, col, column, colProp);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }

                                            throw new NotSupportedException(
                                                "Need to finish working through import validation without ViewModelBase");
                                        }
                                        else
                                        {
                                            // Such instances are recorded as created, with no
                                            // properties set on them.
                                            importResult.ViewModelBaseIssues.Add(rowObject);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return results;
        }

        /// <summary>
        /// Writes one cell into one property. Any null argument or a DBNull cell leaves the object
        /// untouched. Only FuzzyDateTimeOffset and string properties are ever written; a property
        /// of any other type is skipped, so such a column has no effect.
        /// </summary>
        private static void SetProperty(DataRow row, object obj, DataColumn column, ModelPropertyMetadata prop)
        {
            if (prop != null)
            {
                if (obj != null)
                {
                    if (column != null)
                    {
                        if (row != null)
                        {
                            if (row[column] != DBNull.Value)
                            {
                                if (prop.ModelPropertyInfo.PropertyType == typeof(FuzzyDateTimeOffset))
                                {
                                    // The column's declared type picks the conversion. DateTime
                                    // and string cells go through text parsing, int and double
                                    // cells are taken as numbers directly, and any other column
                                    // type sets nothing.
                                    var colType = column.DataType;
                                    var val = string.Empty;
                                    if (colType == typeof(DateTime))
                                    {
                                        // The DateTime is turned into text with the current
                                        // culture and parsed back below, so the value passes
                                        // through a culture-dependent round trip.
                                        val = row.Field<DateTime>(column).ToString();
                                    }
                                    else if (colType == typeof(string))
                                    {
                                        val = row.Field<string>(column);
                                    }

                                    if (!string.IsNullOrEmpty(val))
                                    {
                                        // A text cell is tried first as a date and only then as a
                                        // number. Text that is neither, such as "n/a", leaves the
                                        // property unset.
                                        if (DateTimeOffset.TryParse(val, out var parsed))
                                        {
                                            // store in as fuzzy
                                            var fuzzyDateTimeOffset = FuzzyDateTimeOffset.FromDateTimeOffset(parsed);
                                            prop.ModelPropertyInfo.SetValue(obj, fuzzyDateTimeOffset);
                                        }
                                        else if (double.TryParse(val, out var parsedDouble))
                                        {
                                            // Numeric text that doesn't parse as a date goes to
                                            // the OA-date factory as a double.
                                            var fuzzyDateTimeOffset =
                                                FuzzyDateTimeOffset.CreateFuzzyDateTimeOffsetFromOADate(parsedDouble);
                                            prop.ModelPropertyInfo.SetValue(obj, fuzzyDateTimeOffset);
                                        }
                                    }
                                    else
                                    {
                                        // Reached when no text was taken. Int and double columns
                                        // never set val. An empty string cell also lands here but,
                                        // being neither type, sets nothing.
                                        if (colType == typeof(int))
                                        {
                                            var fuzzyDateTimeOffset =
                                                FuzzyDateTimeOffset.CreateFuzzyDateTimeOffsetFromOADate(row
                                                    .Field<int>(column));
                                            prop.ModelPropertyInfo.SetValue(obj, fuzzyDateTimeOffset);
                                        }
                                        else if (colType == typeof(double))
                                        {
                                            var fuzzyDateTimeOffset =
                                                FuzzyDateTimeOffset.CreateFuzzyDateTimeOffsetFromOADate(row
                                                    .Field<double>(column));
                                            prop.ModelPropertyInfo.SetValue(obj, fuzzyDateTimeOffset);
                                        }
                                    }
                                }
                                else if (prop.ModelPropertyInfo.PropertyType == typeof(string))
                                {
                                    // Cells of a non-string type are converted to their text form.
                                    prop.ModelPropertyInfo.SetValue(obj, Convert.ToString(row[column]));
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
