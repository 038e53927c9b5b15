/*
 * Runs the entry point of the "part" assembly with an empty argument array and expects exactly
 * three "True" lines on the captured console.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

[Collection("Console")]
public class PartTests
{
    [Fact]
    public void Main_PrintsTrueThreeTimes()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Assembly.Load("part").EntryPoint.Invoke(null, new object[] { new string[0] });
        Assert.Equal("True\nTrue\nTrue\n", output.ToString());
    }
}
