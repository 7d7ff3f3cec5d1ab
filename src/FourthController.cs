using TMPro;
using UnityEngine;

public class FourthController : MonoBehaviour
{
    [SerializeField] private TMP_InputField inputField;
    [SerializeField] private TextMeshProUGUI outputText;

    public void ProblemOne()
    {
        int sum = 0;
        // Counts the multiples of 3 from 1 to 100 instead of adding them, giving 33.
        for (int i = 1; i <= 100; i++)
        {
            if (i % 3 == 0)
            {
                sum++;
            }
        }
        outputText.text += "Problem 1: " + sum + "\n";
    }

    public void ProblemTwo()
    {
        int sum = 0;
        // inputField.text cannot change while this loop runs, so any text other than "ok" repeats
        // forever or overflows.
        while (true)
        {
            string input = inputField.text;
            if (input == "ok")
            {
                break;
            }
            int value = int.Parse(input);
            sum += value;
        }
        outputText.text += "Problem 2: " + sum + "\n";
    }

    public void ProblemThree()
    {
        int number = int.Parse(inputField.text);
        int factorial = 1;
        // int overflows past 12! = 479001600; 13! wraps silently. Zero or negative input leaves
        // factorial at 1.
        for (int i = 1; i <= number; i++)
        {
            factorial *= i;
        }
        outputText.text += "Problem 3: " + number + "! = " + factorial + "\n";
    }

    public void ProblemFour()
    {
        // Unity's integer Range excludes the maximum, so the secret is 1 to 10.
        int secretNumber = UnityEngine.Random.Range(1, 11);
        int guesses = 0;

        // The field is read once per pass and never changes, so four equal guesses are counted in
        // one call.
        while (guesses < 4)
        {
            int guess;
            if (int.TryParse(inputField.text, out guess) && guess >= 1 && guess <= 10)
            {
                guesses++;
                if (guess == secretNumber)
                {
                    outputText.text += "Problem 4: You won!\n";
                    break;
                }
                else if (guesses == 4)
                {
                    outputText.text += "Problem 4: You lost! The secret number was " + secretNumber + ".\n";
                }
                else
                {
                    outputText.text += "Problem 4: Try again.\n";
                }
            }
            else
            {
                // Guesses only increase on valid input, so invalid text keeps this branch looping
                // without end.
                outputText.text += "Problem 4: Invalid input. Please enter a number between 1 and 10.\n";
            }
        }
    }

    public void ProblemFive()
    {
        // Spaces around numbers are accepted by int.Parse, but an empty entry such as a trailing
        // comma throws.
        string[] inputNumbers = inputField.text.Split(',');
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
