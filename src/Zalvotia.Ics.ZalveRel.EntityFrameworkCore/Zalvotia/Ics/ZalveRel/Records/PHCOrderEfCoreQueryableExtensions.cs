/*
 * Adds an IncludeDetails step to order queries that returns the query unchanged.
 */
using System.Linq;

namespace Zalvotia.Ics.ZalveRel.Records;

public static class PHCOrderEfCoreQueryableExtensions
{
    public static IQueryable<PHCOrder> IncludeDetails(this IQueryable<PHCOrder> queryable, bool include = true)
    {
        return queryable;
    }
}
