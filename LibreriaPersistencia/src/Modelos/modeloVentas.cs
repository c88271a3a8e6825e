/*
 * Sale record that ventasRepositorio posts and lists, and whose existence it checks by fecha and
 * codigo.
 */
using System;

namespace LibreriaPersistencia.Modelos
{
    public class modeloVentas
    {
        public int id { set; get; }
        public DateTime fecha { set; get; }
        public decimal monto { set; get; }
        public string codigo { set; get; }
    }
}
