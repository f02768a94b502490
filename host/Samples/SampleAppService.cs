using Volo.Abp.DependencyInjection;

namespace QuaviNia.XTime.LowCode.Samples;

/// <summary>
/// Sample service; its controller lets only signed-in callers reach GetAuthorizedAsync.
/// </summary>
public class SampleAppService : ISampleAppService, ITransientDependency
{
    public Task<SampleDto> GetAsync()
    {
        return Task.FromResult(new SampleDto { Value = 42 });
    }

    public Task<SampleDto> GetAuthorizedAsync()
    {
        return Task.FromResult(new SampleDto { Value = 42 });
    }
}
