/*
 * Adds an IncludeDetails step to stretch-data queries that returns the same query whatever the
 * include flag.
 */
using System.Linq;

namespace Zalvotia.Ics.ZalveRel.Datas;

public static class PHCStretchDataEfCoreQueryableExtensions
{
    public static IQueryable<PHCStretchData> IncludeDetails(this IQueryable<PHCStretchData> queryable, bool include = true)
    {
        return queryable;
    }
}
