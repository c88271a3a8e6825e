-- Schema and seed of the point-of-sale database SPDV, held by PostgreSQL behind the SQL Server stand-in:
-- this branch's PARAMETROS row and the dollar cash outflows that the Pago tab imports.
CREATE TABLE PARAMETROS (
    Codigo varchar(10) NOT NULL,
    Nombre varchar(100) NOT NULL
);
INSERT INTO PARAMETROS (Codigo, Nombre) VALUES ('S01', 'Tienda Central');

CREATE TABLE SALIDASCAJA_DOLARES (
    Fecha timestamp NOT NULL,
    Monto numeric(12, 2) NOT NULL,
    Descripcion varchar(200) NOT NULL,
    Acreedor varchar(100) NOT NULL,
    Documento varchar(30) NOT NULL
);
INSERT INTO SALIDASCAJA_DOLARES (Fecha, Monto, Descripcion, Acreedor, Documento) VALUES
    ('2026-11-09 23:45:00', 120.00, 'Pago de flete', 'Transportes Rapidos', 'F-1001'),
    ('2026-11-10 00:00:00', 250.50, 'Compra de insumos de oficina', 'Distribuidora Norte', 'F-1002'),
    ('2026-11-11 14:20:00', 75.25, 'Mantenimiento de equipos', 'Servicios Tecnicos', 'F-1003'),
    ('2026-11-12 00:00:00', 310.00, 'Pago de alquiler', 'Inmobiliaria Sol', 'F-1004'),
    ('2026-11-12 21:30:00', 45.75, 'Material de limpieza', 'Limpiezas Brillo', 'F-1005'),
    ('2026-11-20 09:15:00', 500.00, 'Pago a proveedor de bebidas', 'Bebidas del Valle', 'F-1006'),
    ('2026-12-01 00:00:00', 89.90, 'Reparacion de vitrina', 'Vidrios y Marcos', 'F-1007'),
    ('2026-12-15 23:59:00', 1200.00, 'Compra de mercancia', 'Importadora Andina', 'F-1008'),
    ('2026-12-31 18:00:00', 60.00, 'Servicio de vigilancia', 'Seguridad Total', 'F-1009');
