// Stands in for ABP Framework (Volo.Abp), which is not served here.
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Volo.Abp.EntityFrameworkCore.Modeling;

public static class AbpEntityTypeBuilderExtensions
{
    /// <summary>
    /// Does nothing here; ABP maps its base-class properties.
    /// </summary>
    public static void ConfigureByConvention(this EntityTypeBuilder builder)
    {

    }
}
