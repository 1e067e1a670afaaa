// Stands in for ABP Framework (Volo.Abp), which is not served here.
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.Linq;

namespace Volo.Abp.Domain.Repositories.EntityFrameworkCore;

public abstract class EfCoreRepository<TDbContext, TEntity, TKey> : IRepository<TEntity, TKey>
    where TDbContext : IEfCoreDbContext
    where TEntity : class
{
    private readonly IDbContextProvider<TDbContext> _dbContextProvider;

    protected AsyncQueryableExecuter AsyncExecuter { get; } = new AsyncQueryableExecuter();

    protected EfCoreRepository(IDbContextProvider<TDbContext> dbContextProvider)
    {
        _dbContextProvider = dbContextProvider;
    }

    public async Task<IQueryable<TEntity>> GetQueryableAsync()
    {
        return (await _dbContextProvider.GetDbContextAsync()).Set<TEntity>();
    }

    /// <summary>
    /// Abstract in this stub, whereas ABP's EfCoreRepository already implements it on top of
    /// GetQueryableAsync.
    /// </summary>
    public abstract Task<IQueryable<TEntity>> WithDetailsAsync();
}
