/*
 * Turns one integer typed into the input field into four arithmetic results and a comparison of
 * its square with 4, all written to the output text. Start and Update are empty, so nothing
 * happens until Calculate runs. Calculate parses the field again each time it needs the number.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using TMPro;


public class Core : MonoBehaviour
{
    [SerializeField] private TextMeshProUGUI OutputText;
    [SerializeField] private TMP_InputField input;
      private void Start()
    {


    }


    private void Update()
    {



    }
    public  void Calculate()
    {
        // int.Parse throws on empty or non-numeric text, so Calculate stops before any output is
        // written. For example, input 3 gives -1 + 12 = 11.
        int first = -1 + 4 * int.Parse(input.text);
        // Input 0 leaves no remainder, so it shows as undefined; for input 6, 40 % 6 = 4.
        string second = int.Parse(input.text) == 0 ? "undefined" : ((35 + 5) % int.Parse(input.text)).ToString();
        // This value never depends on the input: -4 * 6 = -24, integer division by 12 gives -2, so
        // third is 12.
        int third = 14 + -4 * 6 / 12;
        // This reduces to 4 - n % 2. The C# remainder keeps the sign of the dividend, so 7 gives 3
        // and -7 gives 5.
        int fourth = 2 + 12 / 6 * 1 - int.Parse(input.text) % 2;


        // The long cast stops the square from wrapping for large inputs such as 50000. Only 2 and
        // -2 reach the final branch.
        if ((long)int.Parse(input.text) * int.Parse(input.text) > 4)    
        { OutputText.text = $"-1 + 4 * " + input.text + " = " + first + "\n(35 + 5) % " + input.text + " = " + second + "\n(Rounded) 14 + -4 * 6 / 12 = " + third + "\n 2 + 12 / 6 * 1 - " + input.text + "% 2 = " + fourth + "\nYour variable * your variable is more than 4";  }

        else if ((long)int.Parse(input.text) * int.Parse(input.text) < 4)
        { OutputText.text = $"-1 + 4 * " + input.text + " = " + first + "\n(35 + 5) % " + input.text + " = " + second + "\n(Rounded) 14 + -4 * 6 / 12 = " + third + "\n 2 + 12 / 6 * 1 - " + input.text + "% 2 = " + fourth + "\nYour variable * your variable is less than 4"; }

        else
        { OutputText.text = $"-1 + 4 * " + input.text + " = " + first + "\n(35 + 5) % " + input.text + " = " + second + "\n(Rounded) 14 + -4 * 6 / 12 = " + third + "\n 2 + 12 / 6 * 1 - " + input.text + "% 2 = " + fourth + "\nYour variable * your variable give us exactly 4. "; }
    }
}
