/*
 * Id and name pair that cuentasRepositorio deserializes from its listing endpoint.
 */
namespace LibreriaPersistencia.Modelos
{
    public class modeloCuentas
    {
        public int id { set; get; }
        public string nombre { set; get; }
    }
}
