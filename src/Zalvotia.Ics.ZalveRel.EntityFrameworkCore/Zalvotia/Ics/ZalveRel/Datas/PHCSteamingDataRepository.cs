/*
 * Gives EF Core access to PHCSteamingData rows keyed by Guid through the module's DbContext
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

public class PHCSteamingDataRepository : EfCoreRepository<IZalveRelDbContext, PHCSteamingData, Guid>, IPHCSteamingDataRepository
{
    public PHCSteamingDataRepository(IDbContextProvider<IZalveRelDbContext> dbContextProvider)
        : base(dbContextProvider)
    {

    }

    /// <summary>
    /// The base queryable is passed through IncludeDetails, which adds no joins, so detailed and
    /// plain queries return the same shape.
    /// </summary>
    public override async Task<IQueryable<PHCSteamingData>> WithDetailsAsync()
    {
        return (await GetQueryableAsync()).IncludeDetails();
    }
}
