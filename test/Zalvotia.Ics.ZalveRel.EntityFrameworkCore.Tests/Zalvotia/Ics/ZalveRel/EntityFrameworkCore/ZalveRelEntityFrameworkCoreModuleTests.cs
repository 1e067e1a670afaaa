/*
 * Tests the EF Core module against a fresh in-memory SQLite database. A shared helper builds the
 * container, creates the schema and seeds a different number of rows for each entity. The tests
 * then check the table names, that each repository reads back its own table's row count, and that
 * the client lookup by code finds a match and gives null otherwise. A last test checks that the
 * model builder extension applies a caller's prefix and schema to every table.
 */
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Xunit;
using Zalvotia.Ics.ZalveRel.Datas;
using Zalvotia.Ics.ZalveRel.Records;

namespace Zalvotia.Ics.ZalveRel.EntityFrameworkCore;

public class ZalveRelEntityFrameworkCoreModuleTests
{
    private static IServiceScope CreateScope()
    {
        var connection = new SqliteConnection("Data Source=:memory:");
        // An in-memory SQLite database exists only while a connection to it stays open, so the
        // connection is opened here and passed as an object; EF does not close a connection it was
        // handed already open.
        connection.Open();
        var services = new ServiceCollection();
        services.ConfigureDbContext<ZalveRelDbContext>(options => options.UseSqlite(connection));
        var scope = AbpApplicationFactory.Create<ZalveRelEntityFrameworkCoreModule>(services).CreateScope();
        var dbContext = scope.ServiceProvider.GetRequiredService<ZalveRelDbContext>();
        dbContext.Database.EnsureCreated();
        // Each type gets its own count (1 pile, 2 orders, 3 details), so a correct count shows
        // that a repository reads its own table and not another one.
        dbContext.AddRange(new PHCPile(), new PHCOrder(), new PHCOrder(), new PHCOrderDetail(), new PHCOrderDetail(), new PHCOrderDetail());
        dbContext.AddRange(new PHCSteamingData(), new PHCStretchData(), new PHCStretchData());
        // Seeding A1, B2 and C3 gives the lookup test one code that matches and leaves Z9 as one
        // that does not.
        dbContext.AddRange(new PHCStretchClient { Code = "A1" }, new PHCStretchClient { Code = "B2" }, new PHCStretchClient { Code = "C3" });
        dbContext.SaveChanges();
        return scope;
    }

    [Fact]
    public async Task Repositories_ReadBackTheRowsOfTheirOwnTable()
    {
        using var scope = CreateScope();
        // Reads user table names straight from sqlite_master and skips SQLite's internal tables;
        // the column is aliased as Value because SqlQueryRaw<string> reads a scalar result from a
        // column of that name.
        var tables = scope.ServiceProvider.GetRequiredService<ZalveRelDbContext>().Database
            .SqlQueryRaw<string>("SELECT name AS Value FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%' ORDER BY name").ToList();
        // Each name is the default ZalveRel prefix plus the entity name with a trailing s, listed
        // alphabetically as the ORDER BY returns them.
        Assert.Equal(new[] { "ZalveRelPHCOrderDetails", "ZalveRelPHCOrders", "ZalveRelPHCPiles", "ZalveRelPHCSteamingDatas", "ZalveRelPHCStretchClients", "ZalveRelPHCStretchDatas" }, tables);

        var services = scope.ServiceProvider;
        // WithDetailsAsync returns a queryable, so counting it runs a real query; the expected
        // counts repeat the seeding, 1, 2, 3 for the Records types and 1, 2, 3 for the Datas
        // types.
        Assert.Single(await services.GetRequiredService<IPHCPileRepository>().WithDetailsAsync());
        Assert.Equal(2, (await services.GetRequiredService<IPHCOrderRepository>().WithDetailsAsync()).Count());
        Assert.Equal(3, (await services.GetRequiredService<IPHCOrderDetailRepository>().WithDetailsAsync()).Count());
        Assert.Single(await services.GetRequiredService<IPHCSteamingDataRepository>().WithDetailsAsync());
        Assert.Equal(2, (await services.GetRequiredService<IPHCStretchDataRepository>().WithDetailsAsync()).Count());
        Assert.Equal(3, (await services.GetRequiredService<IPHCStretchClientRepository>().WithDetailsAsync()).Count());
    }

    [Fact]
    public async Task StretchClientRepository_GetAsync_FindsTheClientWithTheCode()
    {
        using var scope = CreateScope();
        var repository = scope.ServiceProvider.GetRequiredService<IPHCStretchClientRepository>();

        // B2 was seeded between two other codes, so getting it back shows the lookup filters by
        // code; Z9 was never seeded, so the lookup gives null.
        Assert.Equal("B2", (await repository.GetAsync("B2")).Code);
        Assert.Null(await repository.GetAsync("Z9"));
    }

    [Fact]
    public void ConfigureZalveRel_MapsAllTablesUnderTheCallersPrefixAndSchema()
    {
        // A bare ModelBuilder has no DbContext or provider behind it, so the model holds only what
        // ConfigureZalveRel itself maps.
        var builder = new ModelBuilder();

        builder.ConfigureZalveRel(options =>
        {
            options.TablePrefix = "Ics";
            options.Schema = "zalve";
        });

        // Six entity types are expected, one per entity class. Each table name must start with Ics
        // followed directly by PHC, which shows the caller's prefix replaces the ZalveRel default
        // rather than being added to it.
        Assert.Equal(6, builder.Model.GetEntityTypes().Count());
        Assert.All(builder.Model.GetEntityTypes(), entityType =>
        {
            Assert.StartsWith("IcsPHC", entityType.GetTableName());
            Assert.Equal("zalve", entityType.GetSchema());
        });
    }
}
