/*
 * Redirects standard output to a buffer, runs TestScan.Main with two arguments, and expects
 * nothing written.
 */
using System;
using System.IO;
using Ionic.ToolsAndTests;
using Xunit;

public class TestScanTests
{
    [Fact]
    public void MainPrintsNothing()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        TestScan.Main(new[] { "-arg1", "x" });
        Assert.Equal("", output.ToString());
    }
}
