/*
 * Adds an IncludeDetails step to order-detail queries that returns the same query whatever the
 * include flag.
 */
using System.Linq;

namespace Zalvotia.Ics.ZalveRel.Records;

public static class PHCOrderDetailEfCoreQueryableExtensions
{
    public static IQueryable<PHCOrderDetail> IncludeDetails(this IQueryable<PHCOrderDetail> queryable, bool include = true)
    {
        return queryable;
    }
}
