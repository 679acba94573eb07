using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

using InControl;
using TMPro;


#pragma warning disable 0168 // variable declared but not used.
#pragma warning disable 0219 // variable assigned but not used.
#pragma warning disable 0414 // private field assigned but not used.

/// <summary>
/// Pipe that spawns up to two gas smoke emitters at hit points, and rebuilds them from a saved
/// position and rotation.
/// </summary>
public class PipesH : MonoBehaviour
{
    /// <summary>The identifier.</summary>
    public int ID;
    /// <summary>The scale gas.</summary>
    public bool ScaleGas;

    /// <summary>The smoke pressure.</summary>
    public GameObject smokePressure;
    /// <summary>The h smoke pressure.</summary>
    public GameObject HsmokePressure;
    /// <summary>The fmod smoke sound.</summary>
    public GameObject fmodSmokeSound;
    /// <summary>The smoke position.</summary>
    private Vector3 SmokePos;
    /// <summary>The number of smokes.</summary>
    public int numSmokes;
    /// <summary>The scale gradient.</summary>
    private Vector3 ScaleG;

    /// <summary>The exploding position.</summary>
    public bool ExplodingPos;
    /// <summary>The explode1_pos.</summary>
    public Transform Explode1_pos;
    // <summary>The explode2_pos.</summary>
    public Transform Explode2_pos;
    /// <summary>The explode3_pos.</summary>
    public Transform Explode3_pos;
    // <summary>The explode4_pos.</summary>
    public Transform Explode4_pos;

    public GameObject smoke1Inst;
    public GameObject smoke2Inst;

    /// <summary>The position l.</summary>
    private Vector3 thePositionL;
    /// <summary>The rotation l.</summary>
    private Vector3 theRotationL;





    /// <summary>Pipes the hit.</summary>
    /// <param name="thePos">The position.</param>
    public void pipeHit(Vector3 thePos)
    {

        // pipeHit only stores the point; pipeHit2 must follow with the normal to spawn the smoke
        // there.
        SmokePos = thePos;


    }

    /// <summary>
    /// A blast within reach bursts the pipe at the point given: pipeHit then pipeHit2, with the gas
    /// pointing up, since the blast gives no surface normal.
    /// </summary>
    public void PipeHit_fromExplosion(Vector3 thePos)
    {
        pipeHit(thePos);
        pipeHit2(Vector3.up);
    }

    /// <summary>Pipes the hit2.</summary>
    /// <param name="theNormal">The normal.</param>
    public void pipeHit2(Vector3 theNormal)
    {

        numSmokes++;
        // Only the first two hits spawn smoke; the third and later hits rename the object to
        // "rigidB".
        if (numSmokes <= 2)
        {
            if (HsmokePressure)
            {
                HsmokePressure.active = true;
            }
            GameObject Masmokes = (GameObject)Instantiate(smokePressure, new Vector3(SmokePos.x, SmokePos.y, SmokePos.z), Quaternion.LookRotation(theNormal));
            Masmokes.transform.parent = this.gameObject.transform;
            if (ScaleGas)
            {
                ScaleG.x = 1.0f;
                ScaleG.y = 1.0f;
                ScaleG.z = 1.0f;
                Masmokes.transform.localScale = ScaleG;
                // With ScaleGas set, this is assigned again just below with the same instance when
                // numSmokes is 1.
                if (numSmokes == 1)
                {
                    smoke1Inst = Masmokes;
                }
            }

            if (numSmokes == 1)
            {
                smoke1Inst = Masmokes;
            }
            else if (numSmokes == 2)
            {
                smoke2Inst = Masmokes;
            }

            GameObject OT = (GameObject)Instantiate(fmodSmokeSound, new Vector3(SmokePos.x, SmokePos.y, SmokePos.z), Quaternion.LookRotation(theNormal));
        }
        else if (numSmokes > 2)
        {
          this.name = "rigidB";
        }



    }
    /// <summary>Sets the position smoke1.</summary>
    /// <param name="pPos">The position.</param>
    public void SetPosSmoke1(Vector3 pPos)
    {
        thePositionL = pPos;
    }
    /// <summary>Sets the rot smoke1.</summary>
    /// <param name="pRos">The rotation.</param>
    public void SetRotSmoke1(Vector3 pRos)
    {
        theRotationL = pRos;
        // An x of exactly 0 counts as "no saved position", so a smoke saved at world x = 0 is not
        // restored. SetPos must be called before SetRot.
        if (thePositionL.x != 0.0f)
        {

            numSmokes = 1;
            // The spawn position is replaced on the next line by thePositionL.
            GameObject emitter_M = (GameObject)Instantiate(smokePressure, new Vector3(SmokePos.x, SmokePos.y, SmokePos.z), Quaternion.identity);
            emitter_M.transform.position = thePositionL;
            emitter_M.transform.eulerAngles = theRotationL;

            emitter_M.transform.parent = this.gameObject.transform;
            smoke1Inst = emitter_M;

            GameObject OT = (GameObject)Instantiate(fmodSmokeSound, new Vector3(thePositionL.x, thePositionL.y, thePositionL.z), Quaternion.identity);

        }

    }
    /// <summary>Sets the position smoke2.</summary>
    /// <param name="pPos">The position.</param>
    public void SetPosSmoke2(Vector3 pPos)
    {
        thePositionL = pPos;
    }
    /// <summary>Sets the rot smoke2.</summary>
    /// <param name="pRos">The rotation.</param>
    public void SetRotSmoke2(Vector3 pRos)
    {
        theRotationL = pRos;
        if (thePositionL.x != 0.0f)
        {

            numSmokes = 2;
            GameObject emitter_M = (GameObject)Instantiate(smokePressure, new Vector3(SmokePos.x, SmokePos.y, SmokePos.z), Quaternion.identity);
            emitter_M.transform.position = thePositionL;
            emitter_M.transform.eulerAngles = theRotationL;

            emitter_M.transform.parent = this.gameObject.transform;
            smoke2Inst = emitter_M;

            GameObject OT = (GameObject)Instantiate(fmodSmokeSound, new Vector3(thePositionL.x, thePositionL.y, thePositionL.z), Quaternion.identity);
        }

    }
}
