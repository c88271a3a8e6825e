/*
 * Id and name pair that bancosRepositorio deserializes from its listing endpoint.
 */
namespace LibreriaPersistencia.Modelos
{
    public class modeloBancos
    {
        public int id { set; get; }
        public string nombre { set; get; }
    }
}
