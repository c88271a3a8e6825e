/*
 * Contract for reading modeloImportarPago rows within two date bounds, which ImportarPagosService
 * implements with SQL.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LibreriaPersistencia.Modelos;

namespace LibreriaPersistencia.Interfaces
{
    public interface iImportarPagosServices
    {
        Task<List<modeloImportarPago>> ObtenerPagosAsync(DateTime fechaInicio, DateTime fechaFin);
    }
}
