/*
 * Guid-keyed repository contract for PHCStretchData that adds no members.
 */
using System;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.ZalveRel.Datas;

public interface IPHCStretchDataRepository : IRepository<PHCStretchData, Guid>
{

}
