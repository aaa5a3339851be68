/*
 * Console host that calls each IServicios operation on a GESUSU instance with all arguments null
 * and prints what comes back. The test runs this Main inside its own AppDomain, so this output
 * also appears during that test.
 */
using System;
using System.Linq;
using RALVAVEX.GRSalas.BC;
using RALVAVEX.GRSalas.BC.Servicios;
using ServicioGESUSU;

namespace Ejemplo
{
    // Hace la parte del host GRSalas: muestra lo que devuelve cada trabajo
    class Program
    {
        static void Main()
        {
            IServicios servicio = new GESUSU();
            Console.WriteLine(servicio.loginRALVAVEXMasterBD(null, null, null, null, null));
            foreach (DatoPais pais in servicio.buscaPaises(null, null, null))
            {
                // A country whose PAIS_PROVINCIA is null would throw here, outside the try block.
                Console.WriteLine(pais.DESC_PAIS + ": " + string.Join(", ", pais.PAIS_PROVINCIA.Select(provincia => provincia.DESC_PROVINCIA)));
            }
            // Only the person search is guarded, so a failure there prints its message and Main
            // ends normally.
            try
            {
                foreach (DatoPersona p in servicio.BuscaPersonas(null, null, null, null, null, null, null, null, null, null))
                {
                    Console.WriteLine(string.Join(" | ", p.ID_EMPRESA, p.NOMBRE, p.APELLIDO_1, p.APELLIDO_2, p.DESC_AREA, p.DESC_PAR_A, p.DESC_PAR_AB, p.DESC_PAR_ABC, p.EMAIL));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
    }
}
