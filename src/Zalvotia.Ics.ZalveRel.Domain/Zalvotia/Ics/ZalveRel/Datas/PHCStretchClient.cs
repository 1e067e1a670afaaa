/*
 * Guid-keyed client entity whose Code, empty by default, is matched by GetAsync.
 */
using System;
using Volo.Abp.Domain.Entities;

namespace Zalvotia.Ics.ZalveRel.Datas;

public class PHCStretchClient : Entity<Guid>
{
    public string Code { get; set; } = string.Empty;
}
