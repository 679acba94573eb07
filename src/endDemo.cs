/*
 * When a Player-tagged collider first enters this trigger, it activates theBlack, sends it BlendIn
 * and loads end_Demo two seconds later; On_enter blocks repeat triggers.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class endDemo : MonoBehaviour
{
    bool On_enter = false;
    public GameObject theBlack;
    private string tPlayer = "Player";
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer) && On_enter == false)
        {
            On_enter = true;

            theBlack.active = true;
            theBlack.SendMessage("BlendIn");

            StartCoroutine(endtDemo());
        }
    }

    IEnumerator endtDemo()
    {
        yield return new WaitForSeconds(2f);
        SceneManager.LoadScene("end_Demo");

    }
}
