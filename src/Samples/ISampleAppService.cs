/*
 * Sample application service contract whose two calls each return a SampleDto.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace QuaviNia.XTime.LowCode.Samples;

public interface ISampleAppService : IApplicationService
{
    Task<SampleDto> GetAsync();

    Task<SampleDto> GetAuthorizedAsync();
}
