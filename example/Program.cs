// example.exe "PARAM:FILE=cells.xlsx:PARAM:FILE=PARAM:ROW=2:PARAM:ROW=PARAM:COL=1:PARAM:COL="
using System;
using FlexCel.XlsAdapter;
using mon2xlsx;

public class CellPlugin : Imon2xlsxbase
{
    public bool DoWork(string StringParameters)
    {
        // All three parameters must be present; the || chain stops at the first missing one.
        if (!CommonUtils.GetPluginParamValue("FILE", StringParameters, out string file)
            || !CommonUtils.GetPluginParamValue("ROW", StringParameters, out string row)
            || !CommonUtils.GetPluginParamValue("COL", StringParameters, out string col))
        {
            Console.Error.WriteLine("FILE, ROW and COL are needed");
            return false;
        }
        // Row and column are 1-based; non-numeric text makes int.Parse throw rather than return
        // false.
        Console.WriteLine(CellText.GetCellText(new XlsFile(file), int.Parse(row), int.Parse(col)));
        return true;
    }

    static int Main(string[] args)
    {
        Imon2xlsxbase plugin = new CellPlugin();
        // The whole parameter string is one argument; success gives exit code 0, a missing
        // parameter 1.
        return plugin.DoWork(args[0]) ? 0 : 1;
    }
}
