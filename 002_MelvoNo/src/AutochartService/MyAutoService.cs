/*
 * SOAP client for the auto chart service. TestConnection posts an empty, wrapped, literal request
 * under the SOAP action named in its attribute, and returns the single string the service sends
 * back.
 */
namespace MelvoNo.AutochartService {
    
    /// <summary>
    /// SOAP proxy of the auto chart service (contract IMyAutoService), used to test the connection.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IMyAutoService", Namespace="http://tempuri.org/")]
    public class MyAutoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IMyAutoService/TestConnection", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TestConnection() {
            // Invoke sends no parameters and returns the response's values, with the method's
            // return value first.
            object[] results = this.Invoke("TestConnection", new object[0]);
            // The return attribute allows a nil element, and such a reply casts to null instead of
            // failing.
            return ((string)(results[0]));
        }
    }
}
