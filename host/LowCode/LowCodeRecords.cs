using QuaviNia.XTime.Enum;

namespace QuaviNia.XTime.LowCode.LowCode;

/// <summary>
/// 低代码记录
/// </summary>
public class LowCodeRecords
{
    /// <summary>
    /// 编号
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// 站点编号
    /// </summary>
    public Guid SiteId { get; set; }

    /// <summary>
    /// 栏目ID
    /// </summary>
    public Guid ChannelId { get; set; }

    /// <summary>
    /// 低代码ID
    /// </summary>
    public Guid LowCodeId { get; set; }

    /// <summary>
    /// 用户编号
    /// </summary>
    public Guid UserId { get; set; }

    /// <summary>
    /// 邀请人
    /// </summary>
    public Guid? InviterId { get; set; }

    /// <summary>
    /// 记录数据
    /// </summary>
    public string? Content { get; set; }

    /// <summary>
    /// 状态
    /// </summary>
    public Status Status { get; set; }

    /// <summary>
    /// 排序
    /// </summary>
    public int Sort { get; set; }

    /// <summary>
    /// 创建时间
    /// </summary>
    public DateTime CreateDate { get; set; }

    /// <summary>
    /// 是否删除
    /// </summary>
    public bool IsDeleted { get; set; }
}
