/*
 * Input for an admin record update: only the record's Status changes.
 */
using System;
using QuaviNia.XTime.Enum;

namespace QuaviNia.XTime.LowCode.LowCode.Admin.Dtos;

[Serializable]
public class LowCodeRecordsUpdateDto
{
    /// <summary>
    /// 状态
    /// </summary>
    public Status Status { get; set; }
}
