// Stands in for ABP Framework (Volo.Abp), which is not served here.
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace Volo.Abp.Linq;

public class AsyncQueryableExecuter
{
    public Task<T?> FirstOrDefaultAsync<T>(IQueryable<T> queryable)
    {
        return EntityFrameworkQueryableExtensions.FirstOrDefaultAsync(queryable);
    }
}
