using UnityEngine;

/// <summary>
/// The card on the floor that tells the keypad's code (KeyCode_'s pickUp_fromFloor): it keeps the
/// random code the keypad drew and shows it on its text.
/// </summary>
public class Code_Card : MonoBehaviour
{
    public string Code = "";
    public GameObject Code_Text;

    public void setCode(string theCode)
    {
        Code = theCode;
        if (Code_Text)
            Code_Text.SendMessage("UpdateText", theCode);
    }
}
