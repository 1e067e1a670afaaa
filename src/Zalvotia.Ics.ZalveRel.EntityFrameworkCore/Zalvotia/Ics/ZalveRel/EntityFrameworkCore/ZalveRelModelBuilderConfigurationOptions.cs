/*
 * Carries the table prefix and schema that ConfigureZalveRel reads, with a nullable schema, and
 * hands both to the ABP base options class.
 */
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Zalvotia.Ics.ZalveRel.EntityFrameworkCore;

public class ZalveRelModelBuilderConfigurationOptions : AbpModelBuilderConfigurationOptions
{
    public ZalveRelModelBuilderConfigurationOptions(
        string tablePrefix = "",
        string? schema = null)
        : base(
            tablePrefix,
            schema)
    {

    }
}
