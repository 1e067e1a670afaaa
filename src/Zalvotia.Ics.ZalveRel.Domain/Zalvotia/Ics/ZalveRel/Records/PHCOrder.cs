/*
 * Entity keyed by a long Id that declares no properties of its own.
 */
using Volo.Abp.Domain.Entities;

namespace Zalvotia.Ics.ZalveRel.Records;

public class PHCOrder : Entity<long>
{

}
