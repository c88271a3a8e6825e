/*
 * Transfer record that trasladoRepositorio posts, lists and fetches by number; default
 * System.Text.Json settings make each property name its JSON key, matched case-sensitively, so the
 * server must use these names.
 */
using System;

namespace LibreriaPersistencia.Modelos
{
    public class modeloTraslado
    {
        public int numero_orden { set; get; }
        public string registro_usuario { set; get; }
        public DateTime fecha_envio { set; get; }
        public DateTime fecha_registro { set; get; }
        public decimal monto { set; get; }
        public string emisario { set; get; }
        public string observacion { set; get; }
        public int cantidad_billetes { set; get; }
        public int id_sucursal { set; get; }
        public string origen { set; get; }
    }
}
