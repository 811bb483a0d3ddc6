using System;
using System.Collections.Generic;
using Obsalin;
using Xunit;

public class SessionTests
{
    [Fact]
    public void StringHelperCutsAndFindsText()
    {
        Assert.Equal("ab", StringHelper.Left("abc", 2));
        Assert.Equal("abc", StringHelper.Left("abc", 5));
        Assert.Equal("bc", StringHelper.Right("abc", 2));
        Assert.Equal("abc", StringHelper.Right("abc", 5));
        Assert.Equal("", StringHelper.Right("", 1));
        // The first "[" is at index 2, so the search starts at 3; the next "]" is at 4, giving
        // "b", and the "]" before "[" is ignored.
        Assert.Equal("b", StringHelper.GetBetween("]a[b]c]", "[", "]"));
        Assert.Equal("", StringHelper.GetBetween("abc]", "[", "]"));
        Assert.Equal("", StringHelper.GetBetween("a[bc", "[", "]"));
    }

    [Fact]
    public void SetDataKeepsTheListsHandedToItAndMovesLastUpdate()
    {
        var session = new AppSession("default", "Default", new AppSettings());
        // LastUpdate is cleared first, so a changed value proves that SetData stamped it.
        session.LastUpdate = default(DateTime);
        var results = new List<Lead>();
        var logs = new List<Log>();

        session.SetData(results, logs);

        Assert.Same(results, session.Results);
        Assert.Same(logs, session.Logs);
        Assert.NotEqual(default(DateTime), session.LastUpdate);
    }
}
