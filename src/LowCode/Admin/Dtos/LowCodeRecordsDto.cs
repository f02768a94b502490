using System;
using Volo.Abp.Application.Dtos;
using QuaviNia.XTime.Enum;

namespace QuaviNia.XTime.LowCode.LowCode.Admin.Dtos;

/// <summary>
/// 低代码记录详情Dto
/// </summary>
[Serializable]
public class LowCodeRecordsDto : EntityDto<System.Guid>
{
    /// <summary>
    /// 低代码ID
    /// </summary>
    public System.Guid LowCodeId { get; set; }

    /// <summary>
    /// 低代码名称
    /// </summary>
    public string? LowCodeName { get; set; }

    /// <summary>
    /// 用户编号
    /// </summary>
    public System.Guid UserId { get; set; }

    /// <summary>
    /// 用户
    /// </summary>
    public string? UserName { get; set; }

    /// <summary>
    /// 邀请人
    /// </summary>
    public System.Guid? InviterId { get; set; }

    /// <summary>
    /// 邀请人名称
    /// </summary>
    public string? InviterName { get; set; }

    /// <summary>
    /// 记录数据
    /// </summary>
    public string? Content { get; set; }

    /// <summary>
    /// 状态
    /// </summary>
    public Status Status { get; set; }

    /// <summary>
    /// 创建时间
    /// </summary>
    public DateTime CreateDate { get; set; }
}
