using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.LowCode.LowCode;

namespace QuaviNia.XTime.LowCode.EntityFrameworkCore;

/// <summary>
/// 低代码数据库上下文
/// </summary>
public class LowCodeDbContext(DbContextOptions<LowCodeDbContext> options) : DbContext(options)
{
    /// <summary>
    /// 低代码
    /// </summary>
    public DbSet<LowCodes> LowCodes => Set<LowCodes>();

    /// <summary>
    /// 低代码记录
    /// </summary>
    public DbSet<LowCodeRecords> LowCodeRecords => Set<LowCodeRecords>();
}
