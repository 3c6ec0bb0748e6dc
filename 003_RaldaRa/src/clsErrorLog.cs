/*
 * Appends timestamped messages to a per-day text log under the user's local application data
 * folder. The class also holds two unrelated helpers: one removes duplicate table rows, and one
 * wraps message text to a pixel width. Both logging methods create the log folder when it is
 * missing, prune old files through DeleteLogFiles, and then append one line. Every exception
 * inside them is caught, so neither one throws to its caller. MessageSplit breaks text into lines
 * and passes one shared width through MessageSplit2, which measures candidate lines with a
 * temporary Label.
 */
using System;
using System.IO;
namespace RaldaRa
{
    #region Error Log
    /// <summary>
    /// Track the errors raised in the class and store it in a text file
    /// </summary>
    internal class clsErrorLog
    {
        /// <summary>
        /// Each call opens, writes and closes the file, so every line reaches disk before the
        /// method returns.
        /// </summary>
        public static void ErrorLog(string strErrMsg)
        {
            string strErrorLine = string.Empty;
            string strFilename = string.Empty;
            string strFileDir = string.Empty;
            string strFormattedDate;
            string strYear;
            string strMonth;
            string strDay;

            try
            {
                // Only the time of day is written on each line, because the date is part of the
                // file name.
                strErrorLine = DateTime.Now.ToString("HH:mm:ss") + " ==> ";
                strFileDir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\JTB World\FENROTOR FlexReport Client\Logs";
                strFilename = strFileDir + @"\FlexClientErrorLog";
                DirectoryInfo objDirInfo = new DirectoryInfo(strFileDir);
                if (!objDirInfo.Exists)
                {
                    objDirInfo.Create();
                }
                strYear = DateTime.Now.Year.ToString();
                strMonth = DateTime.Now.Month.ToString();
                strDay = DateTime.Now.Day.ToString();
                // Month and day are not zero-padded, so the ninth day of the third month yields
                // "-3-9" in the file name.
                strFormattedDate = strYear + "-" + strMonth + "-" + strDay;
                // DeleteLogFiles is an instance method, so a throwaway instance is created to call
                // it. Pruning runs before every write.
                clsErrorLog oErrr = new clsErrorLog();
                oErrr.DeleteLogFiles(strFileDir);
                // The second argument opens the file in append mode, creating it if it does not
                // exist.
                using (StreamWriter objStreamWriter = new StreamWriter(strFilename + "_" + strFormattedDate + ".txt", true))
                {

                    objStreamWriter.WriteLine(strErrorLine + strErrMsg);
                    objStreamWriter.Flush();
                    objStreamWriter.Close();
                }

            }
            catch { }

        }

        /// <summary>
        /// Writes to the same daily file with the same timestamp as ErrorLog, but puts the function
        /// name before the message, separated by "==&gt;".
        /// </summary>
        public static void TrackClientSideErrors(string strFunctionName, string StrMessage)
        {
            try
            {
                string strErrorLine = string.Empty;
                string strFilename = string.Empty;
                string strFileDir = string.Empty;
                string strFormattedDate;
                string strYear;
                string strMonth;
                string strDay;
                strErrorLine = DateTime.Now.ToString("HH:mm:ss") + " ==> ";
                strFileDir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\JTB World\FENROTOR FlexReport Client\Logs";
                strFilename = strFileDir + @"\FlexClientErrorLog";
                DirectoryInfo objDirInfo = new DirectoryInfo(strFileDir);
                if (!objDirInfo.Exists)
                {
                    objDirInfo.Create();
                }
                strYear = DateTime.Now.Year.ToString();
                strMonth = DateTime.Now.Month.ToString();
                strDay = DateTime.Now.Day.ToString();
                strFormattedDate = strYear + "-" + strMonth + "-" + strDay;
                clsErrorLog oErrr = new clsErrorLog();
                oErrr.DeleteLogFiles(strFileDir);
                using (StreamWriter objStreamWriter = new StreamWriter(strFilename + "_" + strFormattedDate + ".txt", true))
                {

                    objStreamWriter.WriteLine(strErrorLine + strFunctionName + "==>" + StrMessage);
                    objStreamWriter.Flush();
                    objStreamWriter.Close();
                    objStreamWriter.Dispose();
                }

            }
            catch (Exception) { }


        }

        /// <summary>
        /// function is used to delete the resultant duplicate record in datatable
        /// </summary>
        /// <param name="NewTable"></param>
        /// <returns></returns>
        public static System.Data.DataTable RemoveDuplicate(System.Data.DataTable NewTable)
        {
            // ToTable(true) returns a new table that keeps one copy of each row distinct across
            // all columns of the default view. Any RowFilter or Sort already set on that view
            // applies too. AcceptChanges marks the new rows as unchanged, and the input table
            // itself is not altered.
            NewTable = NewTable.DefaultView.ToTable(true);
            NewTable.AcceptChanges();
            return NewTable;
        }


        /// <summary>
        /// This function is used to delote sys logs which are all more than 2months
        /// </summary>
        /// <param name="strDirectory"></param>
        private void DeleteLogFiles(string strDirectory)
        {
            try
            {
                // Deletes any .txt file whose name contains "Log" and whose creation time is more
                // than two months before now. A failure on one file is skipped so the remaining
                // files are still checked.
                foreach (var strFileName in Directory.GetFiles(strDirectory, "*.txt"))
                {
                    try
                    {
                        string file = Path.GetFileNameWithoutExtension(strFileName);
                        var fileCreateDat = Convert.ToDateTime(Directory.GetCreationTime(strFileName));
                        if (file.Contains("Log"))
                        {
                            if (fileCreateDat < DateTime.Now.AddMonths(-2))
                            {
                                File.Delete(strFileName);

                            }
                        }


                    }
                    catch { }
                }

            }
            catch { }
        }

        /// <summary>
        /// Line breaks are first normalised to "\n". For a single line, MessageSplit2 may narrow
        /// the width so the text splits into even lines; for several lines, the given width is kept
        /// for all of them. Every output line, including the last, ends with "\n".
        /// </summary>
        public static string MessageSplit(string msg, float width = 800)
        {
            msg = msg.Replace("\r\n", "\n");
            msg = msg.Replace("\r", "\n");
            string[] sp = msg.Split(new string[] { "\n" }, StringSplitOptions.None);
            msg = "";
            bool noresizewidth = sp.Length > 1;
            foreach (var s in sp)
            {
                msg += MessageSplit2(s, ref width, noresizewidth) + "\n";
            }
            return msg;
        }

        /// <summary>
        /// This function is used to split the text messages to be shown inside the xceed message box
        /// (So the messagebox will be responsive even if the message is too kong)
        /// If you have a message with lots of space, please replace the spaces with /t so it won't misformat your message text
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="width"></param>
        private static string MessageSplit2(string msg, ref float width, bool noadjustwidth = true)
        {
            // Blank or whitespace-only lines come back empty, so MessageSplit still emits an empty
            // line for them.
            if (msg.Trim() == "")
                return "";
            // The auto-sized label is used only to measure the pixel PreferredWidth of text and is
            // disposed before returning.
            System.Windows.Forms.Label preview = new System.Windows.Forms.Label();
            preview.Text = msg;
            preview.AutoSize = true;
            string res;
            string thisline;
            string lastspace;
            if (!noadjustwidth)
            {
                // k is the number of lines needed at the given width. For example, 2000px at 800
                // gives 2.5, which becomes 3 lines of about 667px each. The ratio is rounded
                // down, and k is raised when the division is not exact.
                int k = Convert.ToInt16(Math.Floor(preview.PreferredWidth / width));
                if (Math.Abs(k * width - preview.PreferredWidth) >= 1)
                    k++;
                // With k equal to 1 the width is left as given. Because width is passed by ref, a
                // narrowed width is also the width MessageSplit holds afterwards.
                if (k > 1)
                    width = preview.PreferredWidth / k;
            }
            int forcesplit = 0;
            res = "";
            thisline = "";
            lastspace = null;
            foreach (var c in msg)
            {
                thisline += c;
                preview.Text = thisline.TrimEnd();
                double ac = preview.PreferredWidth / width;
                if (c == ' ')
                {
                    if (ac >= 0.95)
                    {
                        res += thisline.TrimEnd() + "\n";
                        thisline = "";
                        lastspace = null;
                        ac = 0;
                    }
                }
                else
                {
                    if (ac - 1 >= 0.1)
                    {
                        if (lastspace == null)
                        {
                            res += thisline.TrimEnd() + "\n";
                            thisline = "";
                            ac = 0;
                        }
                        else
                        {
                            res += lastspace + "\n";
                            thisline = thisline.Substring(lastspace.Length);
                            lastspace = null;
                            ac = 0;
                        }
                    }
                }
                // lastspace holds the line as it stood when it first reached the full width. For
                // example, with a width of 100 px, if "abcdefghij" measures 100 and "abcdefghijk"
                // measures 110, the output is "abcdefghij" and "k" is carried on.
                if (ac >= 1 && lastspace == null)
                    lastspace = thisline;

            }
            // Whatever remains after the last break becomes the final line, without a trailing
            // "\n".
            res += thisline.TrimEnd();//Add last segment
            preview.Dispose();
            return res;
        }







    }
    #endregion Error Log
}
