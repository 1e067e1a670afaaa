// Stands in for ABP Framework (Volo.Abp), which is not served here.
using Microsoft.Extensions.DependencyInjection;

namespace Volo.Abp.EntityFrameworkCore;

public class AbpDbContextRegistrationOptions
{
    private readonly IServiceCollection _services;

    public AbpDbContextRegistrationOptions(IServiceCollection services)
    {
        _services = services;
    }

    /// <summary>
    /// This stub ignores TEntity, whereas ABP maps the repository by that entity type.
    /// </summary>
    public void AddRepository<TEntity, TRepository>()
        where TEntity : class
    {
        foreach (var serviceType in typeof(TRepository).GetInterfaces())
        {
            _services.AddTransient(serviceType, typeof(TRepository));
        }
    }
}
