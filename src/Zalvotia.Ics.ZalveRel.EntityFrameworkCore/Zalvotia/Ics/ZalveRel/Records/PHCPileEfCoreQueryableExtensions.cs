/*
 * Adds an IncludeDetails step to pile queries that returns the query unchanged.
 */
using System.Linq;

namespace Zalvotia.Ics.ZalveRel.Records;

public static class PHCPileEfCoreQueryableExtensions
{
    public static IQueryable<PHCPile> IncludeDetails(this IQueryable<PHCPile> queryable, bool include = true)
    {
        return queryable;
    }
}
