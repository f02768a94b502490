// Stand-in for ABP's Volo.Abp.Application.Dtos.PagedResultDto<T> (package Volo.Abp.Ddd.Application.Contracts, not served here).
namespace Volo.Abp.Application.Dtos;

/// <summary>
/// One page of items and the count of all items before paging.
/// </summary>
[Serializable]
public class PagedResultDto<T>(long totalCount, IReadOnlyList<T> items)
{
    public long TotalCount { get; set; } = totalCount;

    public IReadOnlyList<T> Items { get; set; } = items;
}
