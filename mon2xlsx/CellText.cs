/// <summary>
/// Reads one cell of a FlexCel workbook as a string, turning a null value into empty text.
/// </summary>
internal static class CellText
{
    public static string GetCellText(FlexCel.XlsAdapter.XlsFile file, int row, int column)
    {
        object value = file.GetCellValue(row, column);
        if (value == null)
        {
            return string.Empty;
        }
        return System.Convert.ToString(value);
    }
}
