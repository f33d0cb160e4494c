// Tests each job of the menu through the example's Main.
using System;
using System.IO;
using System.Linq;
using Xunit;

public class MenuTests
{
    /// <summary>
    /// The start screen: exitButton1 hidden, the others at their starting places.
    /// </summary>
    const string Menu = "campaignButton (0.0, -0.5, 1.0), multiButton (0.0, -1.3, 1.0), optionButton (0.0, -2.1, 1.0), exitButton2 (0.0, -2.9, 1.0)\n";
    /// <summary>
    /// Follows a clicked button's name: that button moved to -0.5 and exitButton1 shown, all others
    /// hidden.
    /// </summary>
    const string AtTop = " (0.0, -0.5, 1.0), exitButton1 (0.0, -2.9, 1.0)\n";

    static string Run(string input)
    {
        var output = new StringWriter();
        // Console streams are global, so each run swaps in its own input and captures all output.
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Program.Main();
        return output.ToString();
    }

    [Theory]
    [InlineData("click campaignButton", "campaignButton" + AtTop)]
    [InlineData("click multiButton", "multiButton" + AtTop)]
    [InlineData("click optionButton", "optionButton" + AtTop)]
    [InlineData("click multiButton\nclick exitButton1", "multiButton" + AtTop + Menu)]
    [InlineData("click exitButton2\nclick campaignButton", Menu + "quit\n")]
    [InlineData("click exitButton1", "click NAME of a shown button, or wait SECONDS\n" + Menu)]
    public void ClickShowsHidesAndMovesButtons(string clicks, string shown)
    {
        // Only the tail is checked, that is, the buttons shown after the last input line.
        Assert.EndsWith(shown, Run(clicks));
    }

    [Fact]
    public void MusicPlaysEachClipForItsLengthThenStartsOver()
    {
        // Enumerable.Range(3, 8) gives ac3 through ac10, all played within the 52 second wait
        // before ac1 comes round again.
        var clips = string.Concat(Enumerable.Range(3, 8).Select(n => $"playing ac{n}\n"));
        Assert.Equal("playing ac1\n" + Menu + "playing ac2\n" + Menu + clips + Menu + "playing ac1\n" + Menu, Run("wait 2.5\nwait 52\nwait 0.5"));
    }
}
