using System;
using System.IO;
using PelveZa.Utilities.AppDomainUtils;

namespace PelveZa.Utilities.ErrorLogUtils
{
    public static class ErrorLogger
    {
        private const string LogFileName = "ErrorLog.txt";

        /// <summary>
        /// Appends the time and the exception to the error log in the tool folder; a failure to
        /// write is ignored.
        /// </summary>
        public static void LogError(Exception e)
        {
            try
            {
                File.AppendAllText(ApplicationData.GetFileName(LogFileName, false), DateTime.Now.ToString("s") + " " + e + Environment.NewLine);
            }
            catch
            {
            }
        }
    }
}
