/*
 * Drives quick actions through Host.Send with JSON scenes and checks either the captured console
 * output or the puzzle index left loaded.
 */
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

    /// <summary>
    /// Builds a scene with an empty Puzzle, a MainUI whose activeSelf is ui, and the given
    /// LevelsJSON, then returns the index resume chose.
    /// </summary>
    static int Resume(string lj, string ui = "true")
    {
        return Host.Send(".resume", """{"puzz":{},"MainUI":{"activeSelf":""" + ui + """},"LJ":""" + lj + "}").puzz.current;
    }

    [Fact]
    public void ResumeNeedsTheMenuAndTakesTheMostImportantPath()
    {
        Assert.Equal(-1, Resume("""{"nextPuzzleWalk":2}""", "false"));
        // The static value persists across Send calls, so it is reset before the later cases.
        LevelsJSON.nextPuzzle = 7;
        Assert.Equal(7, Resume("""{"nextPuzzleShape":3}"""));
        LevelsJSON.nextPuzzle = -1;
        Assert.Equal(3, Resume("""{"nextPuzzleShape":3,"nextPuzzleWalk":2}"""));
        Assert.Equal(2, Resume("""{"nextPuzzleWalk":2,"nextPuzzleExpert":5}"""));
    }

    [Fact]
    public void ResumeFallsBackToTheFirstUnsolved()
    {
        Assert.Equal(1, Resume("""{"puzzles":{"puzzle":[{"Name":"2"},{"Name":"1"}]},"game":{"progress":[{"solved":true},{"solved":true,"moves":4}]}}"""));
    }
}
