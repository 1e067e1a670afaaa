/*
 * Implements the module's DbContext interface on the ABP base context, holding one DbSet per
 * entity and applying the module's table mapping when EF Core builds the model.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Data;
using Volo.Abp.EntityFrameworkCore;
using Zalvotia.Ics.ZalveRel.Records;
using Zalvotia.Ics.ZalveRel.Datas;

namespace Zalvotia.Ics.ZalveRel.EntityFrameworkCore;

[ConnectionStringName(ZalveRelDbProperties.ConnectionStringName)]
public class ZalveRelDbContext : AbpDbContext<ZalveRelDbContext>, IZalveRelDbContext
{

    public DbSet<PHCPile> PHCPiles { get; set; }
    public DbSet<PHCOrderDetail> PHCOrderDetails { get; set; }
    public DbSet<PHCOrder> PHCOrders { get; set; }
    public DbSet<PHCSteamingData> PHCSteamingDatas { get; set; }
    public DbSet<PHCStretchData> PHCStretchDatas { get; set; }
    public DbSet<PHCStretchClient> PHCStretchClients { get; set; }

    public ZalveRelDbContext(DbContextOptions<ZalveRelDbContext> options)
        : base(options)
    {

    }

    protected override void OnModelCreating(ModelBuilder builder)
    {
        // The base call runs first and ConfigureZalveRel second. Because ConfigureZalveRel gets no
        // options callback here, the default prefix and schema from ZalveRelDbProperties apply.
        base.OnModelCreating(builder);

        builder.ConfigureZalveRel();
    }
}
