/*
 * Payment row that ImportarPagosService builds from the Fecha, Monto, Descripcion, Documento and
 * Acreedor columns.
 */
using System;

namespace LibreriaPersistencia.Modelos
{
    public class modeloImportarPago
    {
        public DateTime fecha_pago { set; get; }
        public decimal monto_pagado { set; get; }
        public string observacion { set; get; }
        public string documento { set; get; }
        public string acreedor { set; get; }
    }
}
