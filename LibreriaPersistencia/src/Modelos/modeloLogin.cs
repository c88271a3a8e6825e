/*
 * Pair of usuario and contrasena strings with no behaviour of its own.
 */
namespace LibreriaPersistencia.Modelos
{
    public class modeloLogin
    {
        public string usuario {  set; get; }
        public string contrasena { set; get; }
    }
}
