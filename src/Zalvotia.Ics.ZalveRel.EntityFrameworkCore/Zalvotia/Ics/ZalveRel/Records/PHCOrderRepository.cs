/*
 * Gives EF Core access to PHCOrder rows, keyed by long, through the module's DbContext interface.
 */
using System.Linq;
using System.Threading.Tasks;
using Zalvotia.Ics.ZalveRel.EntityFrameworkCore;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;

namespace Zalvotia.Ics.ZalveRel.Records;

public class PHCOrderRepository : EfCoreRepository<IZalveRelDbContext, PHCOrder, long>, IPHCOrderRepository
{
    public PHCOrderRepository(IDbContextProvider<IZalveRelDbContext> dbContextProvider)
        : base(dbContextProvider)
    {

    }

    /// <summary>
    /// The base queryable is passed through IncludeDetails, which adds no joins.
    /// </summary>
    public override async Task<IQueryable<PHCOrder>> WithDetailsAsync()
    {
        return (await GetQueryableAsync()).IncludeDetails();
    }
}
