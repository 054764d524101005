/*
 * Checks that SysTreeItemData takes DirId, RunObj, OpType and IsReport from row 0 of a one-row
 * TSysDir. Index 1, past the end, and -1 both give empty strings instead of throwing.
 */
using EldaLor.ServerDataModels;
using Xunit;

public class ServerDataModelsTests
{
    [Fact]
    public void MenuItemIsTakenFromItsDirRowAndABadIndexGivesAnEmptyItem()
    {
        MySysDirData data = new MySysDirData();
        data.TSysDir.AddTSysDirRow("PA100010", 1, "零售", "ico", 2, "a.dll", "RetailForm", 1, "PA", false, 3, "", "", 0, 1, "1", 5L);

        SysTreeItemData item = new SysTreeItemData(data, 0);
        Assert.Equal("PA100010", item.DirId);
        Assert.Equal("RetailForm", item.RunObj);
        Assert.Equal(5L, item.OpType);
        Assert.Equal(1, item.IsReport);

        Assert.Equal(string.Empty, new SysTreeItemData(data, 1).DirId);
        Assert.Equal(string.Empty, new SysTreeItemData(data, -1).DirName);
    }
}
