/*
 * Row that sucursalesRepositorio reads from both of its listing endpoints.
 */
namespace LibreriaPersistencia.Modelos
{
    public class modeloSucursales
    {
        public int id {  set; get; }
        public string nombre { set; get; }
        public string codigo { set; get; }
        public bool EsRecepcion { set; get; }
    }
}
