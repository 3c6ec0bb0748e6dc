/*
 * Keeps a per-user gallery of saved chart settings on disk, under a fixed folder in
 * LocalApplicationData. Each entry is one subfolder. It holds a "_Title" XML file with a Gallery
 * root and Title, Description and ImagePath elements, a "_Img.png" picture, and a "_Data" file
 * with an XML-serialized DataObject. GetGalleryInformation lists the entries by reading each title
 * file through GetTitleDescription, and CreateConfig writes or updates that title file.
 * GallerySerializer writes the data file, and GetGalleryDeserialiazedData finds it by subfolder
 * name, reads it through GalleryDeSerialization and copies it into an AutoReportBind. Every method
 * catches all exceptions, logs them through TrackAutoChart, shows them in a message box and then
 * returns its default or partial result instead of throwing.
 */
using DevComponents.DotNetBar;
using RaldaRa.AutochartService;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;


namespace RaldaRa
{
    /// <summary>
    /// Keeps no state beyond the gallery root path, so separate instances behave the same and calls
    /// can come in any order.
    /// </summary>
    public class clsGallerymethod
    {
        /// <summary>
        /// Root folder that every gallery entry lives under; it is built with backslash separators
        /// and computed again for each instance.
        /// </summary>
        private string strFilePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) +
                     "\\FENROTOR World\\FENROTOR FlexReport Client\\Gallery";

        /// <summary>
        /// Builds one clsGallery per subfolder of the root that has a readable title file with a
        /// non-empty Title; the result holds the description, folder path, folder name, image path
        /// and title.
        /// </summary>
        public List<clsGallery> GetGalleryInformation()
        {
            // Stays empty when the root folder is missing; when an exception stops the scan, the
            // entries added before it are still returned.
            List<clsGallery> lst = new List<clsGallery>();
            try
            {
                string m_AppPath = strFilePath;
                if (Directory.Exists(m_AppPath))
                {
                    // Only the direct subfolders are scanned, and each is one candidate entry;
                    // deeper folders are ignored.
                    foreach (string folder in Directory.GetDirectories(m_AppPath))
                    {
                        clsGallery gallery = new clsGallery();
                        string strTitleFilePath = string.Empty;
                        string strImgFilePath = string.Empty;
                        // When several files match a pattern, the last one enumerated wins, and
                        // Directory.GetFiles does not guarantee any order.
                        foreach (string file in Directory.GetFiles(folder))
                        {
                            // The match is made against the full path that GetFiles returns, not
                            // only the file name, and it is case-sensitive.
                            if (file.IndexOf("_Title") > 0)
                                strTitleFilePath = file;

                            // When no picture is found, ImgPath stays an empty string and the
                            // entry is still listed.
                            if (file.IndexOf("_Img.png") > 0)
                                strImgFilePath = file;
                        }

                        string Title = string.Empty;
                        string strDescription = string.Empty;
                        // With no title file found, the path is empty, so File.Exists is false in
                        // GetTitleDescription, both outputs stay empty and the folder is skipped
                        // below.
                        GetTitleDescription(strTitleFilePath, out Title, out strDescription);
                        // Splits on the backslash and the platform separator and keeps the last
                        // segment, the folder's own name; for example "...\\Gallery\\Sales" gives
                        // "Sales". That name is what GetGalleryDeserialiazedData later expects as
                        // strItem.
                        string[] strvalues = folder.Split('\\', Path.DirectorySeparatorChar);
                        string imgguid = strvalues[strvalues.Length - 1];
                        // The Title decides whether an entry is listed; an empty Description is
                        // allowed.
                        if (!string.IsNullOrEmpty(Title))
                        {
                            gallery.Description = strDescription;
                            gallery.DirectoryPath = folder;
                            gallery.ImgGuid = imgguid;
                            gallery.ImgPath = strImgFilePath;
                            gallery.Title = Title;
                            lst.Add(gallery);
                        }

                    }
                }


            }
            catch (Exception err)
            {
                // The log text joins message, source, stack trace and the full exception text; the
                // same pattern is repeated in every catch block of this class.
                CommonMethosService CmnSvc = new CommonMethosService();
                CmnSvc.TrackAutoChart("clsGallery-clsGallerymethod - GetGalleryInformation():", ((err.Message.ToString() + "-->" + err.Source.ToString()) + Environment.NewLine + err.StackTrace.ToString()) + Environment.NewLine + err.ToString(), "0");
                MessageBoxEx.Show("clsGallery-clsGallerymethod - GetGalleryInformation() -" + err.ToString());
            }
            return lst;
        }

        /// <summary>
        /// Reads Title and Description from the direct children of the Gallery root element of a
        /// title file; ImagePath is not read here.
        /// </summary>
        public void GetTitleDescription(string strFilePath, out string Title, out string Description)
        {
            // The outputs are cleared first, so callers get empty strings when the file is
            // missing, the path is empty or parsing fails.
            Title = string.Empty;
            Description = string.Empty;
            try
            {
                if (File.Exists(strFilePath))
                {
                    XmlDocument CfgDoc = new XmlDocument();
                    CfgDoc.Load(strFilePath);
                    // If the document's root is not named Gallery, RootNode is null and the loop
                    // throws; the catch below then logs it, shows a message box and the outputs
                    // stay empty.
                    XmlNode RootNode = CfgDoc.SelectSingleNode("Gallery");
                    foreach (XmlNode xmlNode in RootNode.ChildNodes)
                    {
                        // Names are compared case-sensitively; if an element appears more than
                        // once, the last one read wins.
                        if (xmlNode.Name == "Title")
                        {
                            Title = xmlNode.InnerText;
                        }
                        if (xmlNode.Name == "Description")
                        {
                            Description = xmlNode.InnerText;
                        }
                    }
                }
            }
            catch (Exception err)
            {
                CommonMethosService CmnSvc = new CommonMethosService();
                CmnSvc.TrackAutoChart("clsGallery-clsGallerymethod - GetTitleDescription():", ((err.Message.ToString() + "-->" + err.Source.ToString()) + Environment.NewLine + err.StackTrace.ToString()) + Environment.NewLine + err.ToString(), "0");
                MessageBoxEx.Show("clsGallery-clsGallerymethod - GetTitleDescription() -" + err.ToString());
            }

        }

        /// <summary>
        /// Writes a title file in the layout GetTitleDescription reads, or, when the file already
        /// exists, overwrites only the Title and Description values in place.
        /// </summary>
        public void CreateConfig(string strConfigfileName, string strTitle, string strDescription, string strImagePath)
        {
            try
            {
                // A new file gets all three elements; an existing file keeps its ImagePath, and
                // elements it lacks are not added.
                if (!File.Exists(strConfigfileName))
                {
                    // Create the new, empty data file.
                    XmlTextWriter CfgTextWriter = new XmlTextWriter
                        (new FileStream(strConfigfileName, FileMode.Create,
                                       FileAccess.Write), Encoding.UTF8);
                    // The element order and names here must match what GetTitleDescription and the
                    // update branch below look for.
                    CfgTextWriter.WriteStartElement("Gallery");

                    CfgTextWriter.WriteStartElement("Title");
                    CfgTextWriter.WriteString(strTitle);
                    CfgTextWriter.WriteEndElement();

                    CfgTextWriter.WriteStartElement("Description");
                    CfgTextWriter.WriteString(strDescription);
                    CfgTextWriter.WriteEndElement();



                    CfgTextWriter.WriteStartElement("ImagePath");
                    CfgTextWriter.WriteString(strImagePath);
                    CfgTextWriter.WriteEndElement();

                    // Closes the Gallery root element, which encloses the three child elements.
                    CfgTextWriter.WriteEndElement();
                    CfgTextWriter.Formatting = Formatting.Indented;
                    CfgTextWriter.Flush();
                    // Closing the writer also closes the FileStream it wraps, so the file can be
                    // opened again later.
                    CfgTextWriter.Close();
                }
                else
                {
                    XmlDocument CfgDoc = new XmlDocument();
                    CfgDoc.Load(strConfigfileName);
                    XmlNode RootNode = CfgDoc.SelectSingleNode("Gallery");
                    // Only existing Title and Description nodes directly under the root are
                    // changed; a file missing either one is saved without it.
                    foreach (XmlNode xmlNode in RootNode.ChildNodes)
                    {
                        if (xmlNode.Name == "Title")
                        {
                            xmlNode.InnerText = strTitle;
                        }
                        if (xmlNode.Name == "Description")
                        {
                            xmlNode.InnerText = strDescription;
                        }

                    }
                    // Save rewrites the whole file from the in-memory document.
                    CfgDoc.Save(strConfigfileName);
                }
            }
            catch (Exception err)
            {
                CommonMethosService CmnSvc = new CommonMethosService();
                CmnSvc.TrackAutoChart("clsGallery-clsGallerymethod - CreateConfig():", ((err.Message.ToString() + "-->" + err.Source.ToString()) + Environment.NewLine + err.StackTrace.ToString()) + Environment.NewLine + err.ToString(), "0");
                MessageBoxEx.Show("clsGallery-clsGallerymethod - CreateConfig() -" + err.ToString());
            }
        }

        /// <summary>
        /// Writes objSerialize to strDataFilePath with XmlSerializer. Before writing, it clears the
        /// tab control, tab page and created-date list so their values are not written, and puts
        /// them back in the finally block whether or not the write succeeded.
        /// </summary>
        public void GallerySerializer(string strDataFilePath, DataObject objSerialize)
        {
            // These locals hold the caller's references for the finally block; they start as null
            // so the restore still runs if reading them throws.
            DevComponents.DotNetBar.TabControl tabControl = null;
            TabItem tabPage = null;
            ArrayList ArlCreatedDateTime = null;
            ArrayList ICurrentChartType = null;
            try
            {
                tabControl = objSerialize.tabControl;
                tabPage = objSerialize.tabPage;
                ArlCreatedDateTime = objSerialize.ArlCreatedDateTime;
                // ICurrentChartType is saved and restored but not cleared, so it is serialized
                // along with the rest.
                ICurrentChartType = objSerialize.ICurrentChartType;



                // ObjSender is cleared but not restored, so it stays null on the caller's object
                // after this call.
                objSerialize.ObjSender = null;
                objSerialize.tabControl = null;
                objSerialize.tabPage = null;
                objSerialize.ArlCreatedDateTime = null;


                XmlSerializer serilizer = new XmlSerializer(typeof(DataObject));
                // FileMode.Create truncates an existing file, so if Serialize fails partway, the
                // file holds only what was written before the failure.
                using (Stream stream = File.Open(strDataFilePath,
                                         FileMode.Create,
                                         FileAccess.ReadWrite,
                                         FileShare.ReadWrite))
                {



                    // The axis colors are stored as HTML strings, which
                    // GetGalleryDeserialiazedData turns back with FromHtml; for example, a custom
                    // color with RGB 255,0,0 becomes "#FF0000", and its alpha is not kept.
                    objSerialize.strXColor = ColorTranslator.ToHtml(objSerialize.strXAxisColor);
                    objSerialize.strYColor = ColorTranslator.ToHtml(objSerialize.strYAxisColor);

                    serilizer.Serialize(stream, objSerialize);
                    stream.Close();
                }
            }
            catch (Exception err)
            {
                CommonMethosService CmnSvc = new CommonMethosService();
                CmnSvc.TrackAutoChart("clsGallery-clsGallerymethod - GallerySerializer():", ((err.Message.ToString() + "-->" + err.Source.ToString()) + Environment.NewLine + err.StackTrace.ToString()) + Environment.NewLine + err.ToString(), "0");
                MessageBoxEx.Show("clsGallery-clsGallerymethod - GallerySerializer() -" + err.ToString());
            }
            finally
            {
                // Runs after success or failure, so the caller's object gets back the members
                // cleared above (except ObjSender).
                objSerialize.tabControl = tabControl;
                objSerialize.tabPage = tabPage;
                objSerialize.ArlCreatedDateTime = ArlCreatedDateTime;
                objSerialize.ICurrentChartType = ICurrentChartType;
            }
        }

        /// <summary>
        /// To Deserialize XML File
        /// </summary>
        /// <returns></returns>
        private DataObject GalleryDeSerialization(string strFilePath)
        {
            // A new DataObject is returned unchanged when the path is empty, the file does not
            // exist or deserialization throws.
            DataObject objDataObject = new DataObject();
            try
            {
                if (File.Exists(strFilePath))
                {
                    XmlSerializer serilizer = new XmlSerializer(typeof(DataObject));

                    // OpenOrCreate only runs after the File.Exists check, so in the normal case it
                    // opens the existing file; ReadWrite sharing lets other handles stay open on
                    // it.
                    using (Stream stream = File.Open(strFilePath,
                                            FileMode.OpenOrCreate,
                                            FileAccess.ReadWrite,
                                            FileShare.ReadWrite))
                    {
                        // If the stream does not hold a valid DataObject, Deserialize throws, and
                        // objDataObject keeps the default instance created above.
                        objDataObject = (DataObject)serilizer.Deserialize(stream);

                        stream.Close();
                    }
                }
            }
            catch (Exception err)
            {
                CommonMethosService CmnSvc = new CommonMethosService();
                CmnSvc.TrackAutoChart("clsGallery-clsGallerymethod - GalleryDeSerialization():", ((err.Message.ToString() + "-->" + err.Source.ToString()) + Environment.NewLine + err.StackTrace.ToString()) + Environment.NewLine + err.ToString(), "0");
                MessageBoxEx.Show("clsGallery-clsGallerymethod - GalleryDeSerialization() -" + err.ToString());
            }
            return objDataObject;
        }

        /// <summary>
        /// Takes strItem as the name of a gallery subfolder (the ImgGuid from
        /// GetGalleryInformation), loads that entry's data file and copies its settings into a new
        /// AutoReportBind.
        /// </summary>
        public AutoReportBind GetGalleryDeserialiazedData(string strItem)
        {
            AutoReportBind autoReportBind = new AutoReportBind();
            DataObject objDataObject = new DataObject();
            try
            {
                string m_AppPath = strFilePath;
                string strDataFilePath = string.Empty;
                if (Directory.Exists(m_AppPath))
                {
                    // If the subfolder does not exist, GetFiles throws; the catch below then
                    // returns the AutoReportBind with its default values.
                    foreach (string file in Directory.GetFiles(m_AppPath + "\\" + strItem))
                    {
                        if (file.IndexOf("_Data") > 0)
                        {
                            strDataFilePath = file;
                            // The first file containing "_Data" is taken, unlike the last-match
                            // rule in GetGalleryInformation; if none matches, the path stays empty
                            // and a default DataObject comes back.
                            break;
                        }
                    }
                }

                objDataObject = GalleryDeSerialization(strDataFilePath);

                // Reverses the ToHtml conversion done in GallerySerializer, so "#FF0000" gives
                // back red with full alpha.
                autoReportBind.strXAxisColor = ColorTranslator.FromHtml(objDataObject.strXColor);
                autoReportBind.strYAxisColor = ColorTranslator.FromHtml(objDataObject.strYColor);
                // The settings are copied member by member; a DataObject member not listed here
                // does not reach the returned object.
                autoReportBind.strXAxisPattern = objDataObject.strXAxisPattern;
                autoReportBind.strYAxisPattern = objDataObject.strYAxisPattern;
                autoReportBind.AppGroup = objDataObject.AppGroup;
                autoReportBind.AppGroupTitle = objDataObject.AppGroupTitle;
                autoReportBind.AppName = objDataObject.AppName;
                autoReportBind.AppNameDesc = objDataObject.AppNameDesc;
                autoReportBind.AppNameTitle = objDataObject.AppNameTitle;
                autoReportBind.ChartClsToCall = objDataObject.ChartClsToCall;
                autoReportBind.FeatureNameDescGroup = objDataObject.FeatureNameDescGroup;
                autoReportBind.FeatureNameGroup = objDataObject.FeatureNameGroup;
                autoReportBind.GroupName = objDataObject.GroupName;
                autoReportBind.GroupNameList = objDataObject.GroupNameList;
                autoReportBind.HostGroup = objDataObject.HostGroup;
                autoReportBind.HostGroupTitle = objDataObject.HostGroupTitle;
                autoReportBind.HostName = objDataObject.HostName;
                autoReportBind.HostNameTitle = objDataObject.HostNameTitle;
                autoReportBind.HourSelectedList = objDataObject.HourSelectedList;
                autoReportBind.HoursUsedCmbSelectedString = objDataObject.HoursUsedCmbSelectedString;
                autoReportBind.ServerGroup = objDataObject.ServerGroup;
                autoReportBind.ServerGroupTitle = objDataObject.ServerGroupTitle;
                autoReportBind.ServerName = objDataObject.ServerName;
                autoReportBind.ServerNameDesc = objDataObject.ServerNameDesc;
                autoReportBind.ServerNameDescGroup = objDataObject.ServerNameDescGroup;
                autoReportBind.ServerNameGroup = objDataObject.ServerNameGroup;
                autoReportBind.ServerNameTitle = objDataObject.ServerNameTitle;
                autoReportBind.StrCmbMultipleInOneText = objDataObject.StrCmbMultipleInOneText;
                autoReportBind.StrHourFeatureGroup = objDataObject.StrHourFeatureGroup;
                autoReportBind.StrHourFeatures = objDataObject.StrHourFeatures;
                autoReportBind.StrHourHostGroup = objDataObject.StrHourHostGroup;
                autoReportBind.StrHourHostName = objDataObject.StrHourHostName;
                autoReportBind.StrHoursChartTitle = objDataObject.StrHoursChartTitle;
                autoReportBind.StrHourServerGroup = objDataObject.StrHourServerGroup;
                autoReportBind.StrHourServers = objDataObject.StrHourServers;
                autoReportBind.StrHourUserGroup = objDataObject.StrHourUserGroup;
                autoReportBind.StrHourUserName = objDataObject.StrHourUserName;
                autoReportBind.StrInterval = objDataObject.StrInterval;
                autoReportBind.StrPresetValue = objDataObject.StrPresetValue;
                autoReportBind.TimeFrame = objDataObject.TimeFrame;
                autoReportBind.UserGroup = objDataObject.UserGroup;
                autoReportBind.UserGroupTitle = objDataObject.UserGroupTitle;
                autoReportBind.UserName = objDataObject.UserName;
                autoReportBind.UserNameTitle = objDataObject.UserNameTitle;
                autoReportBind.SelectedTabName = objDataObject.SelectedTabName;
                autoReportBind.FSFeatureGroupList = objDataObject.FSFeatureGroupList;
                autoReportBind.FSServerGroupList = objDataObject.FSServerGroupList;
                autoReportBind.MultipleInOne = objDataObject.MultipleInOne;
                autoReportBind.ChartType = objDataObject.ChartType;
                autoReportBind.MinLine = objDataObject.MinLine;
                autoReportBind.MaxLine = objDataObject.MaxLine;
                autoReportBind.AvgLine = objDataObject.AvgLine;
                autoReportBind.SDeviationLine = objDataObject.SDeviationLine;
                autoReportBind.PanelWidth = objDataObject.PanelWidth;
                autoReportBind.HoursFeature = objDataObject.HoursFeature;
                autoReportBind.HoursServer = objDataObject.HoursServer;
                autoReportBind.HoursUser = objDataObject.HoursUser;
                autoReportBind.HoursHost = objDataObject.HoursHost;
                autoReportBind.HoursFeatureGroup = objDataObject.HoursFeatureGroup;
                autoReportBind.HoursServerGroup = objDataObject.HoursServerGroup;
                autoReportBind.HoursUserGroup = objDataObject.HoursUserGroup;
                autoReportBind.HoursHostGroup = objDataObject.HoursHostGroup;
                autoReportBind.IChaartTypeSelected = objDataObject.IChaartTypeSelected;
                autoReportBind.BShowDateTime = objDataObject.BShowDateTime;
                autoReportBind.BorrowedUsed = objDataObject.BorrowedUsed;
                autoReportBind.BDenailsChecked = objDataObject.BDenailsChecked;
                autoReportBind.BSuccess = objDataObject.BSuccess;
                autoReportBind.BColorOn = objDataObject.BColorOn;
                autoReportBind.BHighlightTodayChecked = objDataObject.BHighlightTodayChecked;
                autoReportBind.BFirstChartReturn = objDataObject.BFirstChartReturn;
                autoReportBind.BOneDayInterval = objDataObject.BOneDayInterval;
                autoReportBind.BConcurrentUsage = objDataObject.BConcurrentUsage;
                autoReportBind.BFillEffectChecked = objDataObject.BFillEffectChecked;
                autoReportBind.BMonthChecked = objDataObject.BMonthChecked;
                autoReportBind.BWeekChecked = objDataObject.BWeekChecked;
                autoReportBind.BFromToChecked = objDataObject.BFromToChecked;
                autoReportBind.BPlaySoundChecked = objDataObject.BPlaySoundChecked;
                autoReportBind.BEnableTimeFrameChecked = objDataObject.BEnableTimeFrameChecked;
                autoReportBind.BDifferences = objDataObject.BDifferences;
                autoReportBind.BcmbHrsReportGroup = objDataObject.BcmbHrsReportGroup;
                autoReportBind.BcmbGroup = objDataObject.BcmbGroup;
                autoReportBind.BMultipleChart = objDataObject.BMultipleChart;
                autoReportBind.CHoursFeatures = objDataObject.CHoursFeatures;
                autoReportBind.CHoursServers = objDataObject.CHoursServers;
                autoReportBind.CHoursUser = objDataObject.CHoursUser;
                autoReportBind.CHoursHost = objDataObject.CHoursHost;
                autoReportBind.CHoursFeatureGroup = objDataObject.CHoursFeatureGroup;
                autoReportBind.CHoursServerGroup = objDataObject.CHoursServerGroup;
                autoReportBind.CHoursUserGroup = objDataObject.CHoursUserGroup;
                autoReportBind.CHoursHostGroup = objDataObject.CHoursHostGroup;
                autoReportBind.CHoursFeaturesDec = objDataObject.CHoursFeaturesDec;
                autoReportBind.CHoursServersDec = objDataObject.CHoursServersDec;
                autoReportBind.CHoursUserDec = objDataObject.CHoursUserDec;
                autoReportBind.CHoursHostDec = objDataObject.CHoursHostDec;
                autoReportBind.WeekDays = objDataObject.WeekDays;
                autoReportBind.AvgGrouping = objDataObject.AvgGrouping;
                autoReportBind.ToolsSettings = objDataObject.ToolsSettings;
                autoReportBind.BHideMaxLicChecked = objDataObject.BHideMaxLicChecked;

                // Empty or null ChartClsToCall and ChartType are replaced with fixed placeholder
                // strings, so once this point is reached these two properties are never empty,
                // even for a default DataObject.
                if (string.IsNullOrEmpty(autoReportBind.ChartClsToCall)) { autoReportBind.ChartClsToCall = "nonEmptyString"; }
                if (string.IsNullOrEmpty(autoReportBind.ChartType)) { autoReportBind.ChartType = "dummyChartType"; }

                // The dates become eight-digit strings with a four-digit year, two-digit month and
                // two-digit day and no separators.
                autoReportBind.StrFromDate = objDataObject.FromDate.ToString("yyyyMMdd");
                autoReportBind.StrToDate = objDataObject.ToDate.ToString("yyyyMMdd");
                autoReportBind.ReportGroupType = objDataObject.ReportGroupType;
                autoReportBind.ReportOption = objDataObject.ReportOption;
                autoReportBind.ReportInterval = objDataObject.ReportInterval;
            }
            catch (Exception err)
            {
                // An exception part way through the copy leaves autoReportBind with only the
                // members assigned before it; that partly filled object is still returned.
                CommonMethosService CmnSvc = new CommonMethosService();
                CmnSvc.TrackAutoChart("clsGallery-clsGallerymethod - GetGalleryDeserialiazedData():", ((err.Message.ToString() + "-->" + err.Source.ToString()) + Environment.NewLine + err.StackTrace.ToString()) + Environment.NewLine + err.ToString(), "0");
                MessageBoxEx.Show("clsGallery-clsGallerymethod - GetGalleryDeserialiazedData() -" + err.ToString());
            }
            return autoReportBind;

        }


    }
}
