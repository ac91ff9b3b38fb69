using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Bunit;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace BraleNex.Tests
{
    /// <summary>
    /// The program itself on a test server, over a temporary SQLite file made from the shipped
    /// schema and seed.
    /// </summary>
    public class AppFactory : WebApplicationFactory<Program>
    {
        public string ConnectionString { get; } = $"Data Source={Path.Combine(Path.GetTempPath(), $"bralenex-{Guid.NewGuid():N}.db")}";

        protected override void ConfigureWebHost(IWebHostBuilder builder)
        {
            builder.UseSetting("ConnectionStrings:BraleNex", ConnectionString);
        }

        public async Task<HttpClient> SignIn(string userId, string password)
        {
            var client = CreateClient();
            await client.PostAsync("/account/login", new FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["UserId"] = userId,
                ["Password"] = password,
            }));
            return client;
        }

        /// <summary>
        /// A bUnit context with the program's own services over the same database, signed in as
        /// the given user with the given roles.
        /// </summary>
        public BunitContext Render(string userId, params string[] roles)
        {
            _ = Services;
            var context = new BunitContext();
            context.JSInterop.Mode = JSRuntimeMode.Loose;
            context.Services.AddSingleton<IConfiguration>(new ConfigurationBuilder()
                .AddInMemoryCollection(new Dictionary<string, string> { ["ConnectionStrings:BraleNex"] = ConnectionString })
                .Build());
            Program.AddServices(context.Services);
            var authorization = context.AddAuthorization();
            authorization.SetAuthorized(userId);
            authorization.SetRoles(roles);
            return context;
        }

        public T Scoped<T>(Func<IServiceProvider, T> use)
        {
            using var scope = Services.CreateScope();
            return use(scope.ServiceProvider);
        }
    }
}
