/*
 * SOAP client for the Validacion service, with its URL read from application settings.
 * Usuarios_ActivosSinAD sends a document/literal wrapped request and returns the response's single
 * result as a DataSet.
 */
namespace ServicioGESUSU.WSValidacion {
    
    
    [System.Web.Services.WebServiceBindingAttribute(Name="ValidacionSoap", Namespace="http://tempuri.org/")]
    public partial class Validacion : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public Validacion() {
            this.Url = global::ServicioGESUSU.Properties.Settings.Default.ServicioGESUSU_WSValidacion_Validacion;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Usuarios_ActivosSinAD", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Usuarios_ActivosSinAD(int idUsuario, int idOrganizacion) {
            // Arguments are sent in this order as child elements named after the parameters. The
            // Validacion stub in this document reads only idOrganizacion from that request and
            // ignores idUsuario.
            object[] results = this.Invoke("Usuarios_ActivosSinAD", new object[] {
                        idUsuario,
                        idOrganizacion});
            return ((System.Data.DataSet)(results[0]));
        }
    }
}
