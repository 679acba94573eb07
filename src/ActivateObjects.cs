/*
 * On start, shows firstObject and hides secondObject, then a coroutine shows secondObject again
 * after delay seconds (3 by default); a null reference is simply skipped.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ActivateObjects : MonoBehaviour
{
    public GameObject firstObject;
    public GameObject secondObject;
    public float delay = 3f;

    void Start()
    {
        if (firstObject != null) firstObject.SetActive(true);
        if (secondObject != null) secondObject.SetActive(false);
        StartCoroutine(ActivateSecondObjectAfterDelay());
    }

    IEnumerator ActivateSecondObjectAfterDelay()
    {
        yield return new WaitForSeconds(delay);
        if (secondObject != null) secondObject.SetActive(true);
    }
}
