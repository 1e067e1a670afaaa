// Stands in for ABP Framework (Volo.Abp), which is not served here.
using Microsoft.EntityFrameworkCore;

namespace Volo.Abp.EntityFrameworkCore;

public abstract class AbpDbContext<TDbContext> : DbContext, IEfCoreDbContext
    where TDbContext : DbContext
{
    protected AbpDbContext(DbContextOptions<TDbContext> options)
        : base(options)
    {

    }
}
