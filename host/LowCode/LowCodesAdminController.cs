/*
 * Maps the form admin service onto HTTP under api/{module}/low-codes-admin. GET, PUT and DELETE
 * take a route id, POST creates a form and GET page lists forms. Each action forwards to the
 * injected service and returns its ResponseData as it is.
 */
using Microsoft.AspNetCore.Mvc;
using QuaviNia.XTime.LowCode.LowCode.Admin.Dtos;
using Volo.Abp;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.LowCode.LowCode;

/// <summary>
/// 低代码后台接口
/// </summary>
[RemoteService(Name = LowCodeRemoteServiceConsts.RemoteServiceName)]
[Area(LowCodeRemoteServiceConsts.ModuleName)]
[ApiController]
[Route("api/" + LowCodeRemoteServiceConsts.ModuleName + "/low-codes-admin")]
public class LowCodesAdminController(ILowCodesAdminAppService lowCodesAdminAppService) : ControllerBase, ILowCodesAdminAppService
{
    [HttpGet("{id}")]
    public Task<ResponseData<LowCodesDto>> GetAsync(Guid id)
    {
        return lowCodesAdminAppService.GetAsync(id);
    }

    /// <summary>
    /// The create body binds from JSON through ApiController's inference, and the server assigns
    /// the new id.
    /// </summary>
    [HttpPost]
    public Task<ResponseData<LowCodesCreateResponseDto>> InsertAsync(LowCodesCreateDto input)
    {
        return lowCodesAdminAppService.InsertAsync(input);
    }

    [HttpPut("{id}")]
    public Task<ResponseData<LowCodesUpdateResponseDto>> UpdateAsync(Guid id, LowCodesUpdateDto input)
    {
        return lowCodesAdminAppService.UpdateAsync(id, input);
    }

    [HttpDelete("{id}")]
    public Task<ResponseData<LowCodesDeleteResponseDto>> DeleteAsync(Guid id)
    {
        return lowCodesAdminAppService.DeleteAsync(id);
    }

    /// <summary>
    /// FromQuery binds the filters and paging values from the query string, since ApiController
    /// would otherwise expect a body on a GET request.
    /// </summary>
    [HttpGet("page")]
    public Task<ResponseData<PagedResultDto<LowCodesPageDto>>> GetPageAsync([FromQuery] LowCodesPageRequestDto input)
    {
        return lowCodesAdminAppService.GetPageAsync(input);
    }
}
