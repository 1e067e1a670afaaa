/*
 * Registers the module's DbContext with ABP dependency injection and binds each entity to its own
 * repository class. The DependsOn list brings in the domain module and ABP's EF Core module ahead
 * of this one.
 */
using Zalvotia.Ics.ZalveRel.Records;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;
using Volo.Abp.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.ZalveRel.Datas;

namespace Zalvotia.Ics.ZalveRel.EntityFrameworkCore;

[DependsOn(
    typeof(ZalveRelDomainModule),
    typeof(AbpEntityFrameworkCoreModule)
)]
public class ZalveRelEntityFrameworkCoreModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        // Each AddRepository call makes the default repository for that entity resolve to the
        // listed class instead of the generic one.
        context.Services.AddAbpDbContext<ZalveRelDbContext>(options =>
        {
            options.AddRepository<PHCPile, PHCPileRepository>();
            options.AddRepository<PHCOrderDetail, PHCOrderDetailRepository>();
            options.AddRepository<PHCOrder, PHCOrderRepository>();
            options.AddRepository<PHCSteamingData, PHCSteamingDataRepository>();
            options.AddRepository<PHCStretchData, PHCStretchDataRepository>();
            options.AddRepository<PHCStretchClient, PHCStretchClientRepository>();
        });
    }
}
