/*
 * Checks that three row classes show mark when it is non-empty and nr2 otherwise, and that
 * LBjs1极速提取行_全_类别 sets sfywj是否有文件 from nr2.
 */
using System;
using mokuai_out;
using Xunit;

public class LBhang行_测试
{
    [Fact]
    public void 行文本_有mark显示mark_空mark显示nr2()
    {
        foreach (Func<string, object> 造 in new Func<string, object>[]
        {
            mark => new LBbj笔记_类别 { nr2 = "内容", mark = mark },
            mark => new LBfxbx1复习表项_全_类别 { nr2 = "内容", mark = mark },
            mark => new LBjs1极速提取行_全_类别 { nr2 = "内容", mark = mark },
        })
        {
            Assert.Equal("标记", 造("标记").ToString());
            Assert.Equal("内容", 造(null).ToString());
            Assert.Equal("内容", 造("").ToString());
            // Whitespace-only mark still counts as set, so the two spaces show instead of nr2.
            Assert.Equal("  ", 造("  ").ToString());
        }
    }

    [Fact]
    public void 极速提取行_有nr2才有文件()
    {
        Assert.Equal((short)1, new LBjs1极速提取行_全_类别 { nr2 = "a.txt" }.sfywj是否有文件);
        // With nr2 unset, the flag is 0.
        Assert.Equal((short)0, new LBjs1极速提取行_全_类别().sfywj是否有文件);
    }
}
