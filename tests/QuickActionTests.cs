using System;
using System.IO;
using Xunit;

public class QuickActionTests
{
    [Fact]
    public void ShareOpensTheShareURL()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Host.Send(".share", """{"GM":{"shareURL":"mailto:?body=Play"}}""");
        Assert.Contains("OpenURL mailto:?body=Play", output.ToString());
    }
}
