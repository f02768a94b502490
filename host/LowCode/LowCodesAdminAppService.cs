/*
 * Keeps the forms themselves: it creates, reads, edits, soft-deletes and pages LowCodes rows in
 * LowCodeDbContext. Every lookup by id goes through FindAsync, which skips rows marked deleted, so
 * GetAsync, UpdateAsync and DeleteAsync all treat those rows as missing. Each writing call saves
 * its own change with one SaveChangesAsync and answers with a ResponseData: Success true with the
 * data, or Success false with NotFoundMessage when the id is not found.
 */
using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.LowCode.EntityFrameworkCore;
using QuaviNia.XTime.LowCode.LowCode.Admin.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;

namespace QuaviNia.XTime.LowCode.LowCode;

/// <summary>
/// 低代码后台服务
/// </summary>
public class LowCodesAdminAppService(LowCodeDbContext dbContext) : ILowCodesAdminAppService, ITransientDependency
{
    private const string NotFoundMessage = "低代码不存在。";

    public async Task<ResponseData<LowCodesDto>> GetAsync(Guid id)
    {
        var lowCode = await FindAsync(id);
        if (lowCode == null)
        {
            return new ResponseData<LowCodesDto> { Message = NotFoundMessage };
        }

        return new ResponseData<LowCodesDto>
        {
            Success = true,
            Data = new LowCodesDto
            {
                Id = lowCode.Id,
                Name = lowCode.Name,
                Thumb = lowCode.Thumb,
                Synopsis = lowCode.Synopsis,
                Code = lowCode.Code,
                Config = lowCode.Config,
                Status = lowCode.Status,
                Type = lowCode.Type,
                SystemType = lowCode.SystemType,
                Sort = lowCode.Sort
            }
        };
    }

    public async Task<ResponseData<LowCodesCreateResponseDto>> InsertAsync(LowCodesCreateDto input)
    {
        // The id is made here rather than by the database, and CreateDate takes the server's local
        // time.
        var lowCode = new LowCodes
        {
            Id = Guid.NewGuid(),
            ChannelId = input.ChannelId,
            Name = input.Name,
            Thumb = input.Thumb,
            Synopsis = input.Synopsis,
            Code = input.Code,
            Config = input.Config,
            Status = input.Status,
            Type = input.Type,
            SystemType = input.SystemType,
            Sort = input.Sort,
            CreateDate = DateTime.Now
        };
        // Add only starts tracking the new row; nothing is written to the database until
        // SaveChangesAsync runs.
        dbContext.LowCodes.Add(lowCode);
        await dbContext.SaveChangesAsync();

        // Synopsis and Code are copied from input, which holds the same values the entity was
        // given.
        return new ResponseData<LowCodesCreateResponseDto>
        {
            Success = true,
            Data = new LowCodesCreateResponseDto
            {
                Id = lowCode.Id,
                ChannelId = lowCode.ChannelId,
                Name = lowCode.Name,
                Thumb = lowCode.Thumb,
                Synopsis = input.Synopsis,
                Code = input.Code,
                Config = lowCode.Config,
                Status = lowCode.Status,
                Type = lowCode.Type,
                SystemType = lowCode.SystemType,
                Sort = lowCode.Sort
            }
        };
    }

    public async Task<ResponseData<LowCodesUpdateResponseDto>> UpdateAsync(Guid id, LowCodesUpdateDto input)
    {
        var lowCode = await FindAsync(id);
        if (lowCode == null)
        {
            return new ResponseData<LowCodesUpdateResponseDto> { Message = NotFoundMessage };
        }

        // Code, Type, SystemType and ChannelId stay as they were created; only these six fields
        // can be edited.
        lowCode.Name = input.Name;
        lowCode.Thumb = input.Thumb;
        lowCode.Synopsis = input.Synopsis;
        lowCode.Config = input.Config;
        lowCode.Status = input.Status;
        lowCode.Sort = input.Sort;
        // The row is tracked since FindAsync loaded it, so SaveChangesAsync writes the edited
        // columns without an explicit Update call.
        await dbContext.SaveChangesAsync();

        // A form created without a code is returned here with an empty string instead of null.
        return new ResponseData<LowCodesUpdateResponseDto>
        {
            Success = true,
            Data = new LowCodesUpdateResponseDto
            {
                Id = lowCode.Id,
                ChannelId = lowCode.ChannelId,
                Name = lowCode.Name,
                Thumb = lowCode.Thumb,
                Synopsis = input.Synopsis,
                Code = lowCode.Code ?? string.Empty,
                Config = lowCode.Config,
                Status = lowCode.Status,
                Type = lowCode.Type,
                SystemType = lowCode.SystemType,
                Sort = lowCode.Sort
            }
        };
    }

    public async Task<ResponseData<LowCodesDeleteResponseDto>> DeleteAsync(Guid id)
    {
        var lowCode = await FindAsync(id);
        if (lowCode == null)
        {
            // Data here is an empty delete result rather than null, unlike the not-found answers
            // of GetAsync and UpdateAsync.
            return new ResponseData<LowCodesDeleteResponseDto> { Message = NotFoundMessage, Data = new LowCodesDeleteResponseDto() };
        }

        // This is a soft delete: the row remains, but FindAsync and GetPageAsync no longer return
        // it.
        lowCode.IsDeleted = true;
        await dbContext.SaveChangesAsync();
        return new ResponseData<LowCodesDeleteResponseDto> { Success = true, Data = new LowCodesDeleteResponseDto { Result = true } };
    }

    public async Task<ResponseData<PagedResultDto<LowCodesPageDto>>> GetPageAsync(LowCodesPageRequestDto input)
    {
        // Channel and IsDeleted always filter the rows. Each of the other four conditions applies
        // only when the caller sends it, and all the conditions that apply must hold together.
        var query = dbContext.LowCodes.Where(x => !x.IsDeleted && x.ChannelId == input.ChannelId);
        if (input.Status.HasValue)
        {
            query = query.Where(x => x.Status == input.Status);
        }
        if (input.Type.HasValue)
        {
            query = query.Where(x => x.Type == input.Type);
        }
        if (input.SystemType.HasValue)
        {
            query = query.Where(x => x.SystemType == input.SystemType);
        }
        // Keyword matches any part of the name, and an empty keyword counts the same as none.
        if (!string.IsNullOrEmpty(input.Keyword))
        {
            query = query.Where(x => x.Name!.Contains(input.Keyword));
        }

        // TotalCount counts every match before paging.
        var totalCount = await query.CountAsync();
        // Rows are ordered by Sort ascending, so PageIndex 2 with PageSize 10 takes rows 11 to 20.
        // Select projects inside the query, so only the listed columns are read and Config is
        // never loaded.
        var items = await query
            .OrderBy(x => x.Sort)
            .Skip((input.PageIndex - 1) * input.PageSize)
            .Take(input.PageSize)
            .Select(x => new LowCodesPageDto
            {
                Id = x.Id,
                Name = x.Name,
                Thumb = x.Thumb,
                Synopsis = x.Synopsis,
                Code = x.Code,
                Status = x.Status,
                Type = x.Type,
                SystemType = x.SystemType,
                Sort = x.Sort
            })
            .ToListAsync();

        return new ResponseData<PagedResultDto<LowCodesPageDto>>
        {
            Success = true,
            Data = new PagedResultDto<LowCodesPageDto>(totalCount, items)
        };
    }

    private Task<LowCodes?> FindAsync(Guid id)
    {
        return dbContext.LowCodes.FirstOrDefaultAsync(x => x.Id == id && !x.IsDeleted);
    }
}
