/*
 * Abono record sent to and read from the API; the property names are the JSON keys exactly as
 * written, so renaming one changes the wire format.
 */
using System;

namespace LibreriaPersistencia.Modelos
{
    public class modeloAbonos
    {
        public int numero_orden { set; get; }
        public DateTime fecha_registro { set; get; }
        public DateTime fecha_abono { set; get; }
        public decimal monto { set; get; }
        public int id_cuenta { set; get; }
        public string emisario { set; get; }
        public string observacion { set; get; }
    }
}
