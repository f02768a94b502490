using Volo.Abp.Application.Dtos;
using System;
using System.ComponentModel.DataAnnotations;
using QuaviNia.XTime.Enum;
using QuaviNia.XTime.Enum.LowCode;

namespace QuaviNia.XTime.LowCode.LowCode.Admin.Dtos;

/// <summary>
/// Returns the form's full state after an update, including the fields that the update itself
/// cannot change.
/// </summary>
[Serializable]
public class LowCodesUpdateResponseDto : EntityDto<System.Guid>
{
    /// <summary>
    /// 栏目ID
    /// </summary>
    public System.Guid ChannelId { get; set; }

    /// <summary>
    /// 名称
    /// </summary>
    [MaxLength(200)]
    public string? Name { get; set; }

    /// <summary>
    /// 缩略图
    /// </summary>
    [MaxLength(500)]
    public string? Thumb { get; set; }

    /// <summary>
    /// 简介
    /// </summary>
    [MaxLength(500)]
    public string Synopsis { get; set; } = string.Empty;

    /// <summary>
    /// 编码
    /// </summary>
    [MaxLength(50)]
    public string Code { get; set; } = string.Empty;

    /// <summary>
    /// 模板内容
    /// </summary>
    public string? Config { get; set; }

    /// <summary>
    /// 状态
    /// </summary>
    public Status Status { get; set; }

    /// <summary>
    /// 表单类型
    /// </summary>
    public LowCodeType Type { get; set; }

    /// <summary>
    /// 系统类型
    /// </summary>
    public SystemType SystemType { get; set; }

    /// <summary>
    /// 排序
    /// </summary>
    public int Sort { get; set; }
}
