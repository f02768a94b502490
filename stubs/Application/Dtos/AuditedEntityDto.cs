// Stand-in for ABP's Volo.Abp.Application.Dtos.AuditedEntityDto<TKey> (package Volo.Abp.Ddd.Application.Contracts, not served here).
namespace Volo.Abp.Application.Dtos;

/// <summary>
/// A DTO of an audited entity; nothing here reads its audit fields, so it adds none.
/// </summary>
[Serializable]
public abstract class AuditedEntityDto<TKey> : EntityDto<TKey>
{
}
