// Stand-in for ABP's Volo.Abp.Application.Dtos.EntityDto<TKey> (package Volo.Abp.Ddd.Application.Contracts, not served here).
namespace Volo.Abp.Application.Dtos;

/// <summary>
/// A DTO with an Id.
/// </summary>
[Serializable]
public abstract class EntityDto<TKey>
{
    public TKey Id { get; set; } = default!;
}
