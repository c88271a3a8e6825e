// Stand-in for SQL Server holding the point-of-sale database SPDV: a TDS listener on 127.0.0.1 (port from
// appsettings.json) that accepts any login, takes SQL batches and sp_executesql calls as SqlClient sends them,
// runs each statement with its parameters by name on PostgreSQL through Npgsql, and returns the rows, or the
// error PostgreSQL gives, as TDS tokens (wire format as in the public MS-TDS specification).
using System.Buffers.Binary;
using System.Data;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.Json;
using Npgsql;
using Npgsql.Schema;

var ajustes = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "appsettings.json"))).RootElement;
var fuente = NpgsqlDataSource.Create(ajustes.GetProperty("PostgreSQL").GetString()!);
var puerto = ajustes.GetProperty("Puerto").GetInt32();
var oyente = new TcpListener(IPAddress.Loopback, puerto);
oyente.Start();
Console.WriteLine($"SPDV (TDS) en 127.0.0.1:{puerto}");
while (true)
{
    var cliente = await oyente.AcceptTcpClientAsync();
    _ = Task.Run(() => new Sesion(cliente, fuente).Atender());
}

/// <summary>One client connection: reads TDS messages, answers each one, and keeps its own PostgreSQL connection.</summary>
sealed class Sesion(TcpClient cliente, NpgsqlDataSource fuente)
{
    static readonly byte[] Intercalacion = [0x09, 0x04, 0xD0, 0x00, 0x34]; // SQL_Latin1_General_CP1_CI_AS
    static readonly DateTime Base = new(1900, 1, 1);
    readonly NetworkStream red = cliente.GetStream();
    NpgsqlConnection? pg;
    int tamPaquete = 4096;

    public async Task Atender()
    {
        try
        {
            while (await Recibir() is var (tipo, datos))
            {
                var r = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
                switch (tipo)
                {
                    case 0x12: Prelogin(r); break;
                    case 0x10: Login(r, datos); break;
                    case 0x01: await Ejecutar(r, Encoding.Unicode.GetString(datos, Encabezados(datos), datos.Length - Encabezados(datos)), [], false); break;
                    case 0x03: await Rpc(r, datos); break;
                    case 0x06: Done(r, 0xFD, 0x20, 0, 0); break; // attention: acknowledged, nothing is running by then
                    default: Error(r, $"Tipo de paquete TDS 0x{tipo:X2} no soportado"); Done(r, 0xFD, 0x02, 0, 0); break;
                }
                await Enviar(((MemoryStream)r.BaseStream).ToArray());
            }
        }
        catch (Exception e) when (e is IOException or SocketException) { }
        finally { pg?.Dispose(); cliente.Dispose(); }
    }

    /// <summary>A whole message, however many packets it spans; null when the client closes.</summary>
    async Task<(byte, byte[])?> Recibir()
    {
        var datos = new MemoryStream();
        var cab = new byte[8];
        while (true)
        {
            try { await red.ReadExactlyAsync(cab); } catch (EndOfStreamException) { return null; }
            var cuerpo = new byte[BinaryPrimitives.ReadUInt16BigEndian(cab.AsSpan(2)) - 8];
            await red.ReadExactlyAsync(cuerpo);
            datos.Write(cuerpo);
            if ((cab[1] & 0x01) == 0) continue;
            if ((cab[1] & 0x02) != 0) { datos.SetLength(0); continue; } // the client dropped this message
            return (cab[0], datos.ToArray());
        }
    }

    /// <summary>Sends a reply split into packets of the negotiated size.</summary>
    async Task Enviar(byte[] datos)
    {
        int trozo = tamPaquete - 8, i = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(trozo, datos.Length - i);
            var p = new byte[n + 8];
            p[0] = 0x04;
            p[1] = (byte)(i + n >= datos.Length ? 1 : 0);
            BinaryPrimitives.WriteUInt16BigEndian(p.AsSpan(2), (ushort)(n + 8));
            p[6] = id++;
            datos.AsSpan(i, n).CopyTo(p.AsSpan(8));
            await red.WriteAsync(p);
            i += n;
        } while (i < datos.Length);
    }

    static void Prelogin(BinaryWriter r)
    {
        // Options VERSION, ENCRYPTION (not supported, so LOGIN7 comes in the clear), INSTOPT, MARS; then their data.
        (byte Op, byte[] Dato)[] ops = [(0, [16, 0, 0x03, 0xE8, 0, 0]), (1, [2]), (2, [0]), (4, [0])];
        int pos = ops.Length * 5 + 1;
        foreach (var (op, dato) in ops)
        {
            r.Write(op); r.Write(BinaryPrimitives.ReverseEndianness((ushort)pos)); r.Write(BinaryPrimitives.ReverseEndianness((ushort)dato.Length));
            pos += dato.Length;
        }
        r.Write((byte)0xFF);
        foreach (var (_, dato) in ops) r.Write(dato);
    }

    void Login(BinaryWriter r, byte[] d)
    {
        // Any user and password are accepted. The client's packet size and database are taken as asked.
        int pedido = BitConverter.ToInt32(d, 8);
        string bd = Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, 68), BitConverter.ToUInt16(d, 70) * 2);
        // The database named at login is only echoed back as the current one; every statement goes
        // to the PostgreSQL database of the configured connection string, while SQL Server would
        // open the named database or refuse the login.
        EnvChange(r, 1, w => { BVarchar(w, bd); BVarchar(w, "master"); });
        EnvChange(r, 7, w => { w.Write((byte)5); w.Write(Intercalacion); w.Write((byte)0); });
        Token(r, 0xAD, w => { w.Write((byte)1); w.Write(new byte[] { 0x74, 0, 0, 0x04 }); BVarchar(w, "ServidorSql"); w.Write(new byte[] { 16, 0, 0x03, 0xE8 }); });
        int nuevo = pedido is >= 512 and <= 32767 ? pedido : 4096;
        EnvChange(r, 4, w => { BVarchar(w, nuevo.ToString()); BVarchar(w, tamPaquete.ToString()); });
        Done(r, 0xFD, 0, 0, 0);
        tamPaquete = nuevo;
    }

    /// <summary>Length of ALL_HEADERS at the start of a batch or RPC request.</summary>
    static int Encabezados(byte[] d) => d.Length >= 4 ? BitConverter.ToInt32(d, 0) : 0;

    /// <summary>sp_executesql: statement, parameter declarations (not needed), then the named parameters.</summary>
    async Task Rpc(BinaryWriter r, byte[] d)
    {
        var l = new Lector(d, Encabezados(d));
        int largo = l.U16();
        bool executesql = largo == 0xFFFF ? l.U16() == 10 : l.Texto(largo).EndsWith("sp_executesql", StringComparison.OrdinalIgnoreCase);
        l.U16(); // option flags
        var valores = new List<(string, object)>();
        string sql;
        try
        {
            // Any other RPC, whether a stored procedure or another system procedure, gets this
            // error here, where SQL Server would run it.
            if (!executesql) throw new NotSupportedException("Solo se atiende sp_executesql");
            while (l.Pos < d.Length && d[l.Pos] is not (0x80 or 0xFF or 0xFE))
            {
                string nombre = l.Texto(l.U8());
                l.U8(); // status flags
                valores.Add((nombre, Valor(l)));
            }
            sql = (string)valores[0].Item2;
        }
        catch (Exception e) { Error(r, e.Message); Done(r, 0xFE, 0x02, 0, 0); return; }
        await Ejecutar(r, sql, valores.Skip(2).ToList(), true);
    }

    /// <summary>One parameter's TYPE_INFO and value.</summary>
    static object Valor(Lector l)
    {
        byte t = l.U8();
        switch (t)
        {
            case 0x6F: // DATETIMN
            {
                l.U8();
                int n = l.U8();
                if (n == 0) return DBNull.Value;
                var b = l.Bytes(n);
                return n == 4 ? Base.AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2))
                              : Base.AddDays(BitConverter.ToInt32(b)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) / 0.3) * TimeSpan.TicksPerMillisecond);
            }
            case 0x6A or 0x6C: // DECIMALN, NUMERICN
            {
                l.U8(); l.U8();
                byte escala = l.U8();
                int n = l.U8();
                if (n == 0) return DBNull.Value;
                bool negativo = l.U8() == 0;
                var m = new byte[16];
                l.Bytes(n - 1).CopyTo(m, 0);
                return new decimal(BitConverter.ToInt32(m, 0), BitConverter.ToInt32(m, 4), BitConverter.ToInt32(m, 8), negativo, escala);
            }
            case 0xE7 or 0xEF: // NVARCHAR, NCHAR
            {
                int max = l.U16();
                l.Bytes(5); // collation
                var b = max == 0xFFFF ? l.Plp() : l.U16() is var n && n == 0xFFFF ? null : l.Bytes(n);
                if (b == null) return DBNull.Value;
                return Encoding.Unicode.GetString(b);
            }
            // Only datetime, decimal, numeric and Unicode string parameters are read; an int, bit,
            // varchar or binary parameter, which SQL Server accepts, ends the whole call with this
            // error.
            default: throw new NotSupportedException($"Tipo de parámetro TDS 0x{t:X2} no soportado");
        }
    }

    /// <summary>Runs the statement on PostgreSQL and writes its result sets, or its error, as tokens.</summary>
    async Task Ejecutar(BinaryWriter r, string sql, List<(string, object)> parametros, bool rpc)
    {
        byte fin = (byte)(rpc ? 0xFE : 0xFD), dentro = (byte)(rpc ? 0xFF : 0xFD);
        try
        {
            pg ??= await fuente.OpenConnectionAsync();
            // The statement text reaches PostgreSQL unchanged, so T-SQL syntax that PostgreSQL
            // rejects fails with PostgreSQL's SQLSTATE and message instead of running as it would
            // on SQL Server.
            await using var cmd = new NpgsqlCommand(sql, pg);
            foreach (var (nombre, valor) in parametros) cmd.Parameters.AddWithValue(nombre, valor);
            int afectadas;
            await using (var rd = await cmd.ExecuteReaderAsync())
            {
                do
                {
                    if (rd.FieldCount == 0) continue;
                    var filas = new List<object[]>();
                    while (await rd.ReadAsync())
                    {
                        var f = new object[rd.FieldCount];
                        rd.GetValues(f);
                        filas.Add(f);
                    }
                    var cols = Columnas(r, rd.GetColumnSchema(), filas);
                    foreach (var f in filas)
                    {
                        r.Write((byte)0xD1);
                        for (int i = 0; i < f.Length; i++) Dato(r, cols[i].Tipo, cols[i].Prec, cols[i].Escala, f[i]);
                    }
                    Done(r, dentro, 0x11, 0xC1, filas.Count); // more, count; SELECT
                } while (await rd.NextResultAsync());
                afectadas = rd.RecordsAffected;
            }
            if (rpc) { r.Write((byte)0x79); r.Write(0); } // return status
            Done(r, fin, (ushort)(afectadas >= 0 ? 0x10 : 0), 0, Math.Max(afectadas, 0));
        }
        catch (Exception e) when (e is not IOException)
        {
            if (pg?.State != ConnectionState.Open) { pg?.Dispose(); pg = null; }
            // Result sets already written for this request are dropped with everything else, so
            // the client gets only the error, whereas SQL Server would also return the results of
            // the statements that ran before the failing one.
            r.BaseStream.SetLength(0);
            Error(r, e is PostgresException pe ? $"{pe.SqlState}: {pe.MessageText}" : e.Message);
            Done(r, fin, 0x02, 0, 0);
        }
    }

    /// <summary>COLMETADATA, typed after each column's .NET type; anything without its own type goes as NVARCHAR(MAX) text.</summary>
    static (Type Tipo, byte Prec, byte Escala)[] Columnas(BinaryWriter r, IReadOnlyList<NpgsqlDbColumn> esquema, List<object[]> filas)
    {
        var cols = new (Type, byte, byte)[esquema.Count];
        r.Write((byte)0x81);
        r.Write((ushort)esquema.Count);
        for (int i = 0; i < esquema.Count; i++)
        {
            var c = esquema[i];
            var t = c.DataType ?? typeof(string);
            r.Write(0u); // user type
            r.Write((ushort)0x0001); // nullable
            byte prec = 0, escala = 0;
            // Only DateTime and decimal columns keep a type of their own; integer, boolean and
            // every other column goes as NVARCHAR(MAX) text, so the client reads as strings what
            // SQL Server would send as numbers or bits.
            if (t == typeof(DateTime)) { r.Write((byte)0x6F); r.Write((byte)8); } // DATETIMN, 8 bytes
            else if (t == typeof(decimal))
            {
                // A numeric without declared scale takes the largest scale among its values.
                escala = (byte)Math.Min(28, c.NumericScale ?? filas.Select(x => x[i] is decimal m ? (decimal.GetBits(m)[3] >> 16) & 0xFF : 0).DefaultIfEmpty().Max());
                prec = (byte)Math.Clamp(c.NumericPrecision ?? 38, Math.Max((int)escala, 1), 38);
                r.Write((byte)0x6A); r.Write((byte)LargoDecimal(prec)); r.Write(prec); r.Write(escala);
            }
            else { t = typeof(string); r.Write((byte)0xE7); r.Write((ushort)0xFFFF); r.Write(Intercalacion); }
            cols[i] = (t, prec, escala);
            BVarchar(r, c.ColumnName);
        }
        return cols;
    }

    static int LargoDecimal(int prec) => prec <= 9 ? 5 : prec <= 19 ? 9 : prec <= 28 ? 13 : 17;

    /// <summary>One value of a ROW token.</summary>
    static void Dato(BinaryWriter r, Type t, byte prec, byte escala, object v)
    {
        if (t == typeof(string))
        {
            if (v is DBNull) { r.Write(ulong.MaxValue); return; }
            var b = Encoding.Unicode.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture) ?? "");
            r.Write((ulong)b.Length);
            if (b.Length > 0) { r.Write(b.Length); r.Write(b); }
            r.Write(0); // PLP terminator
            return;
        }
        if (v is DBNull) { r.Write((byte)0); return; }
        if (t == typeof(decimal))
        {
            var m = Math.Round((decimal)v, escala);
            var bits = decimal.GetBits(m);
            var entero = (((BigInteger)(uint)bits[2] << 64) | ((BigInteger)(uint)bits[1] << 32) | (uint)bits[0])
                         * BigInteger.Pow(10, escala - ((bits[3] >> 16) & 0xFF));
            var bytes = new byte[16];
            entero.ToByteArray().AsSpan(0, Math.Min(16, entero.GetByteCount())).CopyTo(bytes);
            int largo = LargoDecimal(prec);
            r.Write((byte)largo); r.Write((byte)(m < 0 ? 0 : 1)); r.Write(bytes, 0, largo - 1);
            return;
        }
        var d = (DateTime)v;
        int dias = (d.Date - Base).Days;
        uint tics = (uint)Math.Round(d.TimeOfDay.Ticks / (double)TimeSpan.TicksPerMillisecond * 0.3);
        if (tics >= 300 * 86400) { dias++; tics = 0; }
        r.Write((byte)8); r.Write(dias); r.Write(tics);
    }

    static void Token(BinaryWriter r, byte tipo, Action<BinaryWriter> cuerpo)
    {
        var w = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
        cuerpo(w);
        var b = ((MemoryStream)w.BaseStream).ToArray();
        r.Write(tipo); r.Write((ushort)b.Length); r.Write(b);
    }

    static void EnvChange(BinaryWriter r, byte tipo, Action<BinaryWriter> valores) => Token(r, 0xE3, w => { w.Write(tipo); valores(w); });

    /// <summary>
    /// Every error carries the same number 50000, unlike SQL Server, where the number identifies
    /// which error occurred.
    /// </summary>
    static void Error(BinaryWriter r, string mensaje) => Token(r, 0xAA, w =>
    {
        w.Write(50000); w.Write((byte)1); w.Write((byte)16); // number, state, class 16: the client raises SqlException
        if (mensaje.Length > 4000) mensaje = mensaje[..4000];
        w.Write((ushort)mensaje.Length); w.Write(Encoding.Unicode.GetBytes(mensaje));
        BVarchar(w, "ServidorSql"); BVarchar(w, ""); w.Write(1); // server, procedure, line
    });

    static void Done(BinaryWriter r, byte tipo, ushort estado, ushort comando, long filas)
    {
        r.Write(tipo); r.Write(estado); r.Write(comando); r.Write(filas);
    }

    static void BVarchar(BinaryWriter w, string s) { w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
}

/// <summary>Reads little-endian values from a request.</summary>
sealed class Lector(byte[] d, int pos)
{
    public int Pos = pos;
    public byte U8() => d[Pos++];
    public int U16() { Pos += 2; return BitConverter.ToUInt16(d, Pos - 2); }
    public byte[] Bytes(int n) { Pos += n; return d[(Pos - n)..Pos]; }
    public string Texto(int caracteres) => Encoding.Unicode.GetString(Bytes(caracteres * 2));

    /// <summary>A PLP value (the MAX types): total length, then chunks up to a zero-length one; null for PLP_NULL.</summary>
    public byte[]? Plp()
    {
        Pos += 8;
        if (BitConverter.ToUInt64(d, Pos - 8) == ulong.MaxValue) return null;
        var m = new MemoryStream();
        for (int n; (n = BitConverter.ToInt32(Bytes(4))) > 0;) m.Write(Bytes(n));
        return m.ToArray();
    }
}
