using System.Data;
using System.IO;
using ExcelDataReader;

namespace Tawi50Generator
{
    public static class ExcelReader
    {
        /// <summary>
        /// One sheet of an .xls or .xlsx workbook as a DataTable of text-or-value cells; the first
        /// row gives the column names when firstRowIsHeader. A missing sheet gives an empty table.
        /// </summary>
        public static DataTable ConvertExcelToDataTable(string path, string sheetName, bool firstRowIsHeader)
        {
            DataTable table = new DataTable(sheetName);
            using (FileStream stream = File.OpenRead(path))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    if (reader.Name != sheetName)
                        continue;

                    bool header = firstRowIsHeader;
                    while (reader.Read())
                    {
                        while (table.Columns.Count < reader.FieldCount)
                            table.Columns.Add();
                        object[] values = new object[reader.FieldCount];
                        reader.GetValues(values);
                        if (header)
                        {
                            for (int i = 0; i < values.Length; i++)
                                table.Columns[i].ColumnName = DataHelper.Data.obj2str(values[i]);
                            header = false;
                        }
                        else
                            table.Rows.Add(values);
                    }
                    break;
                } while (reader.NextResult());
            }
            return table;
        }
    }
}
