// Stand-in for the contract of the host GRSalas, which can't be had: only what ServicioGESUSU uses.
namespace RALVAVEX.GRSalas.BC
{
    public class DatoProvincia
    {
        public int ID_PAIS { get; set; }
        public int ID_PAIS_PROVINCIA { get; set; }
        public string DESC_PROVINCIA { get; set; }
    }

    public class DatoPais
    {
        public int ID_PAIS { get; set; }
        public string DESC_PAIS { get; set; }
        public DatoProvincia[] PAIS_PROVINCIA { get; set; }
    }

    public class DatoPersona
    {
        public string ID_EMPRESA { get; set; }
        public string NOMBRE { get; set; }
        public string APELLIDO_1 { get; set; }
        public string APELLIDO_2 { get; set; }
        public string DESC_AREA { get; set; }
        public string DESC_PAR_A { get; set; }
        public string DESC_PAR_AB { get; set; }
        public string DESC_PAR_ABC { get; set; }
        public string EMAIL { get; set; }
    }
}

namespace RALVAVEX.GRSalas.BC.Servicios
{
    public interface IServicios
    {
        string loginRALVAVEXMasterBD(string Email, string Password, string codigoApli, string aplicacion, string url);
        DatoPais[] buscaPaises(string idToken, string id_pais, string desc_pais);
        DatoPersona[] BuscaPersonas(string IdToken, string ID_EMPRESA, string NOMBRE, string APELLIDO_1, string APELLIDO_2, string DESC_AREA, string DESC_PAR_A, string DESC_PAR_AB, string DESC_PAR_ABC, string EMAIL);
    }
}
