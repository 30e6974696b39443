using System;
using System.IO;

namespace LNADA
{
    public class Utils
    {
        /// <summary>
        /// Logs a failure: appends one dated line with the message and the exception's message to
        /// LNADA.log, beside the program.
        /// </summary>
        public static void setError(Exception ex, string mensaje)
        {
            string linea = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + mensaje + ": " + ex.Message.Replace("\r", "").Replace("\n", " ");
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LNADA.log"), linea + Environment.NewLine);
        }
    }
}
