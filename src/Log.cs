/*
 * Appends error messages to a Shift_JIS text file in the application's startup folder, each line
 * prefixed with the current local time; Info and Warn accept messages but write nothing. One
 * instance is created statically and reached through GetInstance.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

namespace CsFileCopy
{
	public class Log : ILog
	{
		private const string ERROR_LOG_FILE_NAME = "csfcopy_error.log";

		private static Log log = new Log();

		private Log()
		{
		}
		
		public static Log GetInstance() 
		{
			return Log.log;
		}

		// 通常ログ
		public void Info(string s) 
		{
		}

		// 警告ログ
		public void Warn(string s) 
		{
		}

		// エラーログ
		public void Error(string s) 
		{
			StreamWriter writer = null;
			try {
				// Append mode adds one line per call, and the file is reopened and closed on every
				// call. Exceptions from opening or writing go to debug output instead of the
				// caller.
				writer = new StreamWriter(Application.StartupPath + @"\" + ERROR_LOG_FILE_NAME, true, Encoding.GetEncoding("shift_jis"));
				
				DateTime dateTime = System.DateTime.Now;
				writer.WriteLine("[" + dateTime.ToString() + "]" + " " + s);
				
			} catch (Exception e) {
				Debug.WriteLine( e.Message );
				Debug.WriteLine( e.StackTrace );
			} finally {
				if (writer != null) {
					writer.Close();
				}
			}
		}

	}
}
