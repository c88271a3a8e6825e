/*
 * Record that depositoRepositorio posts and lists; under default System.Text.Json settings each
 * property name is its JSON key and reads match case-sensitively, so the server must use these
 * snake_case names.
 */
using System;

namespace LibreriaPersistencia.Modelos
{
    public class modeloDeposito
    {
        public int numero_orden { set; get; }
        public string registro_usuario { set; get; }
        public DateTime fecha_envio { set; get; }
        public DateTime fecha_registro { set; get; }
        public decimal monto { set; get; }
        public string observacion { set; get; }
        public string emisario { set; get; }
        public int cantidad_billetes { set; get; }
        public int numero_deposito { set; get; }
        public int id_banco { set; get; }
        public string origen { set; get; }
    }
}
