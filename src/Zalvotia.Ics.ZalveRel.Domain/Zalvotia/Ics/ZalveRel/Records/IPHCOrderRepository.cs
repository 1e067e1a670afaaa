/*
 * Long-keyed repository contract for PHCOrder that adds no members.
 */
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.ZalveRel.Records;

public interface IPHCOrderRepository : IRepository<PHCOrder, long>
{

}
