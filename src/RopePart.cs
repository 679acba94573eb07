/*
 * Builds one segment of a physics rope at start-up and draws a line between two transforms every
 * frame. A root segment is made kinematic and draws in world space. Every other segment is dropped
 * two units below its parent, jointed to the parent's Rigidbody, and then unparented.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

using InControl;
using TMPro;


#pragma warning disable 0168 // variable declared but not used.
#pragma warning disable 0219 // variable assigned but not used.
#pragma warning disable 0414 // private field assigned but not used.

public class RopePart : MonoBehaviour
{

    public Transform a;
    public Transform b;
    public bool root;
    public bool customMaterial;

    // Use this for initialization
    void Start()
    {

        if (this.GetComponent<LineRenderer>())
        {
            if (!customMaterial)
            {
                // Takes the material from the LineRenderer on the hierarchy root, so the root must
                // have one.
                this.GetComponent<LineRenderer>().material = transform.root.GetComponent<LineRenderer>().material;
            }
            if (!root)
            {
                Vector3 tempPos = transform.localPosition;
                tempPos.y = -2f;
                transform.localPosition = tempPos;


                this.gameObject.AddComponent<CharacterJoint>();
                // The parent's Rigidbody is read here, before the following lines clear
                // transform.parent.
                this.GetComponent<CharacterJoint>().connectedBody = transform.parent.gameObject.GetComponent<Rigidbody>();

                this.GetComponent<CharacterJoint>().enableProjection = true;

                transform.parent = null;
            }
            else
            {
                this.GetComponent<Rigidbody>().isKinematic = true;
                this.GetComponent<LineRenderer>().useWorldSpace = true;
            }
        }

    }

    // Update is called once per frame
    void Update()
    {

        if (this.GetComponent<LineRenderer>())
        {
            // Both ends are needed. If either is missing, the line keeps its last positions.
            if (a && b)
            {
                this.GetComponent<LineRenderer>().SetPosition(0, a.position);
                this.GetComponent<LineRenderer>().SetPosition(1, b.position);
            }

        }

    }
}
