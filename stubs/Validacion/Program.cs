// Stand-in for the Validacion web service, which can't be had: answers its SOAP calls from usuarios.xml.
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace Validacion
{
    [XmlRoot(Namespace = "http://tempuri.org/")]
    public class Usuarios_ActivosSinADResponse
    {
        public DataSet Usuarios_ActivosSinADResult;
    }

    public class Program
    {
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        static void Main()
        {
            Inicia("http://localhost:8090/");
            Thread.Sleep(Timeout.Infinite);
        }

        public static void Inicia(string prefijo)
        {
            HttpListener servidor = new HttpListener();
            servidor.Prefixes.Add(prefijo);
            servidor.Start();
            new Thread(() => Atiende(servidor)) { IsBackground = true }.Start();
        }

        static void Atiende(HttpListener servidor)
        {
            while (true)
            {
                HttpListenerContext contexto = servidor.GetContext();
                XmlDocument peticion = new XmlDocument();
                peticion.Load(contexto.Request.InputStream);
                int idOrganizacion = int.Parse(peticion.GetElementsByTagName("idOrganizacion")[0].InnerText);

                DataSet usuarios = new DataSet();
                usuarios.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "usuarios.xml"));
                foreach (DataRow fila in usuarios.Tables[0].Select("ACTIVO <> 'S' OR ID_EMPRESA <> '" + idOrganizacion + "'"))
                {
                    fila.Delete();
                }
                usuarios.AcceptChanges();

                contexto.Response.ContentType = "text/xml; charset=utf-8";
                using (XmlWriter escritor = XmlWriter.Create(contexto.Response.OutputStream))
                {
                    escritor.WriteStartElement("soap", "Envelope", Soap);
                    escritor.WriteStartElement("soap", "Body", Soap);
                    new XmlSerializer(typeof(Usuarios_ActivosSinADResponse)).Serialize(escritor, new Usuarios_ActivosSinADResponse { Usuarios_ActivosSinADResult = usuarios });
                }
                contexto.Response.Close();
            }
        }
    }
}
