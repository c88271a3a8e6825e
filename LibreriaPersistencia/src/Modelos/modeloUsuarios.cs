/*
 * User record; registro posts all of it, while login returns one that holds only Usuario and
 * Id_rol.
 */
namespace LibreriaPersistencia.Modelos
{
    public class modeloUsuarios
    {
        public int Cedula { get; set; }
        public string Usuario { get; set; }
        public string Contraseña { get; set; }
        public string Nombre { get; set; }
        public string Apellido { get; set; }
        public int Id_rol { get; set; }
    }
}
