/*
 * Moves this object to a random whole-number position whenever the pointer is over its collider,
 * and shows one of ten messages in the linked text. Unity calls OnMouseOver each frame the pointer
 * stays over it, so the object keeps jumping and the message keeps changing while hovered.
 */
using UnityEngine;
using TMPro;
public class Trol_Movement : MonoBehaviour
{
    [SerializeField]private TMP_Text Text;
    private void OnMouseOver()
    {
        // Integer Range excludes the maximum, so x runs from -5 to 4 and y from -2 to 2.
        int posx = Random.Range(-5, 5);
        int posy =  Random.Range(-2, 3);
        transform.position = new Vector2(posx, posy);

        // Range(1, 11) yields 1 to 10, so every value matches one of the cases below.
        int random = Random.Range(1, 11);
        ChangeText(random);
       

    }
    private void ChangeText(int value)
    {
        switch (value)
        {
            case 1:
                Text.text = "Please click here";
                break;
            case 2:
                Text.text = "Am I to fast?";
                break;
            case 3:
                Text.text = "Kōsoku ni??";
                break;
            case 4:
                Text.text = "Nope, now I'm here";
                break;
            case 5:
                Text.text = "Im not that fast!!";
                break;
            case 6:
                Text.text = "Common!! Just click on me!!";
                break;
            case 7:
                Text.text = "Did you try click on the bottom?";
                break;
            case 8:
                Text.text = " Catch me in order to get answers";
                break;
            case 9:
                Text.text = "Soy muy rapido?";
                break;
            case 10:
                Text.text = "Hello!! I wasn't there";
                break;
        }
    }
}
