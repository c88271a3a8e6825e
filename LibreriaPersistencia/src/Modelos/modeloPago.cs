/*
 * Payment record that pagoRepositorio posts and lists; default System.Text.Json settings use each
 * snake_case name as its JSON key, matched case-sensitively, and the client computes or checks no
 * field.
 */
using System;

namespace LibreriaPersistencia.Modelos
{
    public class modeloPago
    {
        public int numero_pago { set; get; }
        public string registro_usuario { set; get; }
        public DateTime fecha_registro { set; get; }
        public DateTime fecha_pago { set; get; }
        public decimal monto_pagado { set; get; }
        public decimal vuelto { set; get; }
        public string observacion { set; get; }
        public int id_servicio_pagado { set; get; }
        public string origen { set; get; }
        public string documento { set; get; }
        public string acreedor { set; get; }
    }
}
