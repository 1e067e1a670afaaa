/*
 * Adds an IncludeDetails step to steaming-data queries that returns the same query whatever the
 * include flag.
 */
using System.Linq;

namespace Zalvotia.Ics.ZalveRel.Datas;

public static class PHCSteamingDataEfCoreQueryableExtensions
{
    public static IQueryable<PHCSteamingData> IncludeDetails(this IQueryable<PHCSteamingData> queryable, bool include = true)
    {
        return queryable;
    }
}
