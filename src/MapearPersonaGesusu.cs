/*
 * Turns the first table of a DataSet into one DatoPersona per row by reflection, copying each
 * column whose name matches a property. An empty table gives an empty array.
 */
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using RALVAVEX.GRSalas.BC;

namespace ServicioGESUSU
{
    public class MapearPersonaGesusu
    {
        public DatoPersona[] cargaPersonasGesusu(DataSet datosGesusu)
        {
            List<DatoPersona> lstPersonas = new List<DatoPersona>();
            foreach (DataRow fila in datosGesusu.Tables[0].Rows)
            {
                DatoPersona objPersona = new DatoPersona();
                foreach (PropertyInfo propiedad in typeof(DatoPersona).GetProperties())
                {
                    // Every DatoPersona property needs a column of that name, because IsNull
                    // throws for an unknown column. A DBNull value stays null, and other values
                    // become text, so a numeric 1 turns into "1".
                    propiedad.SetValue(objPersona, fila.IsNull(propiedad.Name) ? null : fila[propiedad.Name].ToString());
                }
                lstPersonas.Add(objPersona);
            }
            return lstPersonas.ToArray();
        }
    }
}
