using QuaviNia.XTime.Enum;
using QuaviNia.XTime.Enum.LowCode;

namespace QuaviNia.XTime.LowCode.LowCode;

/// <summary>
/// 低代码
/// </summary>
public class LowCodes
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

    /// <summary>
    /// 创建时间
    /// </summary>
    public DateTime CreateDate { get; set; }

    /// <summary>
    /// 是否删除
    /// </summary>
    public bool IsDeleted { get; set; }
}
