/*
 * Reads payment rows straight from the SQL Server database named by the SPDV connection string,
 * not from the HTTP API. ObtenerPagosAsync opens a connection on each call, runs a parameterized
 * query on SALIDASCAJA_DOLARES for the date range and maps each row into a modeloImportarPago.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading.Tasks;
using LibreriaPersistencia.Configuraciones;
using LibreriaPersistencia.Interfaces;
using LibreriaPersistencia.Modelos;
using Microsoft.Extensions.Options;

namespace LibreriaPersistencia.Servicios
{
    public class ImportarPagosService : iImportarPagosServices
    {
        private readonly string _cadenaConexionOtraBaseDeDatos;

        /// <summary>
        /// Only a null SPDV is rejected, with an ArgumentNullException naming SPDV; an empty or
        /// malformed string fails later, when the connection is created or opened.
        /// </summary>
        public ImportarPagosService(ConfiguracionConexion configuracionConexion)
        {
            _cadenaConexionOtraBaseDeDatos = configuracionConexion.SPDV ?? throw new ArgumentNullException(nameof(configuracionConexion.SPDV));
        }

        public async Task<List<modeloImportarPago>> ObtenerPagosAsync(DateTime fechaInicio, DateTime fechaFin)
        {
            var pagos = new List<modeloImportarPago>();
            using (SqlConnection conexion = new SqlConnection(_cadenaConexionOtraBaseDeDatos))
            {
                await conexion.OpenAsync();
                // BETWEEN includes both bounds. The CAST makes Monto arrive as a decimal, rounded
                // to two places, which GetDecimal requires.
                string query = "SELECT Fecha, CAST (Monto AS decimal(18,2)) Monto, Descripcion, Acreedor, Documento FROM SALIDASCAJA_DOLARES WHERE Fecha BETWEEN @FechaInicio AND @FechaFin";

                using (SqlCommand comando = new SqlCommand(query, conexion))
                {
                    comando.Parameters.AddWithValue("@FechaInicio", fechaInicio);
                    comando.Parameters.AddWithValue("@FechaFin", fechaFin);

                    using (SqlDataReader lector = await comando.ExecuteReaderAsync())
                    {
                        while (await lector.ReadAsync())
                        {
                            // GetString throws SqlNullValueException if Descripcion, Documento or
                            // Acreedor is NULL, and GetDateTime does the same for Fecha, so a
                            // single such row aborts the whole read.
                            modeloImportarPago nuevoPago = new()
                            {
                                fecha_pago = lector.GetDateTime(lector.GetOrdinal("Fecha")),
                                monto_pagado = lector.GetDecimal(lector.GetOrdinal("Monto")),
                                observacion = lector.GetString(lector.GetOrdinal("Descripcion")),
                                documento = lector.GetString(lector.GetOrdinal("Documento")),
                                acreedor = lector.GetString(lector.GetOrdinal("Acreedor"))
                            };
                            pagos.Add(nuevoPago);

                        }
                    }
                }
            }
            // An empty range returns an empty list; the using blocks dispose the reader, command
            // and connection before this point.
            return pagos;
        }

    }
}
