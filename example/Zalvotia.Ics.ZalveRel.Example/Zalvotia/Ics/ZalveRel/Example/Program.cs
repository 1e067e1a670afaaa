/*
 * Looks up each command-line code in a SQLite file database, adds a client with that code when
 * none is found, and prints every code beside its client's Id.
 */
using System;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Zalvotia.Ics.ZalveRel.Datas;
using Zalvotia.Ics.ZalveRel.EntityFrameworkCore;

namespace Zalvotia.Ics.ZalveRel.Example;

public static class Program
{
    public static async Task Main(string[] args)
    {
        var services = new ServiceCollection();
        services.ConfigureDbContext<ZalveRelDbContext>(options => options.UseSqlite("Data Source=zalverel.db"));

        using var application = AbpApplicationFactory.Create<ZalveRelEntityFrameworkCoreModule>(services);
        using var scope = application.CreateScope();
        var dbContext = scope.ServiceProvider.GetRequiredService<ZalveRelDbContext>();
        // Creates the tables on a fresh file; without this, the first query would fail because the
        // tables are missing.
        dbContext.Database.EnsureCreated();
        var repository = scope.ServiceProvider.GetRequiredService<IPHCStretchClientRepository>();

        foreach (var code in args)
        {
            var client = await repository.GetAsync(code);
            if (client == null)
            {
                client = new PHCStretchClient { Code = code };
                dbContext.PHCStretchClients.Add(client);
                // Saving inside the loop means a code repeated later in args is found rather than
                // added twice.
                await dbContext.SaveChangesAsync();
            }

            Console.WriteLine($"{code} {client.Id}");
        }
    }
}
