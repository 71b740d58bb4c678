/*
 * Checks the localisation tables. A row fetched by its enum id and one fetched by name give the
 * same data, and the string index picks the language column. Unknown names are logged and return
 * null. Parallel runs are disabled for the assembly because tests share the scene and singletons,
 * and Log swaps Console.Out.
 */
using Google2u;
using Xunit;
using static SceneQuery;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LocalisationTests
{
    [Fact]
    public void RowsReadByIdOrNameAndByLanguage()
    {
        Assert.Equal(LootDB.Instance.GetRow(LootDB.rowIds.Medal).GetStringDataByIndex(0), LootDB.Instance.GetRow("Medal").GetStringDataByIndex(0));
        Assert.Equal("Medal", LootDB.Instance.GetRow("Medal").GetStringDataByIndex(0));
        Assert.Equal("メダル", LootDB.Instance.GetRow(LootDB.rowIds.Medal).GetStringDataByIndex(1));

        Assert.Equal("Day {0}", UIDB.Instance.GetRow(UIDB.rowIds.Day).GetStringDataByIndex(0));
        // Lookup by name must return the same row object as lookup by id.
        Assert.Same(UIDB.Instance.GetRow(UIDB.rowIds.Day), UIDB.Instance.GetRow("Day"));
        // A row with no text in column 1 yields an empty string, not null.
        Assert.Equal(string.Empty, UIDB.Instance.GetRow(UIDB.rowIds.Day).GetStringDataByIndex(1));
    }

    [Fact]
    public void UnknownNameIsLoggedAndGivesNull()
    {
        // Log captures standard output, where the lookup reports the name it could not match.
        Assert.Contains("NoSuchLoot is not a member of the rowIds enumeration.", Log(() => Assert.Null(LootDB.Instance.GetRow("NoSuchLoot"))));
        Assert.Contains("NoSuchText is not a member of the rowIds enumeration.", Log(() => Assert.Null(UIDB.Instance.GetRow("NoSuchText"))));
    }
}
