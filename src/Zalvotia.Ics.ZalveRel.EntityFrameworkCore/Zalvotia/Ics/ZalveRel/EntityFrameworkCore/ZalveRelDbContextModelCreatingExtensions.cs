/*
 * Maps each of the module's six entities to a table under a configurable schema, named by the
 * prefix plus a fixed plural name. It then applies ABP's conventional property setup to each
 * entity.
 */
using Zalvotia.Ics.ZalveRel.Records;
using Microsoft.EntityFrameworkCore;
using Volo.Abp;
using Volo.Abp.EntityFrameworkCore.Modeling;
using System;
using Zalvotia.Ics.ZalveRel.Datas;

namespace Zalvotia.Ics.ZalveRel.EntityFrameworkCore;

public static class ZalveRelDbContextModelCreatingExtensions
{
    public static void ConfigureZalveRel(
        this ModelBuilder builder,
        Action<ZalveRelModelBuilderConfigurationOptions>? optionsAction = null)
    {
        // A null builder throws an ArgumentNullException here, before any options are built.
        Check.NotNull(builder, nameof(builder));

        // Defaults come from ZalveRelDbProperties. The optional callback runs before any entity is
        // mapped, so it can change the prefix or schema for all six tables at once.
        var options = new ZalveRelModelBuilderConfigurationOptions(
            ZalveRelDbProperties.DbTablePrefix,
            ZalveRelDbProperties.DbSchema
        );

        optionsAction?.Invoke(options);

        builder.Entity<PHCPile>(b =>
        {
            // The table name is plain concatenation: for example, a prefix of Zr gives ZrPHCPiles
            // in the configured schema.
            b.ToTable(options.TablePrefix + "PHCPiles", options.Schema);

            // Each entity block repeats this call, so a new entity needs both its own ToTable and
            // ConfigureByConvention.
            b.ConfigureByConvention();
        });

        builder.Entity<PHCOrderDetail>(b =>
        {
            b.ToTable(options.TablePrefix + "PHCOrderDetails", options.Schema);

            b.ConfigureByConvention();
        });

        builder.Entity<PHCOrder>(b =>
        {
            b.ToTable(options.TablePrefix + "PHCOrders", options.Schema);

            b.ConfigureByConvention();
        });

        builder.Entity<PHCSteamingData>(b =>
        {
            b.ToTable(options.TablePrefix + "PHCSteamingDatas", options.Schema);

            b.ConfigureByConvention();
        });

        builder.Entity<PHCStretchData>(b =>
        {
            b.ToTable(options.TablePrefix + "PHCStretchDatas", options.Schema);

            b.ConfigureByConvention();
        });

        builder.Entity<PHCStretchClient>(b =>
        {
            b.ToTable(options.TablePrefix + "PHCStretchClients", options.Schema);

            b.ConfigureByConvention();
        });
    }
}
