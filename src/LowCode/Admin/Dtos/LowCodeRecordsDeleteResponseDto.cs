namespace QuaviNia.XTime.LowCode.LowCode.Admin.Dtos;

/// <summary>
/// 删除低代码记录Dto
/// </summary>
public class LowCodeRecordsDeleteResponseDto
{
    /// <summary>
    /// 是否成功
    /// </summary>
    public bool Result { get; set; }
}
