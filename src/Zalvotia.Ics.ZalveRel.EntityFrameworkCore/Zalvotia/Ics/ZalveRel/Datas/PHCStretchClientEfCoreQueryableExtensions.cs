/*
 * Adds an IncludeDetails step to stretch-client queries that returns the same query whatever the
 * include flag.
 */
using System.Linq;

namespace Zalvotia.Ics.ZalveRel.Datas;

public static class PHCStretchClientEfCoreQueryableExtensions
{
    public static IQueryable<PHCStretchClient> IncludeDetails(this IQueryable<PHCStretchClient> queryable, bool include = true)
    {
        return queryable;
    }
}
