using QuaviNia.XTime.Enum;
using QuaviNia.XTime.Enum.LowCode;
using System.ComponentModel;

namespace QuaviNia.XTime.LowCode.LowCode.App.Dtos;

/// <summary>
/// Update carries every create field, so clients must send the full state. A field that is left out
/// resets to its default.
/// </summary>
[Serializable]
public class LowCodesUpdateDto
{
    /// <summary>
    /// 站点编号
    /// </summary>
    [DisplayName("LowCodesSiteId")]
    public Guid SiteId { get; set; }

    /// <summary>
    /// 栏目ID
    /// </summary>
    [DisplayName("LowCodesChannelId")]
    public Guid ChannelId { get; set; }

    /// <summary>
    /// 名称
    /// </summary>
    [DisplayName("LowCodesName")]
    public string? Name { get; set; }

    /// <summary>
    /// 缩略图
    /// </summary>
    [DisplayName("LowCodesThumb")]
    public string? Thumb { get; set; }

    /// <summary>
    /// 简介
    /// </summary>
    [DisplayName("LowCodesSynopsis")]
    public string? Synopsis { get; set; }

    /// <summary>
    /// 编码
    /// </summary>
    [DisplayName("LowCodesCode")]
    public string? Code { get; set; }

    /// <summary>
    /// 模板内容
    /// </summary>
    [DisplayName("LowCodesConfig")]
    public string? Config { get; set; }

    /// <summary>
    /// 状态
    /// </summary>
    [DisplayName("LowCodesStatus")]
    public Status Status { get; set; }

    /// <summary>
    /// 表单类型
    /// </summary>
    [DisplayName("LowCodesType")]
    public LowCodeType Type { get; set; }

    /// <summary>
    /// 系统类型
    /// </summary>
    [DisplayName("LowCodesSystemType")]
    public SystemType SystemType { get; set; }

    /// <summary>
    /// 排序
    /// </summary>
    [DisplayName("LowCodesSort")]
    public int Sort { get; set; }

    /// <summary>
    /// 创建时间
    /// </summary>
    [DisplayName("LowCodesCreateDate")]
    public DateTime CreateDate { get; set; }

    /// <summary>
    /// 是否删除
    /// </summary>
    [DisplayName("LowCodesIsDeleted")]
    public bool IsDeleted { get; set; }

}
