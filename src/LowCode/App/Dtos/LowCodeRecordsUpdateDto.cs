using QuaviNia.XTime.Enum;
using System.ComponentModel;

namespace QuaviNia.XTime.LowCode.LowCode.App.Dtos;

/// <summary>
/// Same fields as the create shape, so an update can overwrite the owner, the form link, CreateDate
/// and IsDeleted.
/// </summary>
[Serializable]
public class LowCodeRecordsUpdateDto
{
    /// <summary>
    /// 站点编号
    /// </summary>
    [DisplayName("LowCodeRecordsSiteId")]
    public Guid SiteId { get; set; }

    /// <summary>
    /// 栏目ID
    /// </summary>
    [DisplayName("LowCodeRecordsChannelId")]
    public Guid ChannelId { get; set; }

    /// <summary>
    /// 低代码ID
    /// </summary>
    [DisplayName("LowCodeRecordsLowCodeId")]
    public Guid LowCodeId { get; set; }

    /// <summary>
    /// 用户编号
    /// </summary>
    [DisplayName("LowCodeRecordsUserId")]
    public Guid UserId { get; set; }

    /// <summary>
    /// 邀请人
    /// </summary>
    [DisplayName("LowCodeRecordsInviterId")]
    public Guid? InviterId { get; set; }

    /// <summary>
    /// 记录数据
    /// </summary>
    [DisplayName("LowCodeRecordsContent")]
    public string? Content { get; set; }

    /// <summary>
    /// 状态
    /// </summary>
    [DisplayName("LowCodeRecordsStatus")]
    public Status Status { get; set; }

    /// <summary>
    /// 排序
    /// </summary>
    [DisplayName("LowCodeRecordsSort")]
    public int Sort { get; set; }

    /// <summary>
    /// 创建时间
    /// </summary>
    [DisplayName("LowCodeRecordsCreateDate")]
    public DateTime CreateDate { get; set; }

    /// <summary>
    /// 是否删除
    /// </summary>
    [DisplayName("LowCodeRecordsIsDeleted")]
    public bool IsDeleted { get; set; }

}
