/*
 * Keeps the client's WCF configuration file, which sits next to the executable, pointed at the
 * right service hosts. The constructor loads that file and, when the auto-chart binding or
 * endpoint named BasicHttpBinding_IMyAutoService is missing, appends it and saves at once.
 * SetClientTestValue and SetClientTestValueIIS each reload the file into their own XmlDocument,
 * rewrite the host part of matching client endpoint addresses, and save through saveConfigDoc,
 * whose lastSaveSucceeded flag becomes their return value. IsServiceRunning probes an address over
 * HTTP, and SavePathRegistry stores the user's documents folder under the current-user registry
 * hive.
 */
using Microsoft.Win32;
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace MelvoNo
{
    class clsUpdateClientCofig : AppSettingsReader
    {
        /// <summary>
        /// Set to the system.serviceModel element by both SetClientTestValue methods; it is shared
        /// instance state, so calls on one instance overwrite each other's value.
        /// </summary>
        XmlNode node;
        /// <summary>
        /// Filled in by loadConfigDoc, so it stays empty when the constructor returns early because
        /// the config file is absent.
        /// </summary>
        public string docName = string.Empty;
        XmlDocument xmlDoc = new XmlDocument();
        /// <summary>
        /// Written only by saveConfigDoc and read right after it as the result of the two rewrite
        /// methods.
        /// </summary>
        bool lastSaveSucceeded;

        public clsUpdateClientCofig()
        {
          if(! File.Exists(AppDomain.CurrentDomain.BaseDirectory + "FENROTOR FlexReportClient.exe.config"))
          {
              // Without the file the constructor stops here, leaving xmlDoc as an empty new
              // document.
              return;
          }
          //add the binding and endpoint for the autochart service, if they are missing
          xmlDoc = loadConfigDoc(xmlDoc);
          if (xmlDoc != null)
          {
              // The double slashes are descendant steps, so a binding element is found at any
              // depth under system.serviceModel.
              XmlNodeList lstbinding = xmlDoc.SelectNodes("//system.serviceModel//bindings//basicHttpBinding//binding");
              if(lstbinding != null)
              {
                  bool isExist=false;
                  foreach(XmlNode nd in lstbinding)
                  {
                      // The name match is exact and case-sensitive, so a binding whose name
                      // differs only in case counts as missing.
                      if (nd.Attributes["name"].Value.Equals("BasicHttpBinding_IMyAutoService"))
                      {
                          isExist = true;
                          break;
                      }
                  }
                  if(isExist==false)
                  {
                      //if specific node does not exist, then add new
                      XmlNode oApi = xmlDoc.SelectSingleNode("//system.serviceModel//bindings//basicHttpBinding");
                      // Appending to InnerXml reparses the element's children with the new binding
                      // added; if there is no basicHttpBinding element, nothing is added but the
                      // file is still saved below.
                      if (oApi != null)
                          oApi.InnerXml += "<binding name=\"BasicHttpBinding_IMyAutoService\" closeTimeout=\"00:30:00\" openTimeout=\"00:30:00\" receiveTimeout=\"00:30:00\" sendTimeout=\"00:30:00\" allowCookies=\"false\" bypassProxyOnLocal=\"false\" hostNameComparisonMode=\"StrongWildcard\" maxBufferSize=\"2147483646\" maxBufferPoolSize=\"524288\" maxReceivedMessageSize=\"2147483646\" messageEncoding=\"Text\" textEncoding=\"utf-8\" transferMode=\"Buffered\" useDefaultWebProxy=\"true\"> <readerQuotas maxDepth=\"32\" maxStringContentLength=\"65536\" maxArrayLength=\"2147483646\" maxBytesPerRead=\"4096\" maxNameTableCharCount=\"16384\" /> <security mode=\"None\"> <transport clientCredentialType=\"None\" proxyCredentialType=\"None\" realm=\"\" /> <message clientCredentialType=\"UserName\" algorithmSuite=\"Default\" /> </security> </binding>";
                      saveConfigDoc(xmlDoc, AppDomain.CurrentDomain.BaseDirectory + "FENROTOR FlexReportClient.exe.config");
                  }

                  // The endpoint is added when missing, whether or not the binding was just added.
                  lstbinding = xmlDoc.SelectNodes("//system.serviceModel//client//endpoint");
                  if(lstbinding != null)
                  {
                      isExist = false;
                      foreach (XmlNode nd in lstbinding)
                      {
                          if (nd.Attributes["name"].Value.Equals("BasicHttpBinding_IMyAutoService"))
                          {
                              isExist = true;
                              break;
                          }
                      }
                      if(isExist == false)
                      {
                          XmlNode oAPi1 = xmlDoc.SelectSingleNode("//system.serviceModel//client");
                          // The new endpoint refers to the binding above through
                          // bindingConfiguration, so both use the same binding name.
                          oAPi1.InnerXml += "<endpoint address=\"http://localhost:2001/AutoChartService\" binding=\"basicHttpBinding\" bindingConfiguration=\"BasicHttpBinding_IMyAutoService\" contract=\"AutochartService.IMyAutoService\" name=\"BasicHttpBinding_IMyAutoService\" />";
                          saveConfigDoc(xmlDoc,AppDomain.CurrentDomain.BaseDirectory + "FENROTOR FlexReportClient.exe.config");
                      }
                  }
              }
          }
        }      
        
        /// <summary>
        /// Loading and the missing-section check sit outside the try, so a missing or malformed
        /// file and an absent system.serviceModel reach the caller as exceptions, while errors
        /// during the rewrite return false.
        /// </summary>
        public bool SetClientTestValue(string ipaddress, string AutoChartURL)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(AppDomain.CurrentDomain.BaseDirectory + "FENROTOR FlexReportClient.exe.config");
            node = xmldoc.SelectSingleNode("//system.serviceModel");
            if (node == null)
            {
                throw new InvalidOperationException("service model section not found");
            }
            try
            {
                // A path starting with // searches the whole document, not only the descendants of
                // node.
                XmlNodeList bndlst = node.SelectNodes("//client//endpoint");
                if (bndlst != null)
                {
                    string astr=String.Empty;
                    foreach (XmlNode nd in bndlst)
                    {
                        // Every endpoint is probed, including ones whose name matches neither
                        // branch, and each probe is a blocking HTTP request.
                        bool isRunning = IsServiceRunning(nd.Attributes["address"].Value);
                        if (nd.Attributes["name"].Value.Equals("BasicHttpBinding_IMyService"))
                        {
                            // A RaldaRaService address is rewritten only while its service does
                            // not answer with 200 OK.
                            if (nd.Attributes["address"].Value.Contains("RaldaRaService/") && !isRunning)
                            {
                                // Searching from index 7 skips the http scheme prefix, so this
                                // finds the slash after the host. For a host oldhost with path
                                // RaldaRaService/Foo.svc, the two Substring calls leave
                                // RaldaRaService/Foo.svc, the replaces leave Foo, and the new
                                // address is the http scheme, then ipaddress, then /Foo.
                                astr = nd.Attributes["address"].Value.Substring(nd.Attributes["address"].Value.IndexOf("/", 7));
                                astr = astr.Substring(1);
                                astr = astr.Replace("RaldaRaService/", "");
                                if (astr.Contains(".svc"))
                                {
                                    astr = astr.Replace(".svc", "");
                                }
                                astr = @"http://" + ipaddress+"/"+ astr;
                                nd.Attributes["address"].Value = astr;
                            }
                            else if (nd.Attributes["address"].Value.Contains("FlexReportService/") && !isRunning)
                            {
                                // Same trimming as the RaldaRaService branch: the
                                // FlexReportService/ segment and .svc are removed and only the
                                // host changes.
                                astr = nd.Attributes["address"].Value.Substring(nd.Attributes["address"].Value.IndexOf("/", 7));
                                astr = astr.Substring(1);
                                astr = astr.Replace("FlexReportService/", "");
                                if (astr.Contains(".svc"))
                                {
                                    astr = astr.Replace(".svc", "");
                                }
                                astr = @"http://" + ipaddress + "/" + astr;
                                nd.Attributes["address"].Value = astr;
                            }
                            //if neither RaldaRaService nor FlexReportService exist then..
                            else if (!nd.Attributes["address"].Value.Contains("RaldaRaService/") && !nd.Attributes["address"].Value.Contains("FlexReportService/"))
                            {
                                // Here the whole path is kept and only the host becomes ipaddress,
                                // whether or not the service answered.
                                astr = nd.Attributes["address"].Value.Substring(nd.Attributes["address"].Value.IndexOf("/", 7));
                                astr = astr.Substring(1);
                                astr = @"http://" + ipaddress + "/" + astr;
                                nd.Attributes["address"].Value = astr;
                            }
                            
                        }
                        //****Start of autochart implementation
                        else if (nd.Attributes["name"].Value.Equals("BasicHttpBinding_IMyAutoService"))
                        {
                            // A not-answering AutoChartGenerateService address is replaced
                            // entirely, so its old path is dropped for AutoChartService on the
                            // AutoChartURL host.
                            if (nd.Attributes["address"].Value.Contains("AutoChartGenerateService/") && !isRunning)
                            {
                                astr = "AutoChartService";
                                astr = @"http://" + AutoChartURL + "/" + astr;
                                nd.Attributes["address"].Value = astr;
                            }
                            else if(!nd.Attributes["address"].Value.Contains("AutoChartGenerateService/"))
                            {
                                // Other auto-chart addresses keep their path and only swap the
                                // host for AutoChartURL, whether or not they answered.
                                astr = nd.Attributes["address"].Value.Substring(nd.Attributes["address"].Value.IndexOf("/", 7));
                                astr = astr.Substring(1);
                                astr = @"http://" + AutoChartURL + "/" + astr;
                                nd.Attributes["address"].Value = astr;
                            }

                        }
                    }

                }
                saveConfigDoc(xmldoc, AppDomain.CurrentDomain.BaseDirectory + "FENROTOR FlexReportClient.exe.config");
                // True only when the save just above wrote the file.
                return lastSaveSucceeded;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Does the same rewrite as SetClientTestValue, but with no reachability probes, and it
        /// matches endpoint names by Contains rather than exact equality, so longer names that
        /// include these texts are rewritten too.
        /// </summary>
        public bool SetClientTestValueIIS(string ipaddress, string AutoChartURL)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(AppDomain.CurrentDomain.BaseDirectory + "FENROTOR FlexReportClient.exe.config");
            node = xmldoc.SelectSingleNode("//system.serviceModel");
            if (node == null)
            {
                throw new InvalidOperationException("service model section not found");
            }
            try
            {
                XmlNodeList bndlst = node.SelectNodes("//client//endpoint");
                if (node != null)
                {
                    string astr=string.Empty;
                    // Each address is changed in memory; nothing is written until the save after
                    // the loop.
                    foreach (XmlNode nd in bndlst)
                    {
                        if (nd.Attributes["name"].Value.Contains("BasicHttpBinding_IMyService"))
                        {
                            if (nd.Attributes["address"].Value.Contains("RaldaRaService/"))
                            {
                                astr = nd.Attributes["address"].Value.Substring(nd.Attributes["address"].Value.IndexOf("/", 7));
                                astr = astr.Substring(1);
                                astr = astr.Replace("RaldaRaService/", "");
                                if (astr.Contains(".svc"))
                                {
                                    astr = astr.Replace(".svc", "");
                                }
                                astr = @"http://" + ipaddress + "/" + astr;
                                nd.Attributes["address"].Value = astr;
                            }
                            else if (nd.Attributes["address"].Value.Contains("FlexReportService/"))
                            {
                                astr = nd.Attributes["address"].Value.Substring(nd.Attributes["address"].Value.IndexOf("/", 7));
                                astr = astr.Substring(1);
                                astr = astr.Replace("FlexReportService/", "");
                                if (astr.Contains(".svc"))
                                {
                                    astr = astr.Replace(".svc", "");
                                }
                                astr = @"http://" + ipaddress + "/" + astr;
                                nd.Attributes["address"].Value = astr;
                            }

                            //if neither RaldaRaService nor FlexReportService exist then..
                            else
                            {
                                astr = nd.Attributes["address"].Value.Substring(nd.Attributes["address"].Value.IndexOf("/", 7));
                                astr = astr.Substring(1);
                                astr = @"http://" + ipaddress + "/" + astr;
                                nd.Attributes["address"].Value = astr;
                            }
                        }

                        //****Start of autochart implementation
                        else if (nd.Attributes["name"].Value.Contains("BasicHttpBinding_IMyAutoService"))
                        {
                            // Both branches give the same result: every matched auto-chart
                            // endpoint becomes AutoChartService on the AutoChartURL host.
                            if (nd.Attributes["address"].Value.Contains("AutoChartGenerateService/"))
                            {
                                astr = "AutoChartService";
                                astr = @"http://" + AutoChartURL + "/" + astr;
                                nd.Attributes["address"].Value = astr;
                            }
                            else
                            {
                                astr = "AutoChartService";
                                astr = @"http://" + AutoChartURL + "/" + astr;
                                nd.Attributes["address"].Value = astr;
                            }

                        }

                    }

                }
                saveConfigDoc(xmldoc, AppDomain.CurrentDomain.BaseDirectory + "FENROTOR FlexReportClient.exe.config");
                return lastSaveSucceeded;
            }
            catch
            {
                return false;
            }
        }

        #region Generic Function

        /// <summary>
        /// Loads into the document passed in and returns it, so the constructor keeps the same
        /// object; load exceptions go to the caller.
        /// </summary>
        private XmlDocument loadConfigDoc(XmlDocument cfgDoc)
        {
            docName = "FENROTOR FlexReportClient.exe.config";           
            cfgDoc.Load(AppDomain.CurrentDomain.BaseDirectory + docName);
            return cfgDoc;
        }

        /// <summary>
        /// Write errors are swallowed; lastSaveSucceeded tells callers whether the file was saved.
        /// </summary>
        private void saveConfigDoc(XmlDocument cfgDoc, string cfgDocPath)
        {
            // The flag is reset first so a failed write reports false even after an earlier
            // success on the same instance.
            lastSaveSucceeded = false;
            try
            {
                XmlTextWriter tw = new XmlTextWriter(cfgDocPath, null);
                // Indented formatting rewrites the layout of the whole file, not just the changed
                // nodes.
                tw.Formatting = Formatting.Indented;
                cfgDoc.WriteTo(tw);
                tw.Flush();
                tw.Close();
                lastSaveSucceeded = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// CreateSubKey opens the key or creates it, and the Personal special folder is the user's
        /// documents folder; the method returns true whenever no exception is thrown.
        /// </summary>
        public bool SavePathRegistry()
        {
            using (RegistryKey oRK = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client\FilePath"))
            {
                oRK.SetValue("strPath", Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            }
            return true;
        }

        /// <summary>
        /// Returns true only for a 200 OK response. GetResponse throws a WebException for error
        /// status codes and unreachable hosts, and an invalid URL throws too, so all of these end
        /// in the catch and return false. No timeout is set, so the request's default timeout
        /// applies.
        /// </summary>
        public bool IsServiceRunning(string serviceURL)
        {
            bool blnResult = false;
            try
            {
                System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(serviceURL); 
                // The response is disposed once its status has been read.
                using (System.Net.HttpWebResponse httpWebResponse = (System.Net.HttpWebResponse)req.GetResponse())
                {
                    if (httpWebResponse.StatusCode == System.Net.HttpStatusCode.OK)
                        blnResult = true;
                }
                return blnResult;
            }
            catch (Exception)
            {
                return blnResult;
            }
        }

        #endregion
    }
}
