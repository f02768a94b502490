using System;
using Volo.Abp.Application.Dtos;
using QuaviNia.XTime.Enum;
using QuaviNia.XTime.Enum.LowCode;

namespace QuaviNia.XTime.LowCode.LowCode.Admin.Dtos;

/// <summary>
/// 低代码列表分页Dto
/// </summary>
[Serializable]
public class LowCodesPageDto : EntityDto<System.Guid>
{
    /// <summary>
    /// 名称
    /// </summary>
    public string? Name { get; set; }

    /// <summary>
    /// 缩略图
    /// </summary>
    public string? Thumb { get; set; }

    /// <summary>
    /// 简介
    /// </summary>
    public string? Synopsis { get; set; }

    /// <summary>
    /// 编码
    /// </summary>
    public string? Code { get; set; }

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
