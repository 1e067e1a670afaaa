/*
 * Long-keyed repository contract for PHCOrderDetail that adds no members.
 */
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.ZalveRel.Records;

public interface IPHCOrderDetailRepository : IRepository<PHCOrderDetail, long>
{

}
