// Stands in for ABP Framework (Volo.Abp), which is not served here.
namespace Volo.Abp.EntityFrameworkCore.Modeling;

public class AbpModelBuilderConfigurationOptions
{
    public string TablePrefix { get; set; }

    public string? Schema { get; set; }

    public AbpModelBuilderConfigurationOptions(string tablePrefix, string? schema)
    {
        // No null check here; ABP throws on a null prefix.
        TablePrefix = tablePrefix;
        Schema = schema;
    }
}
