// Stands in for ABP Framework (Volo.Abp), which is not served here.
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Volo.Abp.EntityFrameworkCore;

public static class AbpEfCoreServiceCollectionExtensions
{
    public static void AddAbpDbContext<TDbContext>(
        this IServiceCollection services,
        Action<AbpDbContextRegistrationOptions> optionsBuilder)
        where TDbContext : AbpDbContext<TDbContext>
    {
        services.AddDbContext<TDbContext>();

        foreach (var serviceType in typeof(TDbContext).GetInterfaces())
        {
            if (serviceType != typeof(IEfCoreDbContext) && typeof(IEfCoreDbContext).IsAssignableFrom(serviceType))
            {
                services.AddScoped(serviceType, serviceProvider => serviceProvider.GetRequiredService<TDbContext>());
            }
        }

        // Repositories come only from AddRepository calls, since this stub has no
        // AddDefaultRepositories, unlike ABP.
        optionsBuilder(new AbpDbContextRegistrationOptions(services));
    }
}
