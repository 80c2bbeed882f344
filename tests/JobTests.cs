// Plays each job of shared/JOBS.md through the Player, then the error paths that the jobs rest on.
using System;
using System.IO;
using System.Linq;
using Xunit;

/// <summary>
/// Each test drives the Player through its static state and the process-wide Console, so a test
/// sees only what its own play call prints, while static fields such as Player.script survive to
/// the assertions that follow.
/// </summary>
public class JobTests
{
    // Feeds the Player these lines, a frame each, and returns what it prints.
    static string[] play(params string[] lines)
    {
        StringWriter output = new StringWriter();
        // The trailing newline lets the last line be read whole, and ReadLine then returns null,
        // which ends Main's loop; a line that throws still gets its frame, because Main catches
        // and prints the error.
        Console.SetIn(new StringReader(string.Join("\n", lines) + "\n"));
        Console.SetOut(output);
        Player.Main();
        // Console.WriteLine ends each printed line with Environment.NewLine, so splitting on it
        // gives one entry per printed line plus an empty last entry.
        return output.ToString().Split(Environment.NewLine);
    }

    // What a field shows after the last frame.
    static string last(string[] output, string field)
    {
        // The colon in the prefix keeps "displayText" from matching "displayText1: ..." lines;
        // Last throws if the field was never printed, which fails the test.
        return output.Last(line => line.StartsWith(field + ": "));
    }

    [Fact]
    public void sceneChangeRunsTheNamedScene()
    {
        // doInput finds no Text field named changeScenes on the menu script, so it calls the first
        // public method of that name on a scene component, passing "mini2" as its one argument.
        string[] output = play("changeScenes mini2");
        Assert.Equal("clicked", output[0]);
        // buildScene looks up a MonoBehaviour type named after the scene, so Player.script is a
        // mini2 only if that scene was built.
        Assert.IsType<mini2>(Player.script);
    }

    [Fact]
    public void greeting()
    {
        Assert.Equal("displayText: Hello Ann.", last(play("changeScenes mini1", "inputField Ann"), "displayText"));
    }

    [Fact]
    public void backgroundAudioIsKeptOnce()
    {
        // The static instance is cleared so an object left over from another test's scenes cannot
        // pass the checks below.
        audioScripts.instance = null;
        play("changeScenes mini1", "changeScenes mini2");
        Assert.False(audioScripts.instance.gameObject.destroyed);
        // Index 1 is the audioScripts object that buildScene adds second, after changeScene at
        // index 0.
        Assert.NotSame(audioScripts.instance.gameObject, Player.scene[1]);
        Assert.True(Player.scene[1].destroyed);
    }

    [Fact]
    public void sum()
    {
        string[] output = play("changeScenes mini2", "inputField1 20", "inputField2 23");
        Assert.Equal("displayText: Sum is: 43", last(output, "displayText"));
        // A lone minus shows no sum and throws nothing; numbers past 16 bits add up.
        output = play("changeScenes mini2", "inputField1 -", "inputField2 2000000000", "inputField1 2000000000");
        // printError writes the exception's type name first, so any exception type ending in
        // "Exception" shows up here.
        Assert.DoesNotContain(output, line => line.Contains("Exception"));
        Assert.Equal("displayText: Sum is: 4000000000", last(output, "displayText"));
    }

    [Fact]
    public void sentence()
    {
        string[] output = play("changeScenes mini3", "inputField1 Ann", "inputField2 7am");
        Assert.Equal("displayText: Ann woke up today at 7am.", last(output, "displayText"));
    }

    [Fact]
    public void comparisonEachWay()
    {
        string[] output = play("changeScenes mini4", "inputField1 5", "inputField2 9");
        Assert.Equal("displayText1: 5 is less than 9", last(output, "displayText1"));
        Assert.Equal("displayText2: 9 is greater than 5", last(output, "displayText2"));
        output = play("changeScenes mini4", "inputField1 5", "inputField2 5");
        Assert.Equal("displayText1: 5 is equal to 5", last(output, "displayText1"));
        output = play("changeScenes mini4", "inputField1 abc", "inputField2 5", "inputField1 40000");
        Assert.DoesNotContain(output, line => line.Contains("Exception"));
        Assert.Equal("displayText1: 40000 is greater than 5", last(output, "displayText1"));
    }

    [Fact]
    public void madLibAfterTenWords()
    {
        string[] words = { "a", "b", "c", "d", "e", "f", "g", "h", "i", "j" };
        // The scene change comes first and is followed by the ten words, each passed to getInput
        // in a frame of its own.
        string[] output = play(new[] { "changeScenes mini5" }.Concat(words.Select(word => "getInput " + word)).ToArray());
        // First rather than last, so the prompt is checked as it read before any word was entered.
        Assert.Equal("displayShouldEnter: Enter an adjective:", output.First(line => line.StartsWith("displayShouldEnter: Enter an")));
        Assert.Equal("dataBox: hidden", last(output, "dataBox"));
        Assert.Equal("displayMadLib: a are b and c are d because life is e and so are f and g are really h and they love to i to where ever their j go.", last(output, "displayMadLib"));
    }

    [Fact]
    public void evenOrOdd()
    {
        Assert.Equal("displayText: 7 is an odd number.", last(play("changeScenes mini6", "inputField 7"), "displayText"));
        Assert.Equal("displayText: 10 is an even number.", last(play("changeScenes mini6", "inputField 10"), "displayText"));
        string[] output = play("changeScenes mini6", "inputField 40001", "inputField -");
        Assert.DoesNotContain(output, line => line.Contains("Exception"));
        Assert.Equal("displayText: 40001 is an odd number.", last(output, "displayText"));
    }

    [Fact]
    public void reverseOnReturn()
    {
        string[] output = play("changeScenes mini7", "inputField 12345", "key Return");
        Assert.Equal("displayOrigText: Original numbers: 12345", last(output, "displayOrigText"));
        Assert.Equal("displayText: 54321", last(output, "displayText"));
    }

    [Fact]
    public void guessOfOneOnEasyIsNeverTooHighAndTriesAreCounted()
    {
        string[] output = play(new[] { "changeScenes mini8", "inputField1 Easy", "inputField2 1" }.Concat(Enumerable.Repeat("buttonCheck", 200)).ToArray());
        Assert.Equal("displayEnterNumber: Enter a number: (1-10)", last(output, "displayEnterNumber"));
        // Each congrats counts the checks since the last one.
        int tries = 0;
        // Frames before any check print an empty congrats field; these are skipped so that only
        // the check results are counted.
        foreach (string line in output.Where(line => line.StartsWith("displayCongrats: ") && line != "displayCongrats: "))
        {
            tries++;
            if (line != "displayCongrats: Guess is too low.")
            {
                Assert.Equal("displayCongrats: Congrats you guessed the number! It took you " + tries + " tries.", line);
                tries = 0;
            }
        }
        Assert.Contains(output, line => line.StartsWith("displayCongrats: Congrats"));
    }

    [Fact]
    public void magic8BallGivesOneOfItsAnswers()
    {
        string[] output = play("changeScenes ask8Ball", "buttonClick");
        Assert.Contains(last(output, "displayAnswers").Substring("displayAnswers: ".Length), new ask8Ball().magicBallAnswers);
    }

    [Fact]
    public void clockShowsTheTime()
    {
        // The empty line makes doInput return at once, which adds one frame with no input.
        Assert.Matches(@"^displayTime: \d\d:\d\d", last(play("changeScenes time", ""), "displayTime"));
    }

    [Fact]
    public void emptyFieldsShowNothing()
    {
        // Split(' ', 2) turns "inputField " into the name and an empty argument, so the field's
        // text is set to "".
        Assert.Equal("displayText: ", last(play("changeScenes mini1", "inputField Ann", "inputField "), "displayText"));
        Assert.Equal("displayText: ", last(play("changeScenes mini2", "inputField1 20"), "displayText"));
    }

    [Fact]
    public void errorIsPrintedAndTheNextFrameWorks()
    {
        // "nosuch" matches no field and no method, so doInput throws a plain Exception, which
        // printError shows as "Exception: ..."; the frames after it still run.
        string[] output = play("changeScenes mini8", "inputField1 Easy", "inputField2 abc", "buttonCheck", "nosuch", "inputField2 1", "buttonCheck");
        Assert.Contains(output, line => line.StartsWith("FormatException: "));
        Assert.Contains("Exception: nothing in the scene is named nosuch", output);
        // Either line is accepted here, because the test does not control the number being
        // guessed.
        Assert.Contains(last(output, "displayCongrats"), new[] { "displayCongrats: Guess is too low.", "displayCongrats: Congrats you guessed the number! It took you 1 tries." });
    }

    [Fact]
    public void reverseNeedsReturnAndNumbers()
    {
        // Main sets releasedKey back to None after each frame, so a Return typed before the number
        // has no effect, and the empty line adds a frame without a key.
        string[] output = play("changeScenes mini7", "key Return", "inputField 12345", "");
        Assert.Equal("displayText: ", last(output, "displayText"));
        Assert.DoesNotContain(output, line => line.StartsWith("displayOrigText: Original"));
    }

    [Fact]
    public void checkBeforeDifficultyDoesNothing()
    {
        string[] output = play("changeScenes mini8", "inputField2 5", "buttonCheck");
        Assert.Equal("displayCongrats: ", last(output, "displayCongrats"));
    }
}
