/*
 * Drives the scenes through a Host that writes into a StringWriter, then asserts on the printed
 * text. xUnit makes a new class instance for each test, so each test gets a new host that starts
 * in the Menu scene and loads its own scene with a LoadScene line. Play clears the buffer before
 * each batch, so an assertion sees only that batch's output. Text typed into input fields stays in
 * the host between batches.
 */
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

// Each test plays the scenes through the example host, as a player types and presses. The tests
// of one class run one after another, as the host's scene loading is the engine's, one at a time.
public class ScenesTests
{
    /// <summary>
    /// The host writes here, so Play can read and reset the output through this one writer.
    /// </summary>
    private readonly StringWriter output = new StringWriter();
    private readonly Host host;

    public ScenesTests()
    {
        host = new Host(output);
    }

    // What the host prints for these lines.
    private string Play(params string[] lines)
    {
        // Clearing the builder keeps the host writing into the same writer object it was given.
        output.GetStringBuilder().Clear();
        foreach (string line in lines)
        {
            host.Do(line);
        }
        // TrimEnd drops the last line break, so EndsWith and the trailing $ in the patterns match
        // the last printed line.
        return output.ToString().TrimEnd();
    }

    [Fact]
    public void SceneLoaderLeadsFromSceneToScene()
    {
        Assert.StartsWith("Project3\n", Play("LoadScene3"));
        // The label text is the one Load sets, and OutputText is empty until Calculate is pressed.
        Assert.StartsWith("Project1\nOutputText: \nText: Catch me in order to get answers", Play("LoadScene1"));
    }

    [Fact]
    public void CoreJudgesTheVariableTimesItself()
    {
        Play("LoadScene1");
        Assert.Contains("OutputText: -1 + 4 * 6 = 23\n(35 + 5) % 6 = 4\n(Rounded) 14 + -4 * 6 / 12 = 12\n 2 + 12 / 6 * 1 - 6% 2 = 4\nYour variable * your variable is more than 4\n", Play("input 6", "Calculate"));
        Assert.Contains("is more than 4", Play("input 3", "Calculate"));
        Assert.Contains("give us exactly 4", Play("input 2", "Calculate"));
        Assert.Contains("is more than 4", Play("input 50000", "Calculate"));
        Assert.Contains("(35 + 5) % 0 = undefined\n(Rounded) 14 + -4 * 6 / 12 = 12\n 2 + 12 / 6 * 1 - 0% 2 = 4\nYour variable * your variable is less than 4", Play("input 0", "Calculate"));
        Assert.Contains("is less than 4", Play("input 1", "Calculate"));
        // A bare "input" sets the field to the empty string, because Do passes an empty rest when
        // the line has no space.
        string empty = Play("input", "Calculate");
        Assert.StartsWith("FormatException: ", empty);
        Assert.Contains("-1 + 4 * 1 = 3", empty);
    }

    [Fact]
    public void TheButtonDodgesTheMouse()
    {
        Play("LoadScene1");
        // Show prints the button position last, so the pattern reads the label and then the x and
        // y from the end.
        Match seen = Regex.Match(Play("OnMouseOver"), @"Text: (.+)\nbutton at \((-?\d+), (-?\d+)\)$");
        Assert.True(seen.Success);
        Assert.NotEqual("Catch me in order to get answers", seen.Groups[1].Value);
        Assert.InRange(int.Parse(seen.Groups[2].Value), -5, 4);
        Assert.InRange(int.Parse(seen.Groups[3].Value), -2, 2);
    }

    [Fact]
    public void SecondControllerGivesDemeritsForEachCar()
    {
        // The make, model and speed limit stay typed in, so the later batches only change the
        // speed.
        Play("LoadScene2", "speedLimitText 60", "OnSpeedLimitEntered", "makeInput Ford", "modelInput T", "speedInput 50", "OnCarInformationEntered");
        Play("speedInput 74", "OnCarInformationEntered", "speedInput 120");
        // The result after the third press lists all three speeds, so it builds up across presses.
        Assert.Equal("resultText: Ford T 50mph: OK\n  74mph: 2 demerits\n  120mph: 12 demerits <LICENSE SUSPENDED>", Play("OnCarInformationEntered"));
        Assert.StartsWith("FormatException: ", Play("OnCarInformationEntered"));
        Assert.Equal("resultText:", Play("OnSpeedLimitEntered"));
    }

    [Fact]
    public void ThirdControllerMakesARectangleWithinTheRanges()
    {
        Play("LoadScene3", "minWidthInput 3", "maxWidthInput 3", "minHeightInput 4", "maxHeightInput 4");
        Assert.Equal("outputText: Length: 4\nWidth: 3\nArea: 12\nPerimeter: 14", Play("GenerateRectangle"));
        // "four" is not a number, so the whole result becomes the invalid-input text.
        Assert.Equal("outputText: Invalid input.", Play("maxHeightInput four", "GenerateRectangle"));
    }

    [Fact]
    public void ProblemOneAddsTheMultiplesOfThree()
    {
        Assert.EndsWith("Problem 1: 1683", Play("LoadScene4", "ProblemOne"));
    }

    [Fact]
    public void ProblemTwoAddsOneNumberAPressUntilOk()
    {
        // 5 and 7 give 12, shown only on "ok"; the next check shows a new sum begins after it.
        Play("LoadScene4", "inputField 5", "ProblemTwo", "inputField 7", "ProblemTwo");
        Assert.EndsWith("Problem 2: 12", Play("inputField ok", "ProblemTwo"));
        Assert.EndsWith("Problem 2: 12\nProblem 2: 4", Play("inputField 4", "ProblemTwo", "inputField ok", "ProblemTwo"));
    }

    [Fact]
    public void ProblemThreeAndFiveGiveFactorialAndLargest()
    {
        Assert.EndsWith("Problem 3: 5! = 120", Play("LoadScene4", "inputField 5", "ProblemThree"));
        // Numbers may be split by commas with or without spaces.
        Assert.EndsWith("Problem 5: 9", Play("inputField 3, 9,2", "ProblemFive"));
    }

    [Fact]
    public void ProblemFourTakesOneGuessAPress()
    {
        Assert.EndsWith("Problem 4: Invalid input. Please enter a number between 1 and 10.", Play("LoadScene4", "inputField abc", "ProblemFour"));
        // Two games: the press after the end of the first starts the second.
        for (int game = 0; game < 2; game++)
        {
            // Guesses count up from 1, and a win ends the game early. If guesses 1 to 4 all
            // missed, the secret must be 5 to 10, which the loss pattern checks on the fourth
            // guess.
            for (int guess = 1; ; guess++)
            {
                string seen = Play("inputField " + guess, "ProblemFour");
                if (seen.EndsWith("Problem 4: You won!"))
                {
                    break;
                }
                if (guess < 4)
                {
                    Assert.EndsWith("Problem 4: Try again.", seen);
                    continue;
                }
                Assert.Matches(@"Problem 4: You lost! The secret number was ([5-9]|10)\.$", seen);
                break;
            }
        }
    }
}
