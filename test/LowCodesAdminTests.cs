/*
 * Exercises the admin API for forms: create, read, update, delete, paging with filters, and input
 * validation. Each test starts its own host, so its database holds only the forms it inserts.
 * Every page query filters by the one ChannelId shared by the class, which is how a form under
 * another channel is kept out of the counts.
 */
using System.Net;
using System.Net.Http.Json;
using QuaviNia.XTime.Enum;
using QuaviNia.XTime.Enum.LowCode;
using QuaviNia.XTime.LowCode.LowCode.Admin.Dtos;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.LowCode.Tests;

public class LowCodesAdminTests
{
    private const string Url = "api/lowCode/low-codes-admin";
    /// <summary>
    /// Made once for the class and reused by every test; the tests still share no rows, since each
    /// has its own database.
    /// </summary>
    private static readonly Guid ChannelId = Guid.NewGuid();

    [Fact]
    public async Task Form_life_keeps_fixed_fields_and_delete_hides_it()
    {
        await using var factory = new LowCodeHostFactory();
        var client = factory.CreateClient();
        var id = await InsertAsync(client, new LowCodesCreateDto
        {
            ChannelId = ChannelId, Name = "Signup", Code = "signup", Config = "{}",
            Status = Status.Enabled, Type = LowCodeType.Survey, SystemType = SystemType.App, Sort = 3
        });

        var got = await client.GetFromJsonAsync<ResponseData<LowCodesDto>>($"{Url}/{id}");
        Assert.Equal(("Signup", "signup", LowCodeType.Survey), (got!.Data!.Name, got.Data.Code, got.Data.Type));

        // The update body carries no Code, Type, SystemType or ChannelId; the next two asserts
        // check that the sent fields took effect and that those fixed ones kept their created
        // values.
        var response = await client.PutAsJsonAsync($"{Url}/{id}", new LowCodesUpdateDto { Name = "Join", Synopsis = "s", Config = "[]", Status = Status.Disabled, Sort = 5 });
        var updated = (await response.Content.ReadFromJsonAsync<ResponseData<LowCodesUpdateResponseDto>>())!.Data!;
        Assert.Equal(("Join", "s", Status.Disabled, 5, "[]"), (updated.Name, updated.Synopsis, updated.Status, updated.Sort, updated.Config));
        Assert.Equal(("signup", LowCodeType.Survey, SystemType.App, ChannelId), (updated.Code, updated.Type, updated.SystemType, updated.ChannelId));

        Assert.True((await DeleteAsync(client, id)).Data!.Result);
        // A second delete of the same form reports false rather than true.
        Assert.False((await DeleteAsync(client, id)).Data!.Result);
        got = await client.GetFromJsonAsync<ResponseData<LowCodesDto>>($"{Url}/{id}");
        Assert.False(got!.Success);
        Assert.NotNull(got.Message);
        // Updating a deleted form is also expected to answer with Success false.
        var put = await client.PutAsJsonAsync($"{Url}/{id}", new LowCodesUpdateDto { Name = "Again" });
        Assert.False((await put.Content.ReadFromJsonAsync<ResponseData<LowCodesUpdateResponseDto>>())!.Success);
    }

    [Fact]
    public async Task Page_filters_orders_by_sort_and_pages()
    {
        await using var factory = new LowCodeHostFactory();
        var client = factory.CreateClient();
        await InsertAsync(client, new LowCodesCreateDto { ChannelId = ChannelId, Name = "Alpha", Status = Status.Enabled, Type = LowCodeType.Form, SystemType = SystemType.Admin, Sort = 3 });
        await InsertAsync(client, new LowCodesCreateDto { ChannelId = ChannelId, Name = "Beta", Status = Status.Enabled, Type = LowCodeType.Survey, SystemType = SystemType.App, Sort = 1 });
        await InsertAsync(client, new LowCodesCreateDto { ChannelId = ChannelId, Name = "Alphabet", Status = Status.Disabled, Type = LowCodeType.Form, SystemType = SystemType.App, Sort = 2 });
        // "Gone" is created and then deleted, and "Elsewhere" sits under another channel; neither
        // appears in any page below.
        await DeleteAsync(client, await InsertAsync(client, new LowCodesCreateDto { ChannelId = ChannelId, Name = "Gone", Sort = 0 }));
        await InsertAsync(client, new LowCodesCreateDto { ChannelId = Guid.NewGuid(), Name = "Elsewhere" });

        // With no filter the items come in ascending Sort: Beta 1, Alphabet 2, Alpha 3.
        Assert.Equal((3, "Beta,Alphabet,Alpha"), await PageAsync(client, ""));
        // pageIndex=2 with pageSize=2 skips Beta and Alphabet and leaves Alpha, so paging starts
        // at 1; TotalCount still counts all 3 matches.
        Assert.Equal((3, "Alpha"), await PageAsync(client, "&pageIndex=2&pageSize=2"));
        // status=0 matches only the Disabled form, type=1 only the Survey form and systemType=0
        // only the Admin form.
        Assert.Equal((1, "Alphabet"), await PageAsync(client, "&status=0"));
        Assert.Equal((1, "Beta"), await PageAsync(client, "&type=1"));
        Assert.Equal((1, "Alpha"), await PageAsync(client, "&systemType=0"));
        // keyword=Alpha matches both Alpha and Alphabet, so the keyword finds part of a name.
        Assert.Equal((2, "Alphabet,Alpha"), await PageAsync(client, "&keyword=Alpha"));
    }

    [Fact]
    public async Task Name_over_200_characters_gets_400_and_stores_nothing()
    {
        await using var factory = new LowCodeHostFactory();
        var client = factory.CreateClient();

        // 201 characters is one over the 200 limit named in the test.
        var response = await client.PostAsJsonAsync(Url, new LowCodesCreateDto { ChannelId = ChannelId, Name = new string('n', 201) });

        Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
        // Item1 is the total count; zero shows that the rejected form was not saved.
        Assert.Equal(0, (await PageAsync(client, "")).Item1);
    }

    private static async Task<Guid> InsertAsync(HttpClient client, LowCodesCreateDto input)
    {
        var response = await client.PostAsJsonAsync(Url, input);
        return (await response.Content.ReadFromJsonAsync<ResponseData<LowCodesCreateResponseDto>>())!.Data!.Id;
    }

    private static async Task<ResponseData<LowCodesDeleteResponseDto>> DeleteAsync(HttpClient client, Guid id)
    {
        var response = await client.DeleteAsync($"{Url}/{id}");
        return (await response.Content.ReadFromJsonAsync<ResponseData<LowCodesDeleteResponseDto>>())!;
    }

    private static async Task<(long, string)> PageAsync(HttpClient client, string query)
    {
        // channelId is always sent, so any extra query passed in must begin with "&".
        var page = (await client.GetFromJsonAsync<ResponseData<PagedResultDto<LowCodesPageDto>>>($"{Url}/page?channelId={ChannelId}{query}"))!.Data!;
        return (page.TotalCount, string.Join(",", page.Items.Select(x => x.Name)));
    }
}
