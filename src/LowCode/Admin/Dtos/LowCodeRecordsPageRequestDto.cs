using System.ComponentModel.DataAnnotations;
using System;
using QuaviNia.XTime.Enum;

namespace QuaviNia.XTime.LowCode.LowCode.Admin.Dtos;

/// <summary>
/// 低代码记录分页查询Dto
/// </summary>
public class LowCodeRecordsPageRequestDto : PagingBase
{
    /// <summary>
    /// 低代码ID
    /// </summary>
    [Required(ErrorMessage = "{0}不能为空。")]
    public System.Guid LowCodeId { get; set; }

    /// <summary>
    /// 状态
    /// </summary>
    public Status? Status { get; set; }
}
