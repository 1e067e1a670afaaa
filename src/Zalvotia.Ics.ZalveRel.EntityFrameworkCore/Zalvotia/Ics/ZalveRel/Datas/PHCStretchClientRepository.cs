/*
 * Gives EF Core access to PHCStretchClient records keyed by Guid and adds a lookup by Code next to
 * the inherited repository operations.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;
using Zalvotia.Ics.ZalveRel.EntityFrameworkCore;

namespace Zalvotia.Ics.ZalveRel.Datas;

public class PHCStretchClientRepository : EfCoreRepository<IZalveRelDbContext, PHCStretchClient, Guid>, IPHCStretchClientRepository
{
    public PHCStretchClientRepository(IDbContextProvider<IZalveRelDbContext> dbContextProvider)
    : base(dbContextProvider)
    {

    }

    public override async Task<IQueryable<PHCStretchClient>> WithDetailsAsync()
    {
        return (await GetQueryableAsync()).IncludeDetails();
    }

    /// <summary>
    /// Returns the first client whose Code equals the argument, or null when none match. No
    /// ordering is applied, so if codes repeat, which matching row comes back is not fixed.
    /// </summary>
    public virtual async Task<PHCStretchClient> GetAsync(string code)
    {
        var queryable = (await GetQueryableAsync()).Where(_ => _.Code == code);
        return await AsyncExecuter.FirstOrDefaultAsync(queryable);
    }
}
