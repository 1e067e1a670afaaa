// Stands in for ABP Framework (Volo.Abp), which is not served here.
using System.Threading.Tasks;

namespace Volo.Abp.EntityFrameworkCore;

public class ScopedDbContextProvider<TDbContext> : IDbContextProvider<TDbContext>
    where TDbContext : IEfCoreDbContext
{
    private readonly TDbContext _dbContext;

    public ScopedDbContextProvider(TDbContext dbContext)
    {
        _dbContext = dbContext;
    }

    public Task<TDbContext> GetDbContextAsync()
    {
        return Task.FromResult(_dbContext);
    }
}
