/*
 * SOAP client for the report service. testcontract sends an empty, wrapped, literal request under
 * its attribute's SOAP action, and hands back the one string the reply carries.
 */
namespace MelvoNo.localhost {
    
    /// <summary>
    /// SOAP proxy of the report service (contract IMyService), used to test the connection.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IMyService", Namespace="http://tempuri.org/")]
    public class MyService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IMyService/testcontract", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string testcontract() {
            // There are no arguments to serialize. Element 0 of the returned array is the
            // service's return value.
            object[] results = this.Invoke("testcontract", new object[0]);
            // A nil response element, which the return attribute permits, comes back as null.
            return ((string)(results[0]));
        }
    }
}
