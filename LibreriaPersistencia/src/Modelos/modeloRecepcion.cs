/*
 * Reception record that recepcionRepositorio posts and lists; each property name is its JSON key
 * under default System.Text.Json settings, and the client sets no field itself, so every value
 * comes from the caller or the server.
 */
using System;

namespace LibreriaPersistencia.Modelos
{
    public class modeloRecepcion
    {
        public int numero_orden { set; get; }
        public string registro_usuario { set; get; }
        public string observacion { set; get; }
        public string emisario { set; get; }
        public decimal monto { set; get; }
        public int cantidad_billetes_recibidos { set; get; }
        public int numero_traslado { set; get; }
        public string destino { set; get; }
        public DateTime fecha_recepcion { set; get; }
        public DateTime fecha_registro { set; get; }
    }
}
