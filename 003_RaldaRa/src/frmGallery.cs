/*
 * Keeps a gallery of saved items, each in its own folder named by a GUID under the user's local
 * application data, holding a _Title.xml with the title and description, a _Img.png picture and,
 * for items created here, a _Data.xml with the chart data. The tree lists one node per item, and
 * the node's Name carries the folder GUID that the select, save and delete handlers read back to
 * find the files. The static IsGalleryNew, strGalleryTempFileName and objDataCollection are read
 * at load and at save, so they need to be set before the form loads. Selecting a node leaves new
 * mode, so later saves rewrite that item's title file instead of creating a folder. Save and
 * delete both rebuild the tree and raise CallGalleryRefresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Xml.Serialization;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar;

namespace RaldaRa
{
    public partial class frmGallery : Office2007Form
    {
        /// <summary>
        /// Static, so one value is shared by every instance of the form; it is read at load and
        /// save, and cleared after a save or a node selection.
        /// </summary>
        public static bool IsGalleryNew = false;

        /// <summary>
        /// Path of the picture for a new item: Load displays it and the new-item save copies it
        /// into the item's folder.
        /// </summary>
        public static string strGalleryTempFileName = string.Empty;


        public static bool bIsReport = false;

        /// <summary>
        /// Only the new-item save reads it, serializing its DataObjectValue to _Data.xml; if it is
        /// null there, the save throws before the image or title file is written, and the catch
        /// reports it.
        /// </summary>
        public RaldaRa.AutochartService.AutoFlexData objDataCollection;

        /// <summary>
        /// Invoked directly after every successful save and delete, so a handler must be attached;
        /// with none the call throws NullReferenceException after the files are already changed.
        /// </summary>
        public event EventHandler CallGalleryRefresh;

        /// <summary>
        /// Root of all item folders; each folder path is this root plus a backslash and the GUID.
        /// </summary>
        private string strFilePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\FENROTOR World\FENROTOR FlexReport Client\Gallery";

        private clsGallerymethod clsGallerymethod = new clsGallerymethod();

        public frmGallery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The tree is filled before the new-item fields are reset, so existing items stay listed
        /// while a new one is being entered.
        /// </summary>
        private void frmGallery_Load(object sender, EventArgs e)
        {
            try
            {

                LoadLstView();

                if (IsGalleryNew)
                {


                    this.txtGalleryItemDescription.Text = string.Empty;

                    this.txtGalleryItemTitle.Text = string.Empty;

                    // No node is selected at this point, so a Save click takes the IsGalleryNew
                    // branch and creates a folder.
                    this.pbGallery.Image = Image.FromFile(strGalleryTempFileName);

                }


                // Save re-enables the Delete button; the button is only ever disabled here, when
                // the gallery is empty.
                if (this.adtGalleryCollection.Nodes.Count == 0)
                {

                    this.btnDeleteGalleryItem.Enabled = false;
                }


            }
            catch (Exception ex)
            {

                MessageBoxEx.Show("frmGallery - frmGallery_Load() -" + ex.ToString());
                new FENROTORChartTool.CommonMethosService().TrackAutoChart("frmGallery - frmGallery_Load()", ex.Message.ToString() + "-->" + ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + ex.ToString(), "0");

            }
        }

        #region Edit Gallery label
        /// <summary>
        /// Fills the title, description and picture for the item in folder strGuid; if that folder
        /// does not exist nothing on the form changes.
        /// </summary>
        private void EditGallery(string strGuid)
        {
            try
            {

                string strImgPath = strFilePath;

                strImgPath = strImgPath + "\\" + strGuid;

                if (System.IO.Directory.Exists(strImgPath))
                {

                    string strTitleFilePath = string.Empty;
                    string strImageFilePath = string.Empty;

                    // Files are matched by substring, and a later match overwrites an earlier one;
                    // for a folder holding abc_Data.xml, abc_Img.png and abc_Title.xml, the
                    // picture and title paths are set and the data file is ignored.
                    foreach (string file in Directory.GetFiles(strImgPath))
                    {
                        if (file.IndexOf("_Title.xml") > 0)
                        {
                            strTitleFilePath = file;
                        }
                        if (file.IndexOf(".png") > 0)
                        {
                            strImageFilePath = file;
                        }

                    }
                    string strTitle = string.Empty;
                    string strDescription = string.Empty;


                    // If no title file was found the empty path is passed on as is.
                    clsGallerymethod.GetTitleDescription(strTitleFilePath, out strTitle, out strDescription);

                    // The text boxes are filled before the picture is loaded, so if no .png was
                    // found the empty path makes FromFile throw after the new title and
                    // description are already showing.
                    this.txtGalleryItemDescription.Text = strDescription;

                    this.txtGalleryItemTitle.Text = strTitle;

                    // FromFile holds the image file open, which is why deleting an item first has
                    // to get the picture released.
                    // GDI+ under Mono opens the file itself, past MONO_IOMAP, so the path gets the platform's separators.
                    this.pbGallery.Image = Image.FromFile(strImageFilePath.Replace('\\', Path.DirectorySeparatorChar));
                }

            }
            catch (Exception ex)
            {

                MessageBoxEx.Show("frmGallery - EditGallery() -" + ex.ToString());
                new FENROTORChartTool.CommonMethosService().TrackAutoChart("frmGallery - EditGallery()", ex.Message.ToString() + "-->" + ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + ex.ToString(), "0");

            }



        }
        #endregion

        #region Load Gallery File
        /// <summary>
        /// Rebuilds the tree from scratch; clearing first also removes the designer's placeholder
        /// node1, and a null or empty result leaves the tree empty.
        /// </summary>
        private void LoadLstView()
        {

            try
            {

                this.adtGalleryCollection.Nodes.Clear();

                List<clsGallery> objGalleryCollection = new List<clsGallery>();

                objGalleryCollection = clsGallerymethod.GetGalleryInformation();

                if (objGalleryCollection != null && objGalleryCollection.Count > 0)
                {


                    for (int intCnt = 0; intCnt < objGalleryCollection.Count; intCnt++)
                    {

                        // The title is used for both the node text and the tooltip, while Name
                        // holds the GUID that locates the item's folder.
                        DevComponents.AdvTree.Node galleryNode = new DevComponents.AdvTree.Node(objGalleryCollection[intCnt].Title);


                        galleryNode.Name = objGalleryCollection[intCnt].ImgGuid;
                        galleryNode.Tooltip = objGalleryCollection[intCnt].Title;


                        this.adtGalleryCollection.Nodes.Add(galleryNode);



                    }


                }




            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("frmGallery - LoadLstView() -" + ex.ToString());
                new FENROTORChartTool.CommonMethosService().TrackAutoChart("frmGallery - LoadLstView()", ex.Message.ToString() + "-->" + ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + ex.ToString(), "0");

            }

        }

        #endregion

        #region Save Gallery Item
        /// <summary>
        /// The title check runs before any folder or file is created; a title of only spaces passes
        /// IsNullOrEmpty.
        /// </summary>
        private void btnSaveGalleryItem_Click(object sender, EventArgs e)
        {
            try
            {


                if (string.IsNullOrEmpty(txtGalleryItemTitle.Text))
                {
                    MessageBoxEx.Show(this, "Title is empty. Please enter the Title.", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return;
                }


                string strImgPath = strFilePath;

                if (IsGalleryNew)
                {
                    // A fresh GUID per save means saving the same picture twice produces two
                    // separate items.
                    string strGuid = Guid.NewGuid().ToString();

                    strImgPath = strImgPath + "\\" + strGuid;

                    if (!System.IO.Directory.Exists(strImgPath))
                    {
                        System.IO.Directory.CreateDirectory(strImgPath);

                    }

                    // The path mixes a backslash from the folder step with forward slashes here,
                    // e.g. root\{guid}/{guid}_Data.xml, which Windows resolves to the same folder.
                    string strXmlDataPath = strImgPath + "/" + strGuid + "_Data.xml";

                    FENROTORChartTool.DataObject objDataObject = new FENROTORChartTool.DataObject();

                    objDataObject = objDataCollection.DataObjectValue;

                    clsGallerymethod.GallerySerializer(strXmlDataPath, objDataObject);

                    string strImagePath = strImgPath + "/" + strGuid + "_Img.png";
                    try
                    {
                        System.IO.File.Copy(strGalleryTempFileName, strImagePath, true);


                    }
                    catch (Exception)
                    {
                        // When the copy fails, the title file records the temporary file's path
                        // instead, so the item points at a picture outside its own folder.
                        strImagePath = strGalleryTempFileName;

                    }
                    string strXmlTItlePath = strImgPath + "/" + strGuid + "_Title.xml";

                    clsGallerymethod.CreateConfig(strXmlTItlePath, txtGalleryItemTitle.Text, txtGalleryItemDescription.Text, strImagePath);


                }
                else
                {
                    // In edit mode with nothing selected the click does nothing and shows no
                    // message.
                    if (this.adtGalleryCollection.SelectedNode == null)
                    {
                        return;
                    }




                    string strGuid = this.adtGalleryCollection.SelectedNode.Name.ToString();

                    strImgPath = strImgPath + "\\" + strGuid;


                    string strXmlTItlePath = strImgPath + "/" + strGuid + "_Title.xml";

                    if (!System.IO.Directory.Exists(strImgPath))
                    {
                        System.IO.Directory.CreateDirectory(strImgPath);
                    }


                    // Only the title file is rewritten; the existing picture and data files stay
                    // in place.
                    clsGallerymethod.CreateConfig(strXmlTItlePath, txtGalleryItemTitle.Text, txtGalleryItemDescription.Text, "");
                }



                // After the rebuild IsGalleryNew is cleared, so a second click takes the edit
                // branch instead of creating another folder.
                LoadLstView();
                IsGalleryNew = false;
                this.CallGalleryRefresh(sender, e);

                MessageBoxEx.Show(this, "Favorite Saved Successfully!", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.btnDeleteGalleryItem.Enabled = true;

            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("frmGallery - btnSaveGalleryItem_Click() -" + ex.ToString());
                new FENROTORChartTool.CommonMethosService().TrackAutoChart("frmGallery - btnSaveGalleryItem_Click()", ex.Message.ToString() + "-->" + ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + ex.ToString(), "0");

            }



        }
        #endregion

        #region Delete Gallery Item
        /// <summary>
        /// The count check uses SelectedNodes, but the folder to delete comes from SelectedNode
        /// alone.
        /// </summary>
        private void btnDeleteGalleryItem_Click(object sender, EventArgs e)
        {
            try
            {

                if (this.adtGalleryCollection.SelectedNodes.Count == 0)
                {
                    MessageBoxEx.Show(this, "Select which item to delete.", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return;
                }

                string strImgPathConfigPath = strFilePath;

                string strDirName = string.Empty;

                strDirName = this.adtGalleryCollection.SelectedNode.Name.ToString();

                strImgPathConfigPath = strImgPathConfigPath + "\\" + strDirName;

                #region Delete directory

                // Image.FromFile keeps the shown picture's file open until the Image is disposed,
                // so the picture box lets go of it before the folder is deleted.
                Image imgShown = this.pbGallery.Image;
                this.pbGallery.Image = null;
                if (imgShown != null)
                {
                    imgShown.Dispose();
                }

                // A failure here is swallowed so the tree reload and refresh event still run
                // before the second attempt.
                try
                {
                    if (System.IO.Directory.Exists(strImgPathConfigPath))
                    {

                        System.IO.Directory.Delete(strImgPathConfigPath, true);

                    }

                }
                catch (Exception)
                {
                }



                #endregion

                // The text boxes still hold the deleted item's title and description; only the
                // picture was cleared above.
                LoadLstView();

                this.CallGalleryRefresh(sender, e);


                // Forcing a collection may release any other handle still held on the folder's
                // files, so the second attempt can remove it.
                GC.Collect();

                // A failure on this second attempt is also swallowed, so the folder can remain on
                // disk without any message.
                try
                {
                    if (System.IO.Directory.Exists(strImgPathConfigPath))
                    {

                        System.IO.Directory.Delete(strImgPathConfigPath, true);

                    }

                }
                catch (Exception)
                {
                }




            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("frmGallery - btnDeleteGalleryItem_Click() -" + ex.ToString());
                new FENROTORChartTool.CommonMethosService().TrackAutoChart("frmGallery - btnDeleteGalleryItem_Click()", ex.Message.ToString() + "-->" + ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + ex.ToString(), "0");

            }



        }
        #endregion

        #region Close Gallery Method
        private void btnGalleryClose_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Hide();
        }
        #endregion

        #region Gallery SelectedIndex changed
        /// <summary>
        /// Returns only when there is neither a selected index nor a selected node.
        /// </summary>
        private void adtGalleryCollection_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.adtGalleryCollection.SelectedIndex < 0 && this.adtGalleryCollection.SelectedNode == null)
                {
                    return;
                }

                string strGuid = string.Empty;

                strGuid = this.adtGalleryCollection.SelectedNode.Name.ToString();

                EditGallery(strGuid);

                // Clearing new mode makes a later Save rewrite the selected item's title file
                // rather than create a new folder.
                IsGalleryNew = false;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("frmGallery - adtGalleryCollection_SelectedIndexChanged() -" + ex.ToString());
                new FENROTORChartTool.CommonMethosService().TrackAutoChart("frmGallery - adtGalleryCollection_SelectedIndexChanged()", ex.Message.ToString() + "-->" + ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + ex.ToString(), "0");

            }


        }
        #endregion
    }
}
