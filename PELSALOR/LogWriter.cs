using System;
using Microsoft.VisualBasic.CompilerServices;

namespace PELSALOR
{
    /// <summary>
    /// Simple log file writer. 
    /// </summary>
    public class LogWriter
    {
        private System.IO.StreamWriter _LogWrt = null;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="LogFile">
        /// Log file to write (string).
        /// </param>
        /// \sa logClose()
        public LogWriter(string LogFile)
        {
            try
            {

                _LogWrt = new System.IO.StreamWriter(LogFile, true);
                _LogWrt.Write("\r\nLog Entry : ");
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                ProjectData.ClearProjectError();
            }
        }


        /// <summary>
        /// Object destructor
        /// </summary>
        ~LogWriter()
        {
            try
            {
                logClose();
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                ProjectData.ClearProjectError();
            }
        }


        /// <summary>
        /// Write data (with the current date/time stamp) to the open
        /// log file and to the console.
        /// </summary>
        /// <param name="logMessage">
        /// Data to write to log file (string).
        /// </param>
        public void logData(string logMessage)
        {
            try
            {
                _LogWrt?.Write("{0} {1}", System.DateTime.Now.ToLongTimeString(),
                    System.DateTime.Now.ToLongDateString());
                _LogWrt?.WriteLine("  :{0}", logMessage);
                _LogWrt?.Flush();

                Console.Write("{0} {1}", System.DateTime.Now.ToLongTimeString(),
                                        System.DateTime.Now.ToLongDateString());
                Console.WriteLine("  :{0}", logMessage);
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                ProjectData.ClearProjectError();
            }
        }


        /// <summary>
        /// Write an End-Of-Line using the local date/time stamp to an open
        /// log file.
        /// </summary>
        public void logDataEOL()
        {
            try
            {
                _LogWrt.WriteLine("EOL------------------ {0} {1} ------------------EOL",
                    System.DateTime.Now.ToLongTimeString(),
                    System.DateTime.Now.ToLongDateString());
                _LogWrt.Flush();
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                ProjectData.ClearProjectError();
            }
        }


        /// <summary>
        /// Flush the open log file (if open) and close it.
        /// </summary>
        /// \sa LogWriter()
        public void logClose()
        {
            try
            {
                _LogWrt.Flush();
                _LogWrt.Close();
                _LogWrt.Dispose();
                _LogWrt = null;
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                ProjectData.ClearProjectError();
            }
        }
    }
}
