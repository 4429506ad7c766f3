/*
 * Adds derived columns to a DataTable by mapping each row's value in a source column, either
 * through a caller-supplied delegate or through a lookup array indexed by the source value. The
 * delegate overloads call the callback once per row and swallow any exception it throws, so a
 * failing row is left as it was and the other rows are still processed. The array overloads add
 * the new column first and then fill it only for rows whose source value is non-null and falls
 * inside the array's bounds. Other rows keep DBNull in that column. TranslateFieldsBase hands
 * every column of a table to a per-column callback.
 */
using System;
using System.Data;

namespace ObtaTia.DocumentLibrary.DatabaseHelper
{
    public class FieldTranslator
    {
        public delegate void TranslateFields(DataTable QueryResult);

        public delegate void TranslateFieldValue(int iColumn, DataRow Row);

        public delegate void TranslateFieldValueToNew(int iColumn, DataRow Row, int iDestColumn);

        /// <summary>
        /// No column is added here, so any change must be written by the delegate itself.
        /// </summary>
        public static void TranslateField(DataTable QueryResult, int iColumn, TranslateFieldValue valueTranslator)
        {
            foreach (DataRow row in QueryResult.Rows)
            {
                try
                {
                    valueTranslator.Invoke(iColumn, row);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Same as the typed overload, with the destination column created as string.
        /// </summary>
        public static void TranslateField(DataTable QueryResult, int iColumn, TranslateFieldValueToNew valueTranslator, string NewFieldName)
        {
            TranslateField(QueryResult, iColumn, valueTranslator, NewFieldName, typeof(string));
        }

        public static void TranslateField(DataTable QueryResult, int iColumn, TranslateFieldValueToNew valueTranslator, string NewFieldName, Type type)
        {
            // The column is added before the loop so that the delegate receives its ordinal. Add
            // throws if NewFieldName already exists, before any row is touched.
            int iDestColumn = QueryResult.Columns.Add(NewFieldName, type).Ordinal;

            foreach (DataRow row in QueryResult.Rows)
            {
                try
                {
                    valueTranslator.Invoke(iColumn, row, iDestColumn);
                }
                catch
                {
                }
            }
        }

        public static void TranslateField(DataTable QueryResult, string existingFieldName, string NewFieldName, string[] TranslateTab)
        {
            // IndexOf returns -1 for an unknown name, so the method returns without adding a
            // column.
            int iColumn = QueryResult.Columns.IndexOf(existingFieldName);

            if (iColumn < 0)
                return;

            TranslateField(QueryResult, iColumn, NewFieldName, TranslateTab);
        }

        public static void TranslateField(DataTable QueryResult, int iColumn, string NewFieldName, string[] TranslateTab)
        {
            int iDestColumn = QueryResult.Columns.Add(NewFieldName, typeof(string)).Ordinal;

            foreach (DataRow row in QueryResult.Rows)
            {
                try
                {
                    if ((row[iColumn] is System.DBNull) == false)
                    {
                        // Convert.ToInt32 rounds fractional values, so 2.6 becomes 3. A
                        // non-numeric value throws, and the catch skips that row. With
                        // TranslateTab {"", "Open", "Closed"}, a value of 2 writes "Closed", 0
                        // leaves DBNull, and 5 or -1 are skipped by the bounds check.
                        int iNewValue = Convert.ToInt32(row[iColumn]);

                        if ((iNewValue > TranslateTab.GetUpperBound(0)) || (iNewValue < TranslateTab.GetLowerBound(0)))
                            continue;
                        string newValue = TranslateTab[iNewValue];

                        // Empty entries in TranslateTab mean "no translation", so the destination
                        // stays DBNull.
                        if (newValue != "")
                            row[iDestColumn] = newValue;
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Integer variant: every in-range index is written, including zero entries, because there
        /// is no empty-value check.
        /// </summary>
        public static void TranslateField(DataTable QueryResult, int iColumn, string NewFieldName, int[] TranslateTab)
        {
            int iDestColumn = QueryResult.Columns.Add(NewFieldName, typeof(int)).Ordinal;

            foreach (DataRow row in QueryResult.Rows)
            {
                try
                {
                    if ((row[iColumn] is System.DBNull) == false)
                    {
                        int iNewValue = Convert.ToInt32(row[iColumn]);

                        if ((iNewValue > TranslateTab.GetUpperBound(0)) || (iNewValue < TranslateTab.GetLowerBound(0)))
                            continue;

                        row[iDestColumn] = TranslateTab[iNewValue];
                    }
                }
                catch
                {
                }
            }
        }

        public delegate void TranslateOneField(DataTable QueryResult, int iColumn, string ColumnName);

        /// <summary>
        /// Count is read again on every pass, so columns that the callback adds are visited as
        /// well.
        /// </summary>
        public static void TranslateFieldsBase(DataTable QueryResult, TranslateOneField singleFieldTranslator)
        {
            for (int iColumn = 0; iColumn < QueryResult.Columns.Count; iColumn++)
            {
                singleFieldTranslator.Invoke(QueryResult, iColumn, QueryResult.Columns[iColumn].ColumnName);
            }
        }
    }
}
