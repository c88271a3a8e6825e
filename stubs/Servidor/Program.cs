// Stand-in for the company's web API that SAD's persistence library calls (ApiSettings:BaseUrl) and
// for Telegram's Bot API sendMessage (TelegramSettings:BaseUrl). Data lives in memory, seeded from
// datos.json; JSON names are spelled as the library's Modelos classes spell them.
using System.Text.Json;
using LibreriaPersistencia.Modelos;

var builder = WebApplication.CreateBuilder(args);
builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.PropertyNamingPolicy = null);
var app = builder.Build();

var datos = JsonSerializer.Deserialize<Datos>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "datos.json")))!;
var candado = new object();
var traslados = new List<modeloTraslado>();
var recepciones = new List<modeloRecepcion>();
var mensajes = new List<string>();

app.MapPost("usuarios/login", (modeloLogin l) =>
{
    lock (candado)
    {
        var u = datos.usuarios.FirstOrDefault(x => x.Usuario == l.usuario && x.Contraseña == l.contrasena);
        return u == null ? Results.Unauthorized() : Results.Ok(new Dictionary<string, string> { ["id_rol"] = u.Id_rol.ToString() });
    }
});
app.MapPost("usuarios/registro", (modeloUsuarios u) =>
{
    lock (candado)
    {
        if (string.IsNullOrEmpty(u.Usuario) || datos.usuarios.Any(x => x.Usuario == u.Usuario)) return Results.Conflict();
        datos.usuarios.Add(u);
        return Results.Ok();
    }
});

app.MapGet("sucursales/listar", () => datos.sucursales);
app.MapGet("sucursales/listar-recepcion", () => datos.sucursales.Where(s => s.EsRecepcion));
app.MapGet("bancos/listar", () => datos.bancos);
app.MapGet("servicios/listar", () => datos.servicios);
app.MapGet("cuentas/listar", () => datos.cuentas);

// Each kind numbers its own items 1, 2, 3... and answers {"numeroOrden": n}.
void Movimientos<T>(string tipo, string alta, List<T> lista, Action<T, int> numerar)
{
    app.MapPost($"{tipo}/{alta}", (T item) =>
    {
        lock (candado) { numerar(item, lista.Count + 1); lista.Add(item); return Results.Ok(new { numeroOrden = lista.Count }); }
    });
    app.MapGet($"{tipo}/listar", () => { lock (candado) return lista.ToList(); });
}
Movimientos("traslado", "registro", traslados, (t, n) => t.numero_orden = n);
Movimientos("deposito", "registro", new List<modeloDeposito>(), (d, n) => d.numero_orden = n);
Movimientos("pago", "registro", new List<modeloPago>(), (p, n) => p.numero_pago = n);
Movimientos("recepcion", "registrar", recepciones, (r, n) => r.numero_orden = n);
Movimientos("abonos", "registro", new List<modeloAbonos>(), (a, n) => a.numero_orden = n);
var ventas = new List<modeloVentas>();
Movimientos("ventas", "registro", ventas, (v, n) => v.id = n);

app.MapGet("traslado/{n:int}", (int n) =>
{
    lock (candado) return traslados.FirstOrDefault(t => t.numero_orden == n) is { } t ? Results.Ok(t) : Results.NotFound();
});
app.MapGet("traslado/enTransito", (string? sucursal) =>
{
    lock (candado)
        return traslados.Where(t => !recepciones.Any(r => r.numero_traslado == t.numero_orden)
                                    && (string.IsNullOrEmpty(sucursal) || t.origen == sucursal)).ToList();
});
app.MapGet("recepcion/existe/{n:int}", (int n) =>
{
    lock (candado) return new { existe = recepciones.Any(r => r.numero_traslado == n) };
});
app.MapGet("ventas/existe/{fecha}/{codigo}", (DateTime fecha, string codigo) =>
{
    lock (candado) return new { existe = ventas.Any(v => v.fecha.Date == fecha.Date && v.codigo == codigo) };
});

// Telegram: only this server's own bot token and chat id are accepted.
app.MapGet("bot{token}/sendMessage", (string token, string? chat_id, string? text) =>
{
    // Telegram answers an unknown chat with 400 and a description, and a successful send with the
    // sent Message in result. Here any token or chat other than the configured ones gives 401 with
    // only ok false, success carries no result, and only GET is mapped, while Telegram also takes
    // POST.
    if (token != app.Configuration["BotToken"] || chat_id != app.Configuration["ChatId"])
        return Results.Json(new { ok = false }, statusCode: 401);
    lock (candado) mensajes.Add(text ?? "");
    Console.WriteLine($"[Telegram {chat_id}] {text}");
    return Results.Json(new { ok = true });
});
app.MapGet("telegram/mensajes", () => { lock (candado) return mensajes.ToList(); });

app.Run();

record Datos(List<modeloUsuarios> usuarios, List<modeloSucursales> sucursales, List<modeloBancos> bancos,
             List<modeloServicios> servicios, List<modeloCuentas> cuentas);
