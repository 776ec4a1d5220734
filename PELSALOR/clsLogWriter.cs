/*
 * Appends timestamped entries to a log file and echoes logData messages to the console. The
 * constructor opens the file in append mode and writes an entry header. Every method swallows its
 * own exceptions. So if the open fails, the writer stays null and file writes silently stop.
 */
namespace PELSALOR {
	using System;
	public class clsLogWriter
	{

		public clsLogWriter(string LogFile)
		{
			try {
				// Setup path and file to log data to.
				_LogWrt = new System.IO.StreamWriter(LogFile, true);
				_LogWrt.Write ("\r\nLog Entry : " + DateTime.Now.ToString() + "\r\n");
				}
			catch (Exception ex) {
				}

			}

		~clsLogWriter()
		{
			try {
				logClose ();
				}
			catch (Exception ex) {
				}

			}

		public void logData(string logMessage)
		{
			try {
				// The null checks let logging after logClose, or after a failed open, still reach
				// the console.
				_LogWrt?.Write("{0} {1}", DateTime.Now.ToLongTimeString(), DateTime.Now.ToLongDateString());
				_LogWrt?.WriteLine("  :{0}", logMessage);
				_LogWrt?.Flush ();

				System.Console.Write("{0} {1}", DateTime.Now.ToLongTimeString(), DateTime.Now.ToLongDateString());
				System.Console.WriteLine("  :{0}", logMessage);
				}
			catch (Exception ex) {
				}

			}

		public void logDataEOL()
		{
			try {
				// There is no null check here, so after a close the exception is caught and
				// nothing is written.
				_LogWrt.WriteLine ("EOL------------------ {0} {1} ------------------EOL", DateTime.Now.ToLongTimeString(), DateTime.Now.ToLongDateString());
				_LogWrt.Flush ();
				}
			catch (Exception ex) {
				}

			}

		public void logClose()
		{
			try {
				_LogWrt.Flush ();
				_LogWrt.Close ();
				_LogWrt.Dispose ();
				_LogWrt = null;
				}
			catch (Exception ex) {
				}

			}

		private System.IO.StreamWriter _LogWrt;
	}

}
