using LibreriaPersistencia.Servicios;
using Xunit;

namespace SAD.Tests
{
    /// <summary>The pago import's read of SALIDASCAJA_DOLARES from SPDV (the SQL Server stand-in over stubs/ServidorSql/spdv.sql).</summary>
    public class ImportarPagosTests
    {
        [Fact]
        public async Task RangoConSusFilasYAmbosLimites()
        {
            // Rows at 2026-11-09 23:45 and 2026-11-12 21:30 lie just outside; both 00:00 rows sit on the bounds.
            var pagos = await new ImportarPagosService(Entorno.Conexion).ObtenerPagosAsync(new DateTime(2026, 11, 10), new DateTime(2026, 11, 12));

            Assert.Equal(new[]
            {
                (new DateTime(2026, 11, 10), 250.50m, "Compra de insumos de oficina", "Distribuidora Norte", "F-1002"),
                (new DateTime(2026, 11, 11, 14, 20, 0), 75.25m, "Mantenimiento de equipos", "Servicios Tecnicos", "F-1003"),
                (new DateTime(2026, 11, 12), 310.00m, "Pago de alquiler", "Inmobiliaria Sol", "F-1004"),
            }, pagos.OrderBy(p => p.fecha_pago).Select(p => (p.fecha_pago, p.monto_pagado, p.observacion, p.acreedor, p.documento)));
        }
    }
}
