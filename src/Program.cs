/*
 * Builds and runs the web host: Razor pages with server-side Blazor, API controllers that accept
 * OData queries, and cookie sign-in. AddServices registers the two database contexts and the page
 * services. After Build, InitializeDatabase prepares the SQLite file before the host starts
 * serving. Both are public static methods on Program, so code outside this startup path can call
 * them too.
 */
using System;
using System.IO;
using System.Linq;
using BraleNex;
using BraleNex.Data;
using BraleNex.DHData;
using EvteLin.DH.Tools;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.OData;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Radzen;

var builder = WebApplication.CreateBuilder(args);
builder.WebHost.UseStaticWebAssets();
builder.Services.AddRazorPages();
builder.Services.AddServerSideBlazor();
// A null naming policy keeps JSON names as the properties declare them, so CMD_SNO stays CMD_SNO;
// SetMaxTop(null) puts no upper limit on $top.
builder.Services.AddControllers()
    .AddJsonOptions(options => options.JsonSerializerOptions.PropertyNamingPolicy = null)
    .AddOData(options => options.Select().Filter().OrderBy().Expand().Count().SetMaxTop(null));
// Cookie sign-in is the default scheme, and its challenge redirect goes to /Login.
builder.Services.AddAuthentication(CookieAuthenticationDefaults.AuthenticationScheme)
    .AddCookie(options => options.LoginPath = "/Login");
builder.Services.AddAuthorization();
Program.AddServices(builder.Services);

var app = builder.Build();
// Runs once between Build and Run, so the database is ready before the first request.
Program.InitializeDatabase(app.Services);
app.UseStaticFiles();
app.UseRouting();
// Authentication must come before authorization so the user is known when access is checked.
app.UseAuthentication();
app.UseAuthorization();
app.MapControllers();
app.MapBlazorHub();
// Any path no controller or the hub matches falls back to the _Host page, which hosts the Blazor
// app.
app.MapFallbackToPage("/_Host");
app.Run();

public partial class Program
{
    /// <summary>
    /// The services the pages and the account endpoints use; the tests register the same.
    /// </summary>
    public static void AddServices(IServiceCollection services)
    {
        // Both contexts read the same BraleNex connection string, so they work on one SQLite
        // database.
        services.AddDbContext<DHDBContext>((provider, options) =>
            options.UseSqlite(provider.GetRequiredService<IConfiguration>().GetConnectionString("BraleNex")));
        services.AddDbContext<Mark10Sqlexpress04Context>((provider, options) =>
            options.UseSqlite(provider.GetRequiredService<IConfiguration>().GetConnectionString("BraleNex")));
        services.AddScoped<Mark10Sqlexpress04Service>();
        services.AddScoped<DialogService>();
        services.AddScoped<NotificationService>();
        services.AddScoped<TooltipService>();
        services.AddScoped<ContextMenuService>();
        services.AddLocalization();
        services.AddScoped<SecurityService>();
        services.AddScoped<SyncIdentityService>();
        services.AddScoped<SolteTroService>();
    }

    /// <summary>
    /// Creates the tables and views that are missing, and seeds an empty database.
    /// </summary>
    public static void InitializeDatabase(IServiceProvider services)
    {
        using var scope = services.CreateScope();
        var db = scope.ServiceProvider.GetRequiredService<DHDBContext>();
        // Opened by hand because Execute runs raw ADO.NET commands, which need an open connection;
        // it stays open through both scripts.
        db.Database.OpenConnection();
        Execute(db, "schema.sql");
        // Seeding only when the user table is empty keeps later starts from inserting the seed
        // rows again.
        if (!db.UserMst.Any())
        {
            Execute(db, "seed.sql");
        }
    }

    private static void Execute(DbContext db, string file)
    {
        using var command = db.Database.GetDbConnection().CreateCommand();
        // Read from the app's output folder, so schema.sql and seed.sql must be copied there; each
        // whole file runs as one command text.
        command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, file));
        command.ExecuteNonQuery();
    }
}
