/*
 * Hosts the program in memory for tests, each factory on its own SQLite file, with two user ids
 * given names under Identity:Users in configuration.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Data.Sqlite;

namespace QuaviNia.XTime.LowCode.Tests;

/// <summary>
/// Starts the program on its own SQLite file, with two users for the identity stand-in.
/// </summary>
public class LowCodeHostFactory : WebApplicationFactory<Program>
{
    public static readonly Guid AliceId = Guid.Parse("3f2504e0-4f89-11d3-9a0c-0305e82c3301");
    public static readonly Guid BobId = Guid.Parse("7c9e6679-7425-40de-944b-e07fc1f90ae7");

    /// <summary>
    /// A new Guid per factory gives each test its own database file, so rows never carry over from
    /// one test to another.
    /// </summary>
    private readonly string _databasePath = Path.Combine(Path.GetTempPath(), $"lowcode-test-{Guid.NewGuid():N}.db");

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        builder.UseSetting("ConnectionStrings:Default", $"Data Source={_databasePath}");
        builder.UseSetting($"Identity:Users:{AliceId}", "alice");
        builder.UseSetting($"Identity:Users:{BobId}", "bob");
    }

    public override async ValueTask DisposeAsync()
    {
        await base.DisposeAsync();
        // Pooled connections can keep the file open after the host stops; clearing them first lets
        // File.Delete remove it.
        SqliteConnection.ClearAllPools();
        File.Delete(_databasePath);
    }
}
