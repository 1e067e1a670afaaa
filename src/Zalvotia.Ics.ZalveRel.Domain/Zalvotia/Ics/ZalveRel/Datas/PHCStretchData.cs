/*
 * Guid-keyed entity that declares no properties beyond the inherited Id.
 */
using System;
using Volo.Abp.Domain.Entities;

namespace Zalvotia.Ics.ZalveRel.Datas;

public class PHCStretchData : Entity<Guid>
{

}
