/*
 * Long-keyed repository contract for PHCPile that adds no members.
 */
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.ZalveRel.Records;

public interface IPHCPileRepository : IRepository<PHCPile, long>
{

}
