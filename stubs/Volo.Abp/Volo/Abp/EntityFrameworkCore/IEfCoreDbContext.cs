// Stands in for ABP Framework (Volo.Abp), which is not served here.
using Microsoft.EntityFrameworkCore;

namespace Volo.Abp.EntityFrameworkCore;

public interface IEfCoreDbContext
{
    DbSet<TEntity> Set<TEntity>()
        where TEntity : class;
}
