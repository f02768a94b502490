using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp;

namespace QuaviNia.XTime.LowCode.Samples;

/// <summary>
/// Sample interface: GET is open to anyone, GET authorized needs a signed-in caller.
/// </summary>
[RemoteService(Name = LowCodeRemoteServiceConsts.RemoteServiceName)]
[Area(LowCodeRemoteServiceConsts.ModuleName)]
[ApiController]
[Route("api/" + LowCodeRemoteServiceConsts.ModuleName + "/sample")]
public class SampleController(ISampleAppService sampleAppService) : ControllerBase, ISampleAppService
{
    [HttpGet]
    public Task<SampleDto> GetAsync()
    {
        return sampleAppService.GetAsync();
    }

    [HttpGet("authorized")]
    [Authorize]
    public Task<SampleDto> GetAuthorizedAsync()
    {
        return sampleAppService.GetAuthorizedAsync();
    }
}
