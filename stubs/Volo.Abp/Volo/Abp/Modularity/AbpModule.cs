// Stands in for ABP Framework (Volo.Abp), which is not served here.
namespace Volo.Abp.Modularity;

public abstract class AbpModule
{
    public virtual void ConfigureServices(ServiceConfigurationContext context)
    {

    }
}
