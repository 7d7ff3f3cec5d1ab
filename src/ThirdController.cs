using UnityEngine;
using TMPro;


public class ThirdController : MonoBehaviour
{
    // references to the input fields and the text object
    [SerializeField] private TMP_InputField minWidthInput;
    [SerializeField] private TMP_InputField maxWidthInput;
    [SerializeField] private TMP_InputField minHeightInput;
    [SerializeField] private TMP_InputField maxHeightInput;
    [SerializeField] private TextMeshProUGUI outputText;

    // range of values for the rectangle's length and width
    private int minWidth;
    private int maxWidth;
    private int minHeight;
    private int maxHeight;

    private void Start()
    {
    }

    // method that creates a rectangle
    public void GenerateRectangle()
    {
        // parse the input fields for the range of values
        if (!int.TryParse(minWidthInput.text, out minWidth) ||
            !int.TryParse(maxWidthInput.text, out maxWidth) ||
            !int.TryParse(minHeightInput.text, out minHeight) ||
            !int.TryParse(maxHeightInput.text, out maxHeight))
        {
            outputText.text = "Invalid input.";
            return;
        }

        // generate a rectangle with random length and width within the specified range
        int length, width;
        MakeRectangle(minWidth, maxWidth, minHeight, maxHeight, out length, out width);
        Rectangle rectangle = new Rectangle(length, width);

        // display the length, width, area, and perimeter of the rectangle in the output text object
        outputText.text = $"Length: {rectangle.Length}\nWidth: {rectangle.Width}\nArea: {Utility.GetArea(rectangle)}\nPerimeter: {Utility.GetPerimeter(rectangle)}";
    }

    // method that generates a rectangle with random length and width within a specified range
    private static void MakeRectangle(int minWidth, int maxWidth, int minHeight, int maxHeight, out int length, out int width)
    {
        // maxHeight + 1 makes the upper bound inclusive, because Unity's integer Range excludes
        // its maximum; a max below the min gives no error.
        length = Random.Range(minHeight, maxHeight + 1);
        width = Random.Range(minWidth, maxWidth + 1);
    }
}


public class Rectangle
{
    public int Length { get; }
    public int Width { get; }

    public Rectangle(int length, int width)
    {
        Length = length;
        Width = width;
    }
}

public static class Utility
{
    public static int GetArea(Rectangle rectangle)
    {
        // int product can overflow for large entered ranges.
        return rectangle.Length * rectangle.Width;
    }

    public static int GetPerimeter(Rectangle rectangle)
    {
        // Example: length 3, width 4 gives 2 * 7 = 14.
        return 2 * (rectangle.Length + rectangle.Width);
    }
}
