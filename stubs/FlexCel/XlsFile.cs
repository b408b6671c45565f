// Stand-in for TMS FlexCel's XlsFile, which no registry serves:
// reads the first sheet of an .xls or .xlsx through ExcelDataReader.
using System.Collections.Generic;
using System.IO;
using ExcelDataReader;

namespace FlexCel.XlsAdapter
{
    public class XlsFile
    {
        private readonly List<object[]> rows = new List<object[]>();

        public XlsFile(string fileName)
        {
            using (Stream stream = File.OpenRead(fileName))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                while (reader.Read())
                {
                    object[] row = new object[reader.FieldCount];
                    for (int i = 0; i < row.Length; i++)
                        row[i] = reader.GetValue(i);
                    rows.Add(row);
                }
            }
        }

        public object GetCellValue(int row, int col)
        {
            return row <= rows.Count && col <= rows[row - 1].Length ? rows[row - 1][col - 1] : null;
        }
    }
}
