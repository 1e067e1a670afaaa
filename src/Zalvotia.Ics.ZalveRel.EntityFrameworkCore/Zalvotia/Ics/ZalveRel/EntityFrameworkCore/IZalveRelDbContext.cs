/*
 * Declares one DbSet for each of the module's six entities, so repositories can work against this
 * interface instead of the concrete context. The attribute binds it to the module's named
 * connection string.
 */
using Zalvotia.Ics.ZalveRel.Records;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Data;
using Volo.Abp.EntityFrameworkCore;
using Zalvotia.Ics.ZalveRel.Datas;

namespace Zalvotia.Ics.ZalveRel.EntityFrameworkCore;

[ConnectionStringName(ZalveRelDbProperties.ConnectionStringName)]
public interface IZalveRelDbContext : IEfCoreDbContext
{

    DbSet<PHCPile> PHCPiles { get; set; }
    DbSet<PHCOrderDetail> PHCOrderDetails { get; set; }
    DbSet<PHCOrder> PHCOrders { get; set; }
    DbSet<PHCSteamingData> PHCSteamingDatas { get; set; }
    DbSet<PHCStretchData> PHCStretchDatas { get; set; }
    DbSet<PHCStretchClient> PHCStretchClients { get; set; }
}
