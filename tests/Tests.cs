/*
 * Exercises the cell reader on the cells.xlsx fixture, the parameter parser on quoted, plain,
 * miscased and unterminated strings, and the plugin through its interface.
 */
using FlexCel.XlsAdapter;
using mon2xlsx;
using Xunit;

public class Tests
{
    [Fact]
    public void ReadsCellText()
    {
        XlsFile file = new XlsFile("cells.xlsx");
        Assert.Equal("Monday", CellText.GetCellText(file, 1, 1));
        Assert.Equal("42", CellText.GetCellText(file, 1, 2));
        Assert.Equal("", CellText.GetCellText(file, 2, 2));
    }

    [Fact]
    public void ReadsQuotedAndPlainParameters()
    {
        // The value's quotes are stripped, and the colon and space inside them do not end it.
        string s = "PARAM:OUT=\"c:\\reports\\week 7.xlsx\":PARAM:OUT=PARAM:SHEET=Mon:PARAM:SHEET=";
        Assert.True(CommonUtils.GetPluginParamValue("OUT", s, out string v));
        Assert.Equal("c:\\reports\\week 7.xlsx", v);
        Assert.True(CommonUtils.GetPluginParamValue("SHEET", s, out v));
        Assert.Equal("Mon", v);
    }

    [Fact]
    public void MissesReturnFalseAndEmpty()
    {
        // Names match case-sensitively; a miss still sets the out value to an empty string.
        Assert.False(CommonUtils.GetPluginParamValue("sheet", "PARAM:SHEET=Mon:PARAM:SHEET=", out string v));
        Assert.Equal("", v);
        Assert.False(CommonUtils.GetPluginParamValue("SHEET", "PARAM:SHEET=Mon", out v));
        Assert.Equal("", v);
    }

    [Fact]
    public void PluginWorksThroughDoWork()
    {
        Imon2xlsxbase plugin = new CellPlugin();
        Assert.True(plugin.DoWork("PARAM:FILE=cells.xlsx:PARAM:FILE=PARAM:ROW=1:PARAM:ROW=PARAM:COL=1:PARAM:COL="));
        // ROW and COL are absent, so DoWork fails before opening the file.
        Assert.False(plugin.DoWork("PARAM:FILE=cells.xlsx:PARAM:FILE="));
    }
}
