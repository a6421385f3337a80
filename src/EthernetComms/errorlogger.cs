/*
 * Appends timestamped messages to data_log.txt in the process's current directory and adds the
 * same text to a list box, then brings the third tab of a tab control forward. Construction writes
 * a header block to that file and closes it again, so no file handle is held between calls.
 * WriteInfoToFile may be called from any thread: off the UI thread it re-posts itself to the list
 * box's thread and returns at once.
 */
namespace EVA_GUI
{
    using System;
    using System.Windows.Forms;
    using System.IO;//for StreamWriter

    class ErrorLogger
    {
        #region Delegates

        public delegate void WriteInfoToFileDelegate(string ErrorMessage);

        #endregion

        #region Private Members

        StreamWriter LoggingFile;
        ListBox errorlistboxform;
        TabControl tabcontroler;

        #endregion

        #region Instantiation

        public ErrorLogger(ListBox i_errorlistboxform, TabControl i_tabcontrol)
        {
            // Append mode keeps entries from earlier runs; the writer is closed at once and
            // reopened for each message.
            LoggingFile = new StreamWriter("data_log.txt", true);
            LoggingFile.WriteLine(DateTime.Now.ToString());
            LoggingFile.WriteLine(" Northwind Power Error Logging File ");
            LoggingFile.WriteLine("--------------------------------------------------------------");
            LoggingFile.Close();
            errorlistboxform = i_errorlistboxform;
            tabcontroler = i_tabcontrol;

        }

        #endregion

        #region Public Methods

        public void WriteInfoToFile(string ErrorMessage)
        {

            try
            {
                if (errorlistboxform.InvokeRequired)
                {
                    object[] parameters = new object[] { ErrorMessage };
                    // BeginInvoke queues the same call on the UI thread without waiting, so the
                    // write happens later and any exception from it is caught by that later call.
                    errorlistboxform.BeginInvoke(new WriteInfoToFileDelegate(this.WriteInfoToFile), parameters);
                }
                else
                {
                    LoggingFile = new StreamWriter("data_log.txt", true);
                    try
                    {
                        LoggingFile.WriteLine(ErrorMessage + " " + DateTime.Now.ToString());
                        errorlistboxform.Items.Add(ErrorMessage + " " + DateTime.Now.ToString());
                    }
                    finally
                    {
                        LoggingFile.Close();
                    }
                    tabcontroler.SelectTab(2);

                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }

        }
        #endregion
    }
}
