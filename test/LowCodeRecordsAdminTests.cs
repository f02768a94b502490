/*
 * Checks the admin API for form records over HTTP, with a fresh host per test. Forms are created
 * through the forms endpoint, while records are written straight into the database context, so
 * each can carry a chosen user, inviter, status and creation day. The tests then read single
 * records and pages through the records endpoint, change status with PUT and delete with DELETE,
 * reading each reply wrapped in ResponseData.
 */
using System.Net.Http.Json;
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.Enum;
using QuaviNia.XTime.LowCode.EntityFrameworkCore;
using QuaviNia.XTime.LowCode.LowCode;
using QuaviNia.XTime.LowCode.LowCode.Admin.Dtos;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.LowCode.Tests;

public class LowCodeRecordsAdminTests
{
    private const string Url = "api/lowCode/low-code-records-admin";

    [Fact]
    public async Task Get_and_page_carry_form_and_user_names()
    {
        await using var factory = new LowCodeHostFactory();
        var client = factory.CreateClient();
        var lowCodeId = await InsertFormAsync(client);
        var invited = await InsertRecordAsync(factory, lowCodeId, LowCodeHostFactory.AliceId, LowCodeHostFactory.BobId, Status.Enabled, 1);
        await InsertRecordAsync(factory, lowCodeId, LowCodeHostFactory.BobId, null, Status.Enabled, 2);
        // The inviter here is a fresh Guid that no configured user has, so the reply below is
        // expected to give a null inviter name while still naming the user.
        var unknownInviter = await InsertRecordAsync(factory, lowCodeId, LowCodeHostFactory.AliceId, Guid.NewGuid(), Status.Disabled, 3);

        var record = (await client.GetFromJsonAsync<ResponseData<LowCodeRecordsDto>>($"{Url}/{invited}"))!.Data!;
        Assert.Equal(("Signup", "alice", "bob", "content"), (record.LowCodeName, record.UserName, record.InviterName, record.Content));
        record = (await client.GetFromJsonAsync<ResponseData<LowCodeRecordsDto>>($"{Url}/{unknownInviter}"))!.Data!;
        Assert.Equal(("alice", null), (record.UserName, record.InviterName));

        // status=1 is expected to match only the two Enabled records; the Disabled one inserted on
        // day 3 is left out of both the total and the items.
        var page = (await client.GetFromJsonAsync<ResponseData<PagedResultDto<LowCodeRecordsPageDto>>>($"{Url}/page?lowCodeId={lowCodeId}&status=1"))!.Data!;
        Assert.Equal(2, page.TotalCount);
        // The day-2 record comes before the day-1 one, so newest is expected first; its null
        // inviter interpolates as empty, giving "Signup/bob/".
        Assert.Equal(new[] { "Signup/bob/", "Signup/alice/bob" }, page.Items.Select(x => $"{x.LowCodeName}/{x.UserName}/{x.InviterName}"));
    }

    [Fact]
    public async Task Update_changes_only_status_and_delete_hides_record()
    {
        await using var factory = new LowCodeHostFactory();
        var client = factory.CreateClient();
        var id = await InsertRecordAsync(factory, await InsertFormAsync(client), LowCodeHostFactory.AliceId, LowCodeHostFactory.BobId, Status.Enabled, 1);

        // The body sets only Status, so the reply must still hold the content, user and inviter
        // written at insert, showing that the other fields stay unchanged.
        var response = await client.PutAsJsonAsync($"{Url}/{id}", new LowCodeRecordsUpdateDto { Status = Status.Disabled });
        var updated = (await response.Content.ReadFromJsonAsync<ResponseData<LowCodeRecordsUpdateResponseDto>>())!.Data!;
        Assert.Equal((Status.Disabled, "content", LowCodeHostFactory.AliceId, LowCodeHostFactory.BobId), (updated.Status, updated.Content, updated.UserId, updated.InviterId));

        // The first delete reports true; the second reports false because the record is already
        // gone, and a later GET then answers with Success false.
        Assert.True(await DeleteAsync(client, id));
        Assert.False(await DeleteAsync(client, id));
        Assert.False((await client.GetFromJsonAsync<ResponseData<LowCodeRecordsDto>>($"{Url}/{id}"))!.Success);
    }

    private static async Task<Guid> InsertFormAsync(HttpClient client)
    {
        var response = await client.PostAsJsonAsync("api/lowCode/low-codes-admin", new LowCodesCreateDto { ChannelId = Guid.NewGuid(), Name = "Signup" });
        return (await response.Content.ReadFromJsonAsync<ResponseData<LowCodesCreateResponseDto>>())!.Data!.Id;
    }

    private static async Task<Guid> InsertRecordAsync(LowCodeHostFactory factory, Guid lowCodeId, Guid userId, Guid? inviterId, Status status, int day)
    {
        // The DbContext is taken from a scope of its own, and disposing the scope at the end of
        // the method disposes it too.
        using var scope = factory.Services.CreateScope();
        var dbContext = scope.ServiceProvider.GetRequiredService<LowCodeDbContext>();
        // CreateDate is built from the day argument, which sets the order the page test expects.
        var record = new LowCodeRecords
        {
            Id = Guid.NewGuid(), LowCodeId = lowCodeId, UserId = userId, InviterId = inviterId,
            Content = "content", Status = status, CreateDate = new DateTime(2026, 12, day)
        };
        dbContext.LowCodeRecords.Add(record);
        await dbContext.SaveChangesAsync();
        return record.Id;
    }

    private static async Task<bool> DeleteAsync(HttpClient client, Guid id)
    {
        var response = await client.DeleteAsync($"{Url}/{id}");
        // Returns the Result flag from the reply body, not the HTTP status code.
        return (await response.Content.ReadFromJsonAsync<ResponseData<LowCodeRecordsDeleteResponseDto>>())!.Data!.Result;
    }
}
