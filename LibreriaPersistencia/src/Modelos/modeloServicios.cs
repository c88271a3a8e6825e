/*
 * Id and name pair that serviciosRepositorio reads from its listing endpoint.
 */
namespace LibreriaPersistencia.Modelos
{
    public class modeloServicios
    {
        public int id { set; get; }
        public string nombre { set; get; }
    }
}
