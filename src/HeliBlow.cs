/*
 * Stages a helicopter-and-boat explosion: StartExplosion switches off both heli lights and shows
 * the two heli explosions at once. It then starts a coroutine that reveals the seven boat
 * explosions one after another.
 */
using System.Collections;
using UnityEngine;

public class HeliBlow : MonoBehaviour
{
    public GameObject heliExplode1;

    public GameObject heliExplode2;

    public GameObject boatExplode1;

    public GameObject boatExplode2;

    public GameObject boatExplode3;

    public GameObject boatExplode4;

    public GameObject boatExplode5;

    public GameObject boatExplode6;

    public GameObject boatExplode7;

    public GameObject heliLight1;

    public GameObject heliLight2;

    public GameObject Flames1;

    public GameObject Flames2;

    public GameObject Flames3;

    public void StartExplosion()
    {
        heliLight1.active = false;
        heliLight2.active = false;
        heliExplode1.active = true;
        heliExplode2.active = true;
        StartCoroutine(_StartExplosions());
    }

    private IEnumerator _StartExplosions()
    {
        // The waits add up, so the boat explosions appear 0.3, 0.5, 0.8, 0.9, 1.1, 1.4 and 1.5
        // seconds after StartExplosion is called.
        yield return new WaitForSeconds(0.3f);
        boatExplode1.active = true;
        yield return new WaitForSeconds(0.2f);
        boatExplode2.active = true;
        yield return new WaitForSeconds(0.3f);
        boatExplode3.active = true;
        yield return new WaitForSeconds(0.1f);
        boatExplode4.active = true;
        yield return new WaitForSeconds(0.2f);
        boatExplode5.active = true;
        yield return new WaitForSeconds(0.3f);
        boatExplode6.active = true;
        yield return new WaitForSeconds(0.1f);
        boatExplode7.active = true;
    }
}
