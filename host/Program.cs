/*
 * Starts the web host. It loads the ABP module tree and registers the SQLite context, the
 * controllers and the bearer scheme, then creates the database and serves the controllers.
 */
using Microsoft.AspNetCore.Authentication;
using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.LowCode;
using QuaviNia.XTime.LowCode.EntityFrameworkCore;
using Volo.Abp.Identity;

var builder = WebApplication.CreateBuilder(args);
var abpApplication = await builder.Services.AddApplicationAsync<LowCodeHttpApiHostModule>();
builder.Services.AddDbContext<LowCodeDbContext>((services, options) =>
    options.UseSqlite(services.GetRequiredService<IConfiguration>().GetConnectionString("Default")));
builder.Services.AddControllers();
builder.Services.AddAuthentication(UserIdBearerAuthenticationHandler.SchemeName)
    .AddScheme<AuthenticationSchemeOptions, UserIdBearerAuthenticationHandler>(UserIdBearerAuthenticationHandler.SchemeName, null);
builder.Services.AddAuthorization();

var app = builder.Build();
await abpApplication.InitializeAsync(app.Services);
using (var scope = app.Services.CreateScope())
{
    // EnsureCreated builds the tables only when the database has none; it does not change an
    // existing schema.
    scope.ServiceProvider.GetRequiredService<LowCodeDbContext>().Database.EnsureCreated();
}

// Authentication must run before authorization so that [Authorize] sees the signed-in user.
app.UseAuthentication();
app.UseAuthorization();
app.MapControllers();
await app.RunAsync();
