// Stands in for ABP Framework (Volo.Abp), which is not served here.
namespace Volo.Abp.Domain.Entities;

public abstract class Entity<TKey>
{
    public TKey Id { get; protected set; } = default!;
}
