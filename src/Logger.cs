/*
 * Appends one line of text per call to a log file, creating the file when it is absent. Each write
 * opens a fresh stream, writes, closes, then calls Dispose, which releases and nulls the static
 * stream fields that every call shares. Write failures go to ExLog, which builds a message naming
 * the file, method and line from the exception's last stack frame and writes it back through
 * WriteToLogFile. A thread-static flag stops that loop from recursing.
 */
using System;
using System.Linq;
using System.IO;
using System.Diagnostics;
using System.Reflection;

namespace QCClient_Library
{
  class Logger
      {
        /// <summary>
        /// A relative path, so the file lands in the process's current working directory.
        /// </summary>
        static string strPathToLogFile = "log_qc_processer.txt";
        private static FileStream fileStream;
        private static StreamWriter streamWrite;
        static System.Diagnostics.StackTrace stackTrace;
        static System.Reflection.MethodBase methodBase;
        /// <summary>
        /// Each thread has its own copy of this flag, starting false, so one thread's error logging
        /// does not silence another's.
        /// </summary>
        [ThreadStatic]
        static bool bolLoggingError;

        public Logger()
        {
        }

        /// <summary>
        /// Write string to log-file
        /// </summary>
        /// <param name="strDataForLogFile"></param>
        public static void WriteToLogFile(string strDataForLogFile)
        {

            // An existing file is opened for appending; otherwise it is created.
            if (File.Exists(strPathToLogFile))
            {
                try
                {
                    fileStream = new FileStream(strPathToLogFile, FileMode.Append, FileAccess.Write);
                    streamWrite = new StreamWriter(fileStream);

                    streamWrite.WriteLine(strDataForLogFile);
                    // Closing the writer flushes the buffered line into the file.
                    streamWrite.Close();

                    fileStream.Close();
                }
                catch (IOException ex)
                {
                    ExLog(ex);
                }
                catch (Exception ex)
                {
                    ExLog(ex);
                }
                finally
                {
                    // Runs even after a failed write, so the next call never finds a half-open
                    // stream left in the shared fields.
                    Dispose();
                }

            }
            else
            {
                try
                {
                    fileStream = File.Create(strPathToLogFile);
                    streamWrite = new StreamWriter(fileStream);

                    streamWrite.WriteLine(strDataForLogFile);
                    streamWrite.Close();

                    fileStream.Close();
                }
                catch (IOException ex)
                {
                    ExLog(ex);
                }
                catch (Exception ex)
                {
                    ExLog(ex);
                }
                finally
                {
                    Dispose();
                }
            } 
        }

        private static void ExLog(Exception ex)
        {
            // an error met while the log file takes an error is not logged again: a log that can't be written ends here
            if (bolLoggingError)
            {
                return;
            }
            bolLoggingError = true;
            try
            {
                stackTrace = new StackTrace(ex, true);
                // The outermost frame recorded by the exception; its file name is null and its
                // line is 0 when no debug symbols are available.
                string fileName = stackTrace.GetFrame(stackTrace.FrameCount - 1).GetFileName();
                int lineNo = stackTrace.GetFrame(stackTrace.FrameCount - 1).GetFileLineNumber();
                methodBase = stackTrace.GetFrame(stackTrace.FrameCount - 1).GetMethod();
                string methodName = methodBase.Name;
                WriteToLogFile("Error in " + fileName + ", Method name is " + methodName + ", at line number " + lineNo.ToString() + " ,Error Message," + ex.Message);
            }
            catch (Exception e)
            {
                // Any failure in this block, including the nested calls, stops at the guard,
                // because the flag is still set.
                WriteToLogFile(ex.Message);
                ExLog(e);
            }
            finally
            {
                // Cleared so that later errors on this thread are logged again.
                bolLoggingError = false;
                Dispose();
            }
        }
        /// <summary>
        /// Nulling each field after disposing makes a second call do nothing.
        /// </summary>
        private static void Dispose()
        {
            if (streamWrite != null)
            {
                streamWrite.Dispose();
                streamWrite = null;
            }
            if (fileStream != null)
            {
                fileStream.Dispose();
                fileStream = null;
            }
        }
    }
}
