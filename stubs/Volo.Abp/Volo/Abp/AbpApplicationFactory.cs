// Stands in for ABP Framework (Volo.Abp), which is not served here.
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp;

public static class AbpApplicationFactory
{
    public static ServiceProvider Create<TStartupModule>(IServiceCollection services)
        where TStartupModule : AbpModule
    {
        Load(typeof(TStartupModule), new HashSet<Type>(), new ServiceConfigurationContext(services));
        // This stub builds and returns the provider itself, whereas ABP's Create returns an
        // application that must then be initialized.
        return services.BuildServiceProvider();
    }

    private static void Load(Type moduleType, HashSet<Type> loaded, ServiceConfigurationContext context)
    {
        if (!loaded.Add(moduleType))
        {
            return;
        }

        foreach (var dependsOn in moduleType.GetCustomAttributes<DependsOnAttribute>())
        {
            foreach (var dependedModuleType in dependsOn.DependedModuleTypes)
            {
                Load(dependedModuleType, loaded, context);
            }
        }

        ((AbpModule)Activator.CreateInstance(moduleType)!).ConfigureServices(context);
    }
}
