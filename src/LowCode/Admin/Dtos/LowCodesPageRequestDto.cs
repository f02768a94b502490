using System.ComponentModel.DataAnnotations;
using System;
using QuaviNia.XTime.Enum;
using QuaviNia.XTime.Enum.LowCode;

namespace QuaviNia.XTime.LowCode.LowCode.Admin.Dtos;

/// <summary>
/// 低代码列表分页查询Dto
/// </summary>
public class LowCodesPageRequestDto : PagingBase
{
    /// <summary>
    /// 栏目ID
    /// </summary>
    [Required(ErrorMessage = "{0}不能为空。")]
    public System.Guid ChannelId { get; set; }

    /// <summary>
    /// 状态
    /// </summary>
    public Status? Status { get; set; }

    /// <summary>
    /// 表单类型
    /// </summary>
    public LowCodeType? Type { get; set; }

    /// <summary>
    /// 系统类型
    /// </summary>
    public SystemType? SystemType { get; set; }

    /// <summary>
    /// 关键字
    /// </summary>
    public string? Keyword { get; set; }
}
