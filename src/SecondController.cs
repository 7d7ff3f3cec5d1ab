/*
 * Runs a speed check. Entering a speed limit reveals the car fields, and each car entry then
 * appends a line to the result text and clears the fields for the next car. The limit field is
 * parsed again for every car, so changing it affects later entries.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using TMPro;

public class SecondController : MonoBehaviour
{
    [SerializeField] private TMP_InputField speedLimitText;
    [SerializeField] private TMP_InputField makeInput;
    [SerializeField] private TMP_InputField modelInput;
    [SerializeField] private TMP_InputField speedInput;
    [SerializeField] private TextMeshProUGUI resultText;


    #region Unity Event Functions

    public void Start()
    {

    }


    #endregion


    public void OnSpeedLimitEntered()
    {
        makeInput.gameObject.SetActive(true);
        modelInput.gameObject.SetActive(true);
        speedInput.gameObject.SetActive(true);
        resultText.gameObject.SetActive(true);
        // Clears earlier results so each new limit starts a fresh list.
        resultText.text = "";
        
        
    }

    public void OnCarInformationEntered()
    {
        string make = makeInput.text;
        string model = modelInput.text;
        // int.Parse throws on empty fields, so nothing is appended and the inputs are not cleared.
        int speed = int.Parse(speedInput.text);
        int speedLimit = int.Parse(speedLimitText.text);

        // Integer division drops the remainder: 12 over the limit gives 2 demerits, while 4 over
        // gives 0 but is still printed as a demerit line.
        int demerits = (speed - speedLimit) / 5;

        if (speed > speedLimit)
        {
            // Anything under 55 over the limit gives at most 10 demerits and shows only the count;
            // 11 or more adds the suspension note.
            if (demerits <= 10)
            {
                resultText.text += $"{make} {model} {speed}mph: {demerits} demerits\n";
            }
            else
            {
                resultText.text += $"{make} {model} {speed}mph: {demerits} demerits <LICENSE SUSPENDED>\n";
            }
        }
        else
        {
            resultText.text += $"{make} {model} {speed}mph: OK\n";
        }

        makeInput.text = "";
        modelInput.text = "";
        speedInput.text = "";
       
    }
}
