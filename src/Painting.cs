/*
 * Drops a painting by switching off one of its joint objects and renaming the painting PAINTING2.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

using InControl;
using TMPro;




#pragma warning disable 0168 // variable declared but not used.
#pragma warning disable 0219 // variable assigned but not used.
#pragma warning disable 0414 // private field assigned but not used.

public class Painting : MonoBehaviour
{
    /// <summary>The joint1.</summary>
    public GameObject joint1, joint2;
    /// <summary>The single joint.</summary>
    public bool singleJoint;

    /// <summary>Breaks the joint.</summary>
    public void BreakJoint()
    {
        if(singleJoint)
        {
           joint1.active = false;
           this.gameObject.name = "PAINTING2";
        }
        else
        {
          // Random.Range with ints excludes 100, so the values 0 to 49 out of 100 pick joint1.
          // This gives an even split between the two joints.
          if (Random.Range(0, 100) < 50)
          {
              joint1.active = false;
          }
          else
          {
              joint2.active = false;
          }
          this.gameObject.name = "PAINTING2";
        }
    }
}
