/*
 * Lets a user point this client at its report and auto services, then records on this machine that
 * setup is done. On load it fills the host and two ports from the client's own config if the
 * registry flag is set, and otherwise from the service configurator's config. It then probes local
 * ports 2003 to 2050 for any port still empty. Configure passes host:port pairs to
 * clsUpdateClientCofig and sets the registry flag that later loads read back. Test Connection
 * reads endpoint URLs from the client config and calls each service's test method. The fields
 * strIpAddress, strPortNo and _portNumberAutoChart carry values from load into the IIS branch of
 * Configure.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Security.Permissions;
using MelvoNo.localhost;
using System.Net.Sockets;
using DevComponents.DotNetBar;
using Microsoft.Win32;
using DevComponents.DotNetBar.Controls;
using MelvoNo.AutochartService;

namespace MelvoNo
{
    public partial class frmClientConfigurator : Office2007Form
    {
        #region Fields

        // members
        private bool bConfigure;
        /// <summary>
        /// Port of the auto service. An empty string means not yet found, and both SetPortNo and
        /// the check at the end of Load rely on that.
        /// </summary>
        private string _portNumberAutoChart = string.Empty;
        /// <summary>
        /// Port of the report service, with the same empty-means-unknown rule. The IIS branch of
        /// Configure reads this field, not the hidden text box.
        /// </summary>
        private string strPortNo = string.Empty;
        /// <summary>
        /// Host shown in the server box. It starts as this machine's name and is replaced by any
        /// host the config files give.
        /// </summary>
        private string strIpAddress = string.Empty;
        /// <summary>
        /// Client config document held as a field. Load fills it only when the machine is already
        /// configured.
        /// </summary>
        private XmlDocument clientDoc = new XmlDocument();

        #endregion End Of Fields

        #region Constructor

        public frmClientConfigurator()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Events

        /// <summary>
        /// Picks a source for host and ports in three tiers: the client config when the registry
        /// flag is set, the service configurator config otherwise, and local probing for any port
        /// still empty. The text boxes are filled only at the end.
        /// </summary>
        private void frmClientConfigurator_Load(object sender, EventArgs e)
        {
            
            strIpAddress = Environment.MachineName;
            bool bExists = false;
       
            // Check the registry whether the client has already been configured.
            try
            {
                using (RegistryKey reg = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client\ClientConfig"))
                if (reg != null)
                {
                    // Configure writes the flag as a bool, which the registry stores in its text
                    // form, and Convert.ToBoolean reads that text back. A missing value gives
                    // null, which converts to false. Any registry error is swallowed, leaving
                    // bExists false so the second tier is used.
                    bExists = Convert.ToBoolean(reg.GetValue("bConfigure"));
                }
            }
            catch 
            {
               
            }

            if (bExists)
            {
                // With the flag set, only the client's own config is read here. The service
                // configurator file is not consulted in this branch.
                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "FENROTOR FlexReportClient.exe.config"))
                {
                    XmlNodeList CommonNodeList;
                    string strEndPointAddress = string.Empty;

                    try
                    {
                        clientDoc.Load(AppDomain.CurrentDomain.BaseDirectory + "FENROTOR FlexReportClient.exe.config");
                        CommonNodeList = clientDoc.SelectNodes("//system.serviceModel/client/endpoint");
                        if (CommonNodeList != null)
                        {
                            foreach (XmlNode node in CommonNodeList)
                            {
                                // A node without a name attribute throws here. The empty catch
                                // then ends the loop but keeps any values already read.
                                if (node.Attributes["name"].Value.Equals("BasicHttpBinding_IMyService"))
                                {
                                    strEndPointAddress = node.Attributes["address"].Value;
                                    // Uri parsing gives the port and host directly, e.g. an
                                    // address with host srv1 and port 2004 sets strIpAddress to
                                    // "srv1" and strPortNo to "2004". An address with no explicit
                                    // port yields the scheme's default port.
                                    Uri endPointUri = new Uri(strEndPointAddress);
                                    strPortNo = Convert.ToString(endPointUri.Port);
                                    strIpAddress = endPointUri.Host;
                                    rdoself.Checked = true;
                                }
                                else if (node.Attributes["name"].Value.Equals("BasicHttpBinding_IMyAutoService"))
                                {
                                    strEndPointAddress = node.Attributes["address"].Value;
                                    _portNumberAutoChart = Convert.ToString(new Uri(strEndPointAddress).Port);
                                }
                            }
                        }
                    }
                    catch  {}
                }
                else
                {
                    // Without the client config, ports come from probing and Configure is
                    // disabled, so this session cannot write settings.
                    DevComponents.DotNetBar.MessageBoxEx.Show(this, "Config file is missing, please contact admin.", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    SetPortNo();
                    btnConfigure.Enabled = false;
                }
            }
            else
            {
                // FlexReport Service Configurator Config file.
                string strConfigFileName = AppDomain.CurrentDomain.BaseDirectory + "FENROTOR FlexReport Service Configurator.exe.config";
                if (strConfigFileName.Contains("FENROTOR FlexReport Client"))
                {
                    // Replace swaps every occurrence of the client folder name in the path for the
                    // service one, so the lookup targets the matching service install path.
                    strConfigFileName = strConfigFileName.Replace("FENROTOR FlexReport Client", "FENROTOR FlexReport Service");
                }

                if (File.Exists(strConfigFileName))
                {
                    XmlDocument serviceDoc = new XmlDocument();
                    XmlNode serviceSetttingNode = null;

                    try
                    {
                         serviceDoc.Load(strConfigFileName);
                         serviceSetttingNode = serviceDoc.SelectSingleNode("//applicationSettings/RaldaRaServiceConfigurator.Properties.Settings");
                         if (serviceSetttingNode != null)
                         {
                             foreach (XmlNode node in serviceSetttingNode.ChildNodes)
                             {
                                 // Each setting's inner text is matched by substring. Text
                                 // containing /Service supplies the host and report port, and
                                 // otherwise text containing AutoChartService supplies only the
                                 // auto port. Text holding both substrings takes the first branch.
                                 if (node.InnerXml.Contains("/Service"))
                                 {
                                     // The host is the text from index 14 up to the first colon at
                                     // or after index 12. The port is the text after that colon up
                                     // to the first slash at or after index 14. For example, with
                                     // that colon at 20 and that slash at 25, the host is
                                     // characters 14–19 and the port is characters 21–24. Text of
                                     // another shape throws, and the outer catch keeps whatever
                                     // was set before.
                                     strIpAddress = node.InnerXml.Substring(14, node.InnerXml.IndexOf(":", 12) - 14);
                                     strPortNo = node.InnerXml.Substring(node.InnerXml.IndexOf(":", 12) + 1, node.InnerXml.IndexOf("/", 14) - 1 - node.InnerXml.IndexOf(":", 12));
                                 }
                                 else if (node.InnerXml.Contains("AutoChartService"))
                                 {
                                     // Uses the same offsets as the report port, so both settings
                                     // must share one layout.
                                     _portNumberAutoChart = node.InnerXml.Substring(node.InnerXml.IndexOf(":", 12) + 1, node.InnerXml.IndexOf("/", 14) - 1 - node.InnerXml.IndexOf(":", 12));
                                 }
                             }
                         }
                    }
                    catch { }
                }
                else
                {
                    // Get the available port No between 2003 & 2050.
                    SetPortNo();
                }
            }
           
            // Probing runs if either port is still empty, for example when parsing failed or the
            // config had only one endpoint. SetPortNo probes this machine and leaves the host
            // read from config as it is.
            if (strPortNo.Trim().Equals(string.Empty) || _portNumberAutoChart.Trim().Equals(string.Empty))
            {
                SetPortNo();
            }

            // Display the port No and IP Address.
            txtautoChartPort.Text = _portNumberAutoChart;
            // The boxes are filled only after every source has been tried, so they show the final
            // merged values.
            txtservername.Text = strIpAddress;
            txtport.Text = strPortNo;
        }

        /// <summary>
        /// Writes settings through clsUpdateClientCofig according to the selected hosting type. The
        /// registry flag that Load checks next time is set only when a branch succeeds.
        /// </summary>
        private void btnConfigure_Click(object sender, EventArgs e)
        {
            // Configure the client for Self Hosted service.
            clsUpdateClientCofig objclsUpdateClientCofig = new clsUpdateClientCofig();
            if (rdoself.Checked)
            {
                // Emptiness is tested on the raw text, so a box holding only spaces passes. The
                // port clash check below does trim, so " 2004" and "2004" count as equal.
                if (txtservername.Text != string.Empty && txtport.Text != string.Empty && txtautoChartPort.Text != string.Empty)
                {
                    if (txtport.Text.Trim().Equals(txtautoChartPort.Text.Trim()))
                    {
                        DevComponents.DotNetBar.MessageBoxEx.Show(this, "Please enter the different port number for auto service.", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                   
                    // Each service gets a host:port string, e.g. server srv1 with ports 2004 and
                    // 2005 gives "srv1:2004" and "srv1:2005".
                    objclsUpdateClientCofig.SetClientTestValue(txtservername.Text + ":" + txtport.Text, txtservername.Text + ":" + txtautoChartPort.Text);
                    DevComponents.DotNetBar.MessageBoxEx.Show(this, "Configured Successfully", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    bConfigure = true;
                }
                else
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(this, "Please enter IP Address and Port No", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            // Configure the client for IIS hosted service.
            else if (rdoiis.Checked)
            {
                if (txtservername.Text != "")
                {
                    // The port boxes are hidden for IIS, so the ports here come from the fields
                    // set during Load, not from what the boxes hold.
                    objclsUpdateClientCofig.SetClientTestValueIIS(txtservername.Text + ":" + strPortNo, txtservername.Text + ":" + _portNumberAutoChart);
                    DevComponents.DotNetBar.MessageBoxEx.Show(this, "Configured Successfully", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    bConfigure = true;
                }
                else
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(this, "Please enter IP Address", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            // Once set, bConfigure stays true for the life of the form, which also lets Exit and
            // closing skip their prompt.
            if (bConfigure)
            {
                // Set the registry values to check the config is done for this machine.
                try
                {
                    RegistryKey reg = Registry.LocalMachine;
                    // CreateSubKey opens the key or creates it. Writing under LocalMachine can
                    // fail without enough rights, and that error is only shown as a warning; the
                    // client config written above stays in place.
                    using (RegistryKey regTemp = reg.CreateSubKey(@"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client\ClientConfig"))
                    {
                        regTemp.SetValue("bConfigure", bConfigure);
                    }
                }
                catch (Exception ex)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(this, ex.Message, "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Leaves without asking once configured. Otherwise it asks first and stays open on No.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            if (bConfigure)
            {
                this.Dispose();
            }
            else if (DevComponents.DotNetBar.MessageBoxEx.Show(this, "Do you want to Exit without Configure?", "FENROTOR FlexReport", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Dispose();
            }
        }

        /// <summary>
        /// Covers the title-bar close as well as Exit. On No, setting Cancel keeps the form open.
        /// </summary>
        private void frmClientConfigurator_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bConfigure)
            {
                this.Dispose();
            }
            else if (DevComponents.DotNetBar.MessageBoxEx.Show("Do you want to Exit without Configure?", "FENROTOR FlexReport", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Dispose();
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void rdoself_CheckedChanged(object sender, EventArgs e)
        {
            //To make Visible for Self Hosted Server
            label4.Visible = true;
            // Shows the port rows for self hosting, where the user types both ports.
            labelX2.Visible = true;
            txtport.Visible = true;
            lblautoChartPort.Visible = true;
            txtautoChartPort.Visible = true;
        }

        private void rdoiis_CheckedChanged(object sender, EventArgs e)
        {
            //To make Invisible for IIS hosting
            label4.Visible = false;
            // Hides the port rows for IIS hosting, where Configure uses the ports found at load.
            labelX2.Visible = false;
            txtport.Visible = false;
            lblautoChartPort.Visible = false;
            txtautoChartPort.Visible = false;
        }

        #endregion End Of Events

        #region Methods

        /// <summary>
        /// Probes TCP ports 2003 to 2050 on this machine in order and treats a failed connect as a
        /// free port. The first free port fills strPortNo if it is empty, and the next free port
        /// that differs fills _portNumberAutoChart. For example, with 2003 in use and 2004–2005
        /// free, the result is 2004 and 2005. With strPortNo already 2004 from config and 2003
        /// free, the auto port becomes 2003. If too few free ports turn up, the remaining fields
        /// stay empty.
        /// </summary>
        private void SetPortNo()
        {
            int i = 0;
            for (i = 2003; i <= 2050; i++)
            {
                TcpClient tc = new TcpClient();
                try
                {
                    // Connect is synchronous, so the form's thread waits on each probe in turn.
                    tc.Connect(Environment.MachineName, i);
                }
                catch 
                {
                    if (strPortNo.Equals(string.Empty))
                    {
                        strPortNo = Convert.ToString(i);
                    }
                    else if (_portNumberAutoChart.Equals(string.Empty) && !(Convert.ToString(i).Equals(strPortNo)))
                    {
                        _portNumberAutoChart = Convert.ToString(i);
                    }
                }
                finally
                {
                    // Close runs for every port, whether the connect worked or not.
                    tc.Close();
                }
                // Stops as soon as both ports hold values, so later ports are never probed.
                if (!strPortNo.Equals(string.Empty) && !_portNumberAutoChart.Equals(string.Empty))
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Runs two independent checks, each in its own try, so a report service failure still lets
        /// the auto service be tested. Both outcomes are joined into one message, one line per
        /// service.
        /// </summary>
        private void btnTestConnection_Click(object sender, EventArgs e)
        {
            // Test the connection of Report Gen service and Auto Chart Service
          
            string strResult = string.Empty;

            // Testing Report Generator Service engine
            try
            {
                // Create the service proxy.
                MyService objMyService = new MyService();
                // The URL comes from the client config, not the text boxes, so it reflects what
                // was last configured rather than unsaved edits.
                string strURl = GetServiceURL("FlexReportService");
                objMyService.Url = strURl;

                // Call the test connection method.
                string testConnectionResult = objMyService.testcontract();
                
                // Show the acknowledgement based on the result.
                if (testConnectionResult.Equals("test"))
                {
                    // Success needs the exact reply "test"; any other reply counts as failed.
                    strResult = "FENROTOR FlexReport Report Service is successfully connected.";
                }
                else
                {
                      strResult = "FENROTOR FlexReport Report Service connection failed. Please contact your administrator.";
                }
            }
            catch (Exception ex) 
            {
                // The exception text is appended so the message shows why the call failed.
                strResult = "FENROTOR FlexReport Report Service connection failed. Please contact your administrator. " + ex.Message;  
            }

            // Testing Auto Generator Service engine
            try
            {
                // Create the service proxy.
                AutochartService.MyAutoService objMyService = new AutochartService.MyAutoService();

                string strURl = GetServiceURL("AutoChartGenerateService");
                objMyService.Url = strURl;

                string strURl1 = GetServiceURL("AutoChartGenerateService");

                // Call the test connection method.
                string testConnectionResult = objMyService.TestConnection();
                
                // Show the acknowledgement based on the result.
                if (testConnectionResult.Equals("test"))
                {
                    strResult = strResult + Environment.NewLine.ToString() + "FENROTOR FlexReport Auto Service is successfully connected.";
                }
                else
                {
                    strResult = strResult + Environment.NewLine.ToString() + "FENROTOR FlexReport Auto Service connection failed. Please contact your administrator.";
                }
            }
            catch (Exception ex)
            {
                strResult = strResult + Environment.NewLine.ToString() + "FENROTOR FlexReport Auto Service connection failed. Please contact your administrator. " + ex.Message;
            }

            DevComponents.DotNetBar.MessageBoxEx.Show(this, strResult,"FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Information);
              
        }

        /// <summary>
        /// To get the particular service value from XML file based o service name passed by the calling method
        /// </summary>
        /// <param name="ServiceName">Name of the service to get the URL</param>
        /// <returns>Service URL</returns>
        private string GetServiceURL(string ServiceName)
        {
            // Stays empty when no endpoint matches or loading fails, and the caller assigns it to
            // the proxy as is.
            string strEndPointAddress = string.Empty;
            try
            {
                // Loading client configuration XML file.
                XmlDocument doc = new XmlDocument();
                doc.Load(AppDomain.CurrentDomain.BaseDirectory + "FENROTOR FlexReportClient.exe.config");

                // Getting all the end point which containts end point name and URL
                XmlNodeList nodeList = doc.SelectNodes("//system.serviceModel/client//endpoint");
                // The double slash after client matches endpoint elements at any depth below
                // client.
                if (nodeList != null)
                {
                    foreach (XmlNode node in nodeList)
                    {
                        if (ServiceName.Equals("FlexReportService") && node.Name.Equals("endpoint"))
                        {
                            // Getting the URL of the endpoinst FlexReport Service.
                            if (node.OuterXml.Contains("name=\"BasicHttpBinding_IMyService\""))
                            {
                                // The name is matched as a substring of the element's markup
                                // rather than read from the attribute. The break makes the first
                                // matching endpoint win.
                                strEndPointAddress = node.Attributes["address"].Value;
                                break;
                            }
                        }
                        else if (ServiceName.Equals("AutoChartGenerateService") && node.Name.Equals("endpoint"))
                        {
                            // Getting the URL of the endpoinst Auto Chart Service.
                            if (node.OuterXml.Contains("name=\"BasicHttpBinding_IMyAutoService\""))
                            {
                                strEndPointAddress = node.Attributes["address"].Value;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On any load or parse error the message is shown and an empty URL is returned.
                DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message);
                strEndPointAddress = string.Empty;
            }
            return strEndPointAddress;
        }

        #endregion End Of Methods


    }
}
