/*
 * Appends timestamped error messages to a per-day text log under the user's local application data
 * folder and prunes old logs on each call; it also holds a DataTable duplicate-row helper.
 * ErrorLog builds and creates the folder, runs the instance method DeleteLogFiles on it, then
 * appends to the day's file, discarding any exception so logging never throws to its caller.
 */
using System;
using System.Data;
using System.IO;

namespace MelvoNo
{
    class clsErrorLog
    {
        public static void ErrorLog(string strErrMsg)
        {
            string strMessage = string.Empty;
            string strPhysicalPath = string.Empty;
            string strFilePathName = string.Empty;
            string strDateTime = string.Empty;
            string strYear = string.Empty;
            string strMonth = string.Empty;
            string strDay = string.Empty;
            try
            {
                strMessage = DateTime.Now.ToString() + " ==> ";
                strPhysicalPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\JTB World\FENROTOR FlexReport Client";
                strFilePathName = strPhysicalPath + @"\RaldaRaClientLog";
                DirectoryInfo dirInfo = new DirectoryInfo(strPhysicalPath);

                if (dirInfo.Exists == false)
                    dirInfo.Create();

                strYear = DateTime.Now.Year.ToString();
                strMonth = DateTime.Now.Month.ToString();
                strDay = DateTime.Now.Day.ToString();
                // The parts are not zero-padded, so month 9 gives 9 rather than 09, and file names
                // do not sort by date as text.
                strDateTime = strYear + "-" + strMonth + "-" + strDay;

                clsErrorLog oEL = new clsErrorLog();
                // Pruning runs before every write, so each logged message first scans the whole
                // folder.
                oEL.DeleteLogFiles(strPhysicalPath);


                // The true argument opens in append mode, so every message of one day goes into
                // the same file.
                StreamWriter streamWriter = new StreamWriter(strFilePathName + "_" + strDateTime + ".txt", true);
                streamWriter.WriteLine(strMessage + strErrMsg);
                streamWriter.Flush();
                streamWriter.Close();
            }
            catch (Exception)
            {
            }

        }

        void DeleteLogFiles(string strDirectory)
        {
            try
            {
                String[] strFiles = System.IO.Directory.GetFiles(strDirectory, "*.txt");
                foreach (string file in strFiles)
                {
                    try
                    {
                        string filename = System.IO.Path.GetFileNameWithoutExtension(file);
                        DateTime CreationDate = Convert.ToDateTime(System.IO.Directory.GetCreationTime(file));

                        // The daily logs qualify here because their RaldaRaClientLog prefix
                        // contains Log.
                        if (filename.Contains("Log"))
                        {
                            // A file older than two calendar months is deleted; an exception on
                            // one file is caught so the rest of the scan continues.
                            if (CreationDate < DateTime.Now.AddMonths(-2))
                            {
                                System.IO.File.Delete(file);
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
        }


        public static DataTable RemoveDuplicate(DataTable NewTable)
        {
            // ToTable(true) keeps rows distinct across every column of the default view, so that
            // view's current row filter and sort also apply; AcceptChanges then marks all rows
            // unchanged.
            NewTable = NewTable.DefaultView.ToTable(true);
            NewTable.AcceptChanges();
            
            return NewTable;
        }

    }
}
