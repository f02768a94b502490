using System;
using System.ComponentModel.DataAnnotations;
using QuaviNia.XTime.Enum;

namespace QuaviNia.XTime.LowCode.LowCode.Admin.Dtos;

/// <summary>
/// Code, Type, SystemType and ChannelId are left out, so the admin cannot change them after the
/// form is created.
/// </summary>
[Serializable]
public class LowCodesUpdateDto
{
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
    /// 模板内容
    /// </summary>
    public string? Config { get; set; }

    /// <summary>
    /// 状态
    /// </summary>
    public Status Status { get; set; }

    /// <summary>
    /// 排序
    /// </summary>
    public int Sort { get; set; }
}
