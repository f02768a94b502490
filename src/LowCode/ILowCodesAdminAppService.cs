using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using QuaviNia.XTime.LowCode.LowCode.Admin.Dtos;

namespace QuaviNia.XTime.LowCode.LowCode;

/// <summary>
/// Admin operations on forms. Paging needs a ChannelId, and UpdateAsync takes the id apart from the
/// body.
/// </summary>
public interface ILowCodesAdminAppService : IApplicationService
{
    /// <summary>
    /// 获取
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    Task<ResponseData<LowCodesDto>> GetAsync(Guid id);


    /// <summary>
    /// 新增
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    Task<ResponseData<LowCodesCreateResponseDto>> InsertAsync(LowCodesCreateDto input);


    /// <summary>
    /// 修改
    /// </summary>
    /// <param name="id"></param>
    /// <param name="input"></param>
    /// <returns></returns>
    Task<ResponseData<LowCodesUpdateResponseDto>> UpdateAsync(Guid id, LowCodesUpdateDto input);


    /// <summary>
    /// 删除
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    Task<ResponseData<LowCodesDeleteResponseDto>> DeleteAsync(Guid id);


    /// <summary>
    /// 获取分页集合
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    Task<ResponseData<PagedResultDto<LowCodesPageDto>>> GetPageAsync(LowCodesPageRequestDto input);
}
