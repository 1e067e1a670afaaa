/*
 * Gives EF Core access to PHCOrderDetail rows, keyed by long, through the module's DbContext
 * interface.
 */
using Volo.Abp.Domain.Repositories;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;
using System.Threading.Tasks;
using System.Linq;
using Zalvotia.Ics.ZalveRel.EntityFrameworkCore;

namespace Zalvotia.Ics.ZalveRel.Records;

public class PHCOrderDetailRepository : EfCoreRepository<IZalveRelDbContext, PHCOrderDetail, long>, IPHCOrderDetailRepository
{
    public PHCOrderDetailRepository(IDbContextProvider<IZalveRelDbContext> dbContextProvider)
        : base(dbContextProvider)
    {

    }

    /// <summary>
    /// The base queryable is passed through IncludeDetails, which adds nothing, so detailed and
    /// plain queries match.
    /// </summary>
    public override async Task<IQueryable<PHCOrderDetail>> WithDetailsAsync()
    {
        return (await GetQueryableAsync()).IncludeDetails();
    }
}
