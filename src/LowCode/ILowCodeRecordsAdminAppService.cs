using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using QuaviNia.XTime.LowCode.LowCode.Admin.Dtos;

namespace QuaviNia.XTime.LowCode.LowCode;

/// <summary>
/// Admin operations on submitted records. There is no insert here. Every result is wrapped in
/// ResponseData.
/// </summary>
public interface ILowCodeRecordsAdminAppService : IApplicationService
{
    /// <summary>
    /// 获取
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    Task<ResponseData<LowCodeRecordsDto>> GetAsync(Guid id);


    /// <summary>
    /// 删除
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    Task<ResponseData<LowCodeRecordsDeleteResponseDto>> DeleteAsync(Guid id);


    /// <summary>
    /// 获取分页集合
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    Task<ResponseData<PagedResultDto<LowCodeRecordsPageDto>>> GetPageAsync(LowCodeRecordsPageRequestDto input);


    /// <summary>
    /// 修改
    /// </summary>
    /// <param name="id"></param>
    /// <param name="input"></param>
    /// <returns></returns>
    Task<ResponseData<LowCodeRecordsUpdateResponseDto>> UpdateAsync(Guid id, LowCodeRecordsUpdateDto input);
}
