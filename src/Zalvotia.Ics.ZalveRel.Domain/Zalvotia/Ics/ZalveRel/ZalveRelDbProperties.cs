/*
 * Holds the connection string name, a settable table prefix and an optional schema.
 */
namespace Zalvotia.Ics.ZalveRel;

public static class ZalveRelDbProperties
{
    public const string ConnectionStringName = "ZalveRel";

    public static string DbTablePrefix { get; set; } = "ZalveRel";

    public static string? DbSchema { get; set; }
}
