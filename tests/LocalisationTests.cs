using System;
using System.IO;
using Google2u;
using Xunit;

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
        Assert.Same(UIDB.Instance.GetRow(UIDB.rowIds.Day), UIDB.Instance.GetRow("Day"));
        Assert.Equal(string.Empty, UIDB.Instance.GetRow(UIDB.rowIds.Day).GetStringDataByIndex(1));
    }

    [Fact]
    public void UnknownNameIsLoggedAndGivesNull()
    {
        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        try
        {
            Assert.Null(LootDB.Instance.GetRow("NoSuchLoot"));
            Assert.Null(UIDB.Instance.GetRow("NoSuchText"));
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Contains("NoSuchLoot is not a member of the rowIds enumeration.", log.ToString());
        Assert.Contains("NoSuchText is not a member of the rowIds enumeration.", log.ToString());
    }
}
