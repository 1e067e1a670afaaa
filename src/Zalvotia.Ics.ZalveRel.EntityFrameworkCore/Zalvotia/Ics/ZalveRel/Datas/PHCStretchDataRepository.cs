/*
 * Gives EF Core access to PHCStretchData rows keyed by Guid through the module's DbContext
 * interface. Its detailed queries go through the IncludeDetails extension in the same namespace.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Zalvotia.Ics.ZalveRel.EntityFrameworkCore;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;

namespace Zalvotia.Ics.ZalveRel.Datas;

public class PHCStretchDataRepository : EfCoreRepository<IZalveRelDbContext, PHCStretchData, Guid>, IPHCStretchDataRepository
{
    public PHCStretchDataRepository(IDbContextProvider<IZalveRelDbContext> dbContextProvider)
        : base(dbContextProvider)
    {

    }

    /// <summary>
    /// The base queryable is passed through IncludeDetails, which adds no joins, so detailed and
    /// plain queries match.
    /// </summary>
    public override async Task<IQueryable<PHCStretchData>> WithDetailsAsync()
    {
        return (await GetQueryableAsync()).IncludeDetails();
    }
}
