/*
 * xUnit tests of GESUSU through IServicios. The first two facts check the fixed login text and the
 * country list. The third starts the Validacion stub, then runs example.exe in a new AppDomain
 * that copies this domain's setup. It calls BuscaPersonas inside that domain and returns the
 * results as strings through SetData and GetData.
 */
using System;
using System.IO;
using System.Linq;
using RALVAVEX.GRSalas.BC;
using RALVAVEX.GRSalas.BC.Servicios;
using ServicioGESUSU;
using Xunit;

namespace Tests
{
    public class GESUSUTests
    {
        /// <summary>
        /// xUnit creates a new test class instance for each fact, so every test gets its own
        /// GESUSU.
        /// </summary>
        private readonly IServicios servicio = new GESUSU();

        [Fact]
        public void LoginNoNecesitaToken()
        {
            Assert.Equal("NO es necesario el token", servicio.loginRALVAVEXMasterBD(null, null, null, null, null));
        }

        [Fact]
        public void BuscaPaisesDevuelveLosPaisesConSusProvincias()
        {
            Assert.Equal(new[] { "1 España: 1-1 Madrid, 1-2 Cuenca", "2 Peru: 2-1 Lima" }, servicio.buscaPaises(null, null, null)
                .Select(p => p.ID_PAIS + " " + p.DESC_PAIS + ": " + string.Join(", ", p.PAIS_PROVINCIA.Select(pr => pr.ID_PAIS + "-" + pr.ID_PAIS_PROVINCIA + " " + pr.DESC_PROVINCIA))));
            // Single fails unless the filter by id "2" and text "PER" leaves exactly one country.
            Assert.Equal("Peru", servicio.buscaPaises(null, "2", "PER").Single().DESC_PAIS);
        }

        [Fact]
        public void BuscaPersonasDevuelveLosActivosDeLasTresOrganizaciones()
        {
            Validacion.Program.Inicia("http://localhost:8090/");
            // Mono lee App.config del ensamblado de entrada: el del host de ejemplo
            AppDomain host = AppDomain.CreateDomain("GRSalas", null, AppDomain.CurrentDomain.SetupInformation);
            host.ExecuteAssembly(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "example.exe"));
            // The lambda captures nothing, so the delegate can run in the host domain. Null fields
            // are written as "null" so that missing data stays visible in the joined string.
            host.DoCallBack(() => AppDomain.CurrentDomain.SetData("personas", ((IServicios)new GESUSU()).BuscaPersonas(null, null, null, null, null, null, null, null, null, null)
                .Select(p => string.Join("|", new[] { p.ID_EMPRESA, p.NOMBRE, p.APELLIDO_1, p.APELLIDO_2, p.DESC_AREA, p.DESC_PAR_A, p.DESC_PAR_AB, p.DESC_PAR_ABC, p.EMAIL }.Select(campo => campo ?? "null"))).ToArray()));

            // Expected result: one active person for each organization 1, 2 and 3, in this order,
            // with absent columns coming back as null.
            Assert.Equal(new[] { "1|Ana|Gil|Sanz|Ventas|A|AB|ABC|ana@ext.es", "2|Luis|Mora|null|null|null|null|null|luis@eit.es", "3|Eva|Rey|Paz|null|null|null|null|null" }, (string[])host.GetData("personas"));
            // Filtering by ID_EMPRESA "2" and NOMBRE "lu" must match exactly one person, or Single
            // throws.
            host.DoCallBack(() => AppDomain.CurrentDomain.SetData("filtradas", new GESUSU().BuscaPersonas(null, "2", "lu", null, null, null, null, null, null, null).Single().NOMBRE));
            Assert.Equal("Luis", host.GetData("filtradas"));
        }
    }
}
