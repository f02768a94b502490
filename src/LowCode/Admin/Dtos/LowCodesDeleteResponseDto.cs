namespace QuaviNia.XTime.LowCode.LowCode.Admin.Dtos;

/// <summary>
/// 删除低代码列表Dto
/// </summary>
public class LowCodesDeleteResponseDto
{
    /// <summary>
    /// 是否成功
    /// </summary>
    public bool Result { get; set; }
}
