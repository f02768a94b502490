/*
 * Checks that the open sample endpoint answers without credentials, while the authorized one
 * returns 401 with no header and with a bearer token that is a random Guid, and only answers once
 * the token is a configured user's id.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using QuaviNia.XTime.LowCode.Samples;

namespace QuaviNia.XTime.LowCode.Tests;

public class SampleTests
{
    [Fact]
    public async Task Open_call_answers_anyone_and_authorized_call_only_known_users()
    {
        await using var factory = new LowCodeHostFactory();
        var client = factory.CreateClient();

        Assert.NotNull(await client.GetFromJsonAsync<SampleDto>("api/lowCode/sample"));
        Assert.Equal(HttpStatusCode.Unauthorized, (await client.GetAsync("api/lowCode/sample/authorized")).StatusCode);

        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Guid.NewGuid().ToString());
        Assert.Equal(HttpStatusCode.Unauthorized, (await client.GetAsync("api/lowCode/sample/authorized")).StatusCode);

        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", LowCodeHostFactory.AliceId.ToString());
        Assert.NotNull(await client.GetFromJsonAsync<SampleDto>("api/lowCode/sample/authorized"));
    }
}
