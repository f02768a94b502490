/*
 * Serves the admin side of submitted records: it reads one record with its form's name and the
 * user and inviter names, pages a form's records, changes a record's status and marks a record
 * deleted. Every lookup by id goes through FindAsync, so a record marked deleted counts as not
 * found. A missing record comes back as a ResponseData with Success false and NotFoundMessage, not
 * as an exception.
 */
using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.LowCode.EntityFrameworkCore;
using QuaviNia.XTime.LowCode.LowCode.Admin.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Identity;

namespace QuaviNia.XTime.LowCode.LowCode;

/// <summary>
/// 低代码记录后台服务; the form's name comes from its form and the users' names from the identity module.
/// </summary>
public class LowCodeRecordsAdminAppService(LowCodeDbContext dbContext, IIdentityUserLookupAppService identityUserLookupAppService)
    : ILowCodeRecordsAdminAppService, ITransientDependency
{
    private const string NotFoundMessage = "低代码记录不存在。";

    public async Task<ResponseData<LowCodeRecordsDto>> GetAsync(Guid id)
    {
        var record = await FindAsync(id);
        if (record == null)
        {
            return new ResponseData<LowCodeRecordsDto> { Message = NotFoundMessage };
        }

        // The three name lookups run one after another, each awaited inside the initializer. A
        // null InviterId or an unknown user leaves that name null without failing the call.
        return new ResponseData<LowCodeRecordsDto>
        {
            Success = true,
            Data = new LowCodeRecordsDto
            {
                Id = record.Id,
                LowCodeId = record.LowCodeId,
                LowCodeName = await FindLowCodeNameAsync(record.LowCodeId),
                UserId = record.UserId,
                UserName = await FindUserNameAsync(record.UserId),
                InviterId = record.InviterId,
                InviterName = await FindUserNameAsync(record.InviterId),
                Content = record.Content,
                Status = record.Status,
                CreateDate = record.CreateDate
            }
        };
    }

    public async Task<ResponseData<LowCodeRecordsDeleteResponseDto>> DeleteAsync(Guid id)
    {
        var record = await FindAsync(id);
        if (record == null)
        {
            return new ResponseData<LowCodeRecordsDeleteResponseDto> { Message = NotFoundMessage, Data = new LowCodeRecordsDeleteResponseDto() };
        }

        // This is a soft delete: the row stays in the table, and IsDeleted hides it from FindAsync
        // and GetPageAsync afterwards.
        record.IsDeleted = true;
        await dbContext.SaveChangesAsync();
        return new ResponseData<LowCodeRecordsDeleteResponseDto> { Success = true, Data = new LowCodeRecordsDeleteResponseDto { Result = true } };
    }

    public async Task<ResponseData<PagedResultDto<LowCodeRecordsPageDto>>> GetPageAsync(LowCodeRecordsPageRequestDto input)
    {
        var query = dbContext.LowCodeRecords.Where(x => !x.IsDeleted && x.LowCodeId == input.LowCodeId);
        if (input.Status.HasValue)
        {
            query = query.Where(x => x.Status == input.Status);
        }

        // The count runs on the filtered query before paging, so TotalCount is the number of all
        // matches, not the size of this page.
        var totalCount = await query.CountAsync();
        // Records come newest first. PageIndex counts from 1, so PageIndex 3 with PageSize 10
        // skips 20 rows and takes rows 21 to 30.
        var records = await query
            .OrderByDescending(x => x.CreateDate)
            .Skip((input.PageIndex - 1) * input.PageSize)
            .Take(input.PageSize)
            .ToListAsync();

        // The form name is looked up once, since every record on the page belongs to
        // input.LowCodeId.
        var lowCodeName = await FindLowCodeNameAsync(input.LowCodeId);
        var items = new List<LowCodeRecordsPageDto>();
        // Each record costs up to two user lookups, awaited in turn, so a page of 10 can make 20
        // calls to the identity service.
        foreach (var record in records)
        {
            items.Add(new LowCodeRecordsPageDto
            {
                Id = record.Id,
                LowCodeId = record.LowCodeId,
                LowCodeName = lowCodeName,
                UserId = record.UserId,
                UserName = await FindUserNameAsync(record.UserId),
                InviterId = record.InviterId,
                InviterName = await FindUserNameAsync(record.InviterId),
                Status = record.Status,
                CreateDate = record.CreateDate
            });
        }

        return new ResponseData<PagedResultDto<LowCodeRecordsPageDto>>
        {
            Success = true,
            Data = new PagedResultDto<LowCodeRecordsPageDto>(totalCount, items)
        };
    }

    public async Task<ResponseData<LowCodeRecordsUpdateResponseDto>> UpdateAsync(Guid id, LowCodeRecordsUpdateDto input)
    {
        var record = await FindAsync(id);
        if (record == null)
        {
            return new ResponseData<LowCodeRecordsUpdateResponseDto> { Message = NotFoundMessage };
        }

        // Only the status can be changed here; the content, user and form stay as they were
        // submitted.
        record.Status = input.Status;
        await dbContext.SaveChangesAsync();

        return new ResponseData<LowCodeRecordsUpdateResponseDto>
        {
            Success = true,
            Data = new LowCodeRecordsUpdateResponseDto
            {
                Id = record.Id,
                LowCodeId = record.LowCodeId,
                UserId = record.UserId,
                InviterId = record.InviterId,
                Content = record.Content,
                Status = record.Status,
                CreateDate = record.CreateDate
            }
        };
    }

    private Task<LowCodeRecords?> FindAsync(Guid id)
    {
        return dbContext.LowCodeRecords.FirstOrDefaultAsync(x => x.Id == id && !x.IsDeleted);
    }

    private async Task<string?> FindLowCodeNameAsync(Guid lowCodeId)
    {
        // DbSet.FindAsync checks already loaded entities first and does not test IsDeleted, so a
        // form that is marked deleted still gives its name.
        return (await dbContext.LowCodes.FindAsync(lowCodeId))?.Name;
    }

    private async Task<string?> FindUserNameAsync(Guid? userId)
    {
        // A null id returns null without a lookup, and an id that the identity service does not
        // know also gives null.
        return userId.HasValue ? (await identityUserLookupAppService.FindByIdAsync(userId.Value))?.UserName : null;
    }
}
