/*
 * Holds five separate exercises that read the shared input field and append their answers to the
 * output text, so results pile up instead of replacing each other. Problems one, three and five
 * finish in a single call. Problems two and four keep state in fields across presses and reset it
 * when a round ends.
 */
using TMPro;
using UnityEngine;

public class FourthController : MonoBehaviour
{
    [SerializeField] private TMP_InputField inputField;
    [SerializeField] private TextMeshProUGUI outputText;

    public void ProblemOne()
    {
        // Adds the multiples of 3 from 3 to 99, which come to 1683.
        int sum = 0;
        for (int i = 1; i <= 100; i++)
        {
            if (i % 3 == 0)
            {
                sum += i;
            }
        }
        outputText.text += "Problem 1: " + sum + "\n";
    }

    // Problem 2 adds up the numbers entered, one a press, until "ok".
    private int sum;

    public void ProblemTwo()
    {
        string input = inputField.text;
        // The check is exact and case-sensitive, so "OK" or " ok" falls through to int.Parse and
        // throws.
        if (input == "ok")
        {
            outputText.text += "Problem 2: " + sum + "\n";
            sum = 0;
            return;
        }
        // Non-numeric text throws here before sum changes, so the running total stays as it was.
        int value = int.Parse(input);
        sum += value;
    }

    public void ProblemThree()
    {
        int number = int.Parse(inputField.text);
        long factorial = 1;
        // Past 20! = 2432902008176640000 long overflows, and checked throws OverflowException.
        // Zero or negative input leaves factorial at 1.
        for (int i = 1; i <= number; i++)
        {
            factorial = checked(factorial * i);
        }
        outputText.text += "Problem 3: " + number + "! = " + factorial + "\n";
    }

    // Problem 4 is a game of four guesses, one a press; no guesses yet means a new game.
    private int secretNumber;
    private int guesses;

    public void ProblemFour()
    {
        // The secret number is drawn only at the start of a round. Unity's integer Range excludes
        // the upper bound, so 11 yields 1 to 10.
        if (guesses == 0)
        {
            secretNumber = UnityEngine.Random.Range(1, 11);
        }

        int guess;
        // Non-numeric or out-of-range guesses are rejected before the counter, so they do not use
        // up any of the four tries.
        if (int.TryParse(inputField.text, out guess) && guess >= 1 && guess <= 10)
        {
            guesses++;
            // The win check comes before the loss check, so a correct fourth guess still wins.
            if (guess == secretNumber)
            {
                outputText.text += "Problem 4: You won!\n";
                guesses = 0;
            }
            else if (guesses == 4)
            {
                outputText.text += "Problem 4: You lost! The secret number was " + secretNumber + ".\n";
                guesses = 0;
            }
            else
            {
                outputText.text += "Problem 4: Try again.\n";
            }
        }
        else
        {
            outputText.text += "Problem 4: Invalid input. Please enter a number between 1 and 10.\n";
        }
    }

    public void ProblemFive()
    {
        string[] inputNumbers = inputField.text.Split(',');
        // Starting from int.MinValue lets any parsed value replace it; for example "3,-2,9" gives
        // 9. Spaces around digits still parse, but an empty entry, such as one left by a trailing
        // comma, throws.
        int maxNumber = int.MinValue;

        for (int i = 0; i < inputNumbers.Length; i++)
        {
            int number = int.Parse(inputNumbers[i]);
            if (number > maxNumber)
            {
                maxNumber = number;
            }
        }

        outputText.text += "Problem 5: " + maxNumber + "\n";
    }
}
