/*
 * Guid-keyed repository for PHCStretchClient that adds GetAsync, a lookup by Code.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.ZalveRel.Datas;

public interface IPHCStretchClientRepository : IRepository<PHCStretchClient, Guid>
{
    Task<PHCStretchClient> GetAsync(string code);
}
