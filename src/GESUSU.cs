/*
 * Answers two lookups. The first returns countries with their provinces, read from an XML document
 * held in application settings. The second returns active user accounts, gathered from a
 * validation web service for three organisation ids taken from app settings. Each lookup builds
 * its full list first, then keeps only entries that pass every supplied filter. An empty filter
 * matches anything, and the text filters go through one shared case-insensitive substring helper.
 * Any failure is rethrown as a new Exception whose message wraps the inner one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Xml;
using System.Xml.Linq;
using RALVAVEX.GRSalas.BC.Servicios;
using RALVAVEX.GRSalas.BC;
using ServicioGESUSU.WSValidacion;
using System.Data;
using System.Configuration;

namespace ServicioGESUSU
{
    public class GESUSU : IServicios
    {
        public string loginRALVAVEXMasterBD(string Email, string Password, string codigoApli, string aplicacion, string url)
        {
            // Ignores all its arguments and returns a fixed text instead of a token.
            return "NO es necesario el token";
        }


        // RALVAVEX.GRSalas.BC.Servicios.IServicios
        #region Métodos propios
        public DatoPais[] buscaPaises(String idToken, String id_pais, String desc_pais)
        {
            DatoPais[] resultado = null;
            try
            {
                List<DatoPais> lstPaises = new List<DatoPais>();
                XmlDocument xmldocument = Properties.Settings.Default.paises;
                XDocument doc = XDocument.Parse(xmldocument.OuterXml);


                // XDocument.Elements yields the root only when it is named Informacion, so an XML
                // document with a different root gives an empty result, not an error.
                var elementosPaises = from elemento in doc.Elements("Informacion").Elements("Paises")
                                      select elemento;
                foreach (var paises in elementosPaises)
                {
                    foreach (var item in paises.Elements("Pais"))
                    {
                        List<DatoProvincia> lstProvincia = new List<DatoProvincia>();
                        foreach (var item_Provincia in item.Elements("ProvinciaPais"))
                        {
                            // int.Parse throws if an id attribute is missing or not numeric, and
                            // the catch below turns that into the country-loading error.
                            DatoProvincia objProvincia = new DatoProvincia
                            {
                                ID_PAIS = int.Parse(item_Provincia.Attribute("id_pais").Value),
                                ID_PAIS_PROVINCIA = int.Parse(item_Provincia.Attribute("id_pais_provincia").Value),
                                DESC_PROVINCIA = item_Provincia.Value
                            };
                            lstProvincia.Add(objProvincia);
                        }
                        DatoPais objPais = new DatoPais
                        {
                            DESC_PAIS = item.Attribute("nombre").Value,
                            ID_PAIS = int.Parse(item.Attribute("id").Value),
                            PAIS_PROVINCIA = lstProvincia.ToArray()
                        };
                        // The id filter compares against the number's text exactly, so "01" does
                        // not match id 1. The name filter is a substring match, so "an" matches
                        // "Germany".
                        if ((String.IsNullOrEmpty(id_pais) || objPais.ID_PAIS.ToString() == id_pais) && Coincide(objPais.DESC_PAIS, desc_pais))
                        {
                            lstPaises.Add(objPais);
                        }
                    }
                }
                resultado = lstPaises.ToArray();
            }
            catch (Exception exPais)
            {
                throw new Exception("Se ha producido un error al cargar los paises: " + exPais.Message);
            }

            return resultado;
        }


        public DatoPersona[] BuscaPersonas(string IdToken, string ID_EMPRESA, string NOMBRE, string APELLIDO_1, string APELLIDO_2, string DESC_AREA, string DESC_PAR_A, string DESC_PAR_AB, string DESC_PAR_ABC, string EMAIL)
        {
            DatoPersona[] resultado = null;
            try
            {
                Validacion Validacion = new Validacion();
                DataSet datosGesusu = new DataSet();

                // A missing or non-numeric setting makes int.Parse throw, which ends the whole
                // search through the catch below.
                int cuOrg = int.Parse(ConfigurationManager.AppSettings["IdEmpresaExternos"]);
                DataSet dsCuentas = Validacion.Usuarios_ActivosSinAD(-1, cuOrg); //OBTIENES USUARIOS EXTERNOS

                // Merge adds each call's rows to one DataSet. If the returned tables define a
                // primary key, a later row with the same key updates the earlier one instead of
                // adding a second row.
                datosGesusu.Merge(dsCuentas);

                cuOrg = int.Parse(ConfigurationManager.AppSettings["IdEmpresaEIT"]);  //OBTIENES USUARIOS INTERNOS
                dsCuentas = Validacion.Usuarios_ActivosSinAD(-1, cuOrg);

                datosGesusu.Merge(dsCuentas);

                cuOrg = int.Parse(ConfigurationManager.AppSettings["IdEmpresaRalsara"]);  //OBTIENES USUARIOS INTERNOS RALSARA
                dsCuentas = Validacion.Usuarios_ActivosSinAD(-1, cuOrg);

                datosGesusu.Merge(dsCuentas);

                /*
                * Utiliza mi Mapeador: Conversor de Datos Relacionales (BDs) a clases de entidades (en este caso cuentas)
                */
                MapearPersonaGesusu mapPerson = new MapearPersonaGesusu();
                // ID_EMPRESA must match exactly, while every other filter is a case-insensitive
                // substring test. Persons are kept only when all supplied filters match.
                resultado = mapPerson.cargaPersonasGesusu(datosGesusu).Where(p => (String.IsNullOrEmpty(ID_EMPRESA) || p.ID_EMPRESA == ID_EMPRESA)
                    && Coincide(p.NOMBRE, NOMBRE) && Coincide(p.APELLIDO_1, APELLIDO_1) && Coincide(p.APELLIDO_2, APELLIDO_2) && Coincide(p.DESC_AREA, DESC_AREA)
                    && Coincide(p.DESC_PAR_A, DESC_PAR_A) && Coincide(p.DESC_PAR_AB, DESC_PAR_AB) && Coincide(p.DESC_PAR_ABC, DESC_PAR_ABC) && Coincide(p.EMAIL, EMAIL)).ToArray();

            }
            catch (Exception loadError)
            {
                throw new Exception("Se ha producido un error al cargar las personas: " + loadError.Message);
            }
            return resultado;
        }

        private static bool Coincide(string valor, string filtro)
        {
            // For valor "Martínez" and filtro "MART", IndexOf returns 0, so the value matches. A
            // null valor with a non-empty filtro never matches.
            return String.IsNullOrEmpty(filtro) || (valor != null && valor.IndexOf(filtro, StringComparison.OrdinalIgnoreCase) >= 0);
        }
        #endregion

     
    }
}
