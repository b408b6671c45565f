using System;
using System.Windows.Forms;
using mon2xlsx;
using System.Security.Cryptography;

namespace mon2xlsx
{
    /// <summary>
    /// Classe que implementa métodos utilitários
    /// </summary>
    public static class CommonUtils
    {
        /// <summary>
        /// GetPluginParamValue: Função utilitária para leitura de parâmetros em GetPluginInfo()
        /// </summary>
        public static bool GetPluginParamValue(string ParamName, string ParamString, out string ParamValue)
        {
            bool bRetVal = false;

            // ParamValue stays empty whenever the method returns false.
            ParamValue = string.Empty;

            // The search text is upper-cased but ParamName is not, so a match needs ParamName
            // given in upper case.
            int start = ParamString.ToUpper().IndexOf(String.Format("PARAM:{0}=", ParamName));

            if (start < 0)
                return bRetVal;

            string s = ParamString.Substring(start + ParamName.Length + 7);

            start = s.ToUpper().IndexOf(String.Format(":PARAM:{0}=", ParamName));

            // A value counts as found only when a later ":PARAM:name=" marker closes it. Without
            // that marker the method returns false, even if the name matched.
            if (start < 0)
                return bRetVal;

            s = s.Substring(0, start);

            // Se "delimitado" por aspas, obtem corpo do texto
            if (s.StartsWith("\"") && s.EndsWith("\""))
            {
                // Quotes are removed only when they open and close the value.
                ParamValue = s.Substring(1, s.Length - 2);
            }
            else
            {
                ParamValue = s;
            }

            bRetVal = true;

            return bRetVal;
        }
    }

    /// <summary>
    /// Interface básica para plugins MON2XLSX
    /// </summary>

    public interface Imon2xlsxbase
    {
        /// <summary>
        /// Método básico: por agora só 'DoWork'
        /// </summary>
        /// <param name="StringParameters">string de parâmetros</param>
        /// <returns>bool</returns>
        bool DoWork(string StringParameters);
    }

}
