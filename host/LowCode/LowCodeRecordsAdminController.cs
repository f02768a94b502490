/*
 * Exposes the record admin service over HTTP under api/{module}/low-code-records-admin. It passes
 * each request straight to the injected service and returns that service's ResponseData unchanged.
 */
using Microsoft.AspNetCore.Mvc;
using QuaviNia.XTime.LowCode.LowCode.Admin.Dtos;
using Volo.Abp;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.LowCode.LowCode;

/// <summary>
/// 低代码记录后台接口
/// </summary>
[RemoteService(Name = LowCodeRemoteServiceConsts.RemoteServiceName)]
[Area(LowCodeRemoteServiceConsts.ModuleName)]
[ApiController]
[Route("api/" + LowCodeRemoteServiceConsts.ModuleName + "/low-code-records-admin")]
public class LowCodeRecordsAdminController(ILowCodeRecordsAdminAppService lowCodeRecordsAdminAppService)
    : ControllerBase, ILowCodeRecordsAdminAppService
{
    [HttpGet("{id}")]
    public Task<ResponseData<LowCodeRecordsDto>> GetAsync(Guid id)
    {
        return lowCodeRecordsAdminAppService.GetAsync(id);
    }

    [HttpDelete("{id}")]
    public Task<ResponseData<LowCodeRecordsDeleteResponseDto>> DeleteAsync(Guid id)
    {
        return lowCodeRecordsAdminAppService.DeleteAsync(id);
    }

    /// <summary>
    /// FromQuery is needed because ApiController binds complex parameters from the body by default,
    /// and a GET request carries no body.
    /// </summary>
    [HttpGet("page")]
    public Task<ResponseData<PagedResultDto<LowCodeRecordsPageDto>>> GetPageAsync([FromQuery] LowCodeRecordsPageRequestDto input)
    {
        return lowCodeRecordsAdminAppService.GetPageAsync(input);
    }

    /// <summary>
    /// The route id picks the record to change, and the service reads only Status from the input
    /// body.
    /// </summary>
    [HttpPut("{id}")]
    public Task<ResponseData<LowCodeRecordsUpdateResponseDto>> UpdateAsync(Guid id, LowCodeRecordsUpdateDto input)
    {
        return lowCodeRecordsAdminAppService.UpdateAsync(id, input);
    }
}
