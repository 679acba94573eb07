/*
 * A pulsing pustule that hurts the player when they come close and can be knocked out by an
 * explosion. Each frame, Update measures the distance to myCamera. Within 1.5 units it spawns
 * smoke, plays a hiss, sends MakeDamage after 0.4 s and uses _done to block repeats for 3 s.
 * Within 10 units it keeps a looping scale tween running, and beyond that it kills the tween.
 * EnemyHit20 spawns blood, untags the pustule and shrinks it. _wakeUp restores it 6 s later and
 * restarts the pulse.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using UnityEngine.UI;
using DG.Tweening;

public class AI_pustula : MonoBehaviour 
{

	public bool _top;

    Vector3 originalScale;
    public Vector3 targetScaleSmall = new Vector3(0.1f, 0.1f, 0.1f); 
    public Vector3 targetScaleNormal = new Vector3(1f, 1f, 1f); 

[SerializeField]
[Header("Pulse Settings")]
private float pulseScale = 1.2f;
[SerializeField] private float pulseDuration = 0.5f;
/// <summary>
/// Passing -1 to SetLoops makes the pulse loop forever.
/// </summary>
[SerializeField] private int loopCount = -1; 
[SerializeField] private Ease easeType = Ease.InOutSine;
public bool Pulsating = false;


public Vector3 hit_Point;
public Vector3 hit_Normal;
public Transform hit_Root;
public RaycastHit hit;
public GameObject BloodAttach;
public GameObject[] BloodFX;
public GameObject myCamera;
public GameObject yellowSmoke;

public Renderer myParasite;
public Material yellow_Alive;
public Material yellow_Sleep;
public bool Sleeping;


void EnemyHit_Grenade (Vector3 hitPoint) 
{
EnemyHit20 (hitPoint);
}

void EnemyHit20 (Vector3 hitPoint) 
{
var instance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Zombie/New/BlobExplosion");
instance.set3DAttributes (FMODUnity.RuntimeUtils.To3DAttributes(transform.position));
instance.start ();
instance.release();

hit_Point = transform.position;
ProcessVolumetricBlood ();

// _wakeUp sets the tag back to "Enemy".
gameObject.tag = "Untagged";
myParasite.material = yellow_Sleep;
    // The pulse tween is killed and the scale reset so the shrink starts from normal size, and
    // clearing Pulsating lets StartPulse run again after waking.
    transform.DOKill();
    Pulsating = false;
    transform.localScale = originalScale;
StartCoroutine (_wakeUp());
transform.DOScale(targetScaleSmall, 1);
Sleeping = true;
}



private static readonly WaitForSeconds wait_04_Second = new WaitForSeconds(0.4f);
private static readonly WaitForSeconds wait_30_Second = new WaitForSeconds(3);
private static readonly WaitForSeconds wait_60_Second = new WaitForSeconds(6);

    IEnumerator _wakeUp()
    {
        yield return wait_60_Second;
        gameObject.tag = "Enemy";
myParasite.material = yellow_Alive;
// The pustule grows back over 2 s, and the pulse starts 0.4 s later.
transform.DOScale(targetScaleNormal, 2);
Sleeping = false;

        yield return wait_04_Second;
StartPulse();
    }



public void SendHitRoot (Transform hitRoot) 
{
hit_Root = hitRoot;
}


public void SendHitNormal (Vector3 hitNormal) 
{
hit_Normal = hitNormal;
}

public void GetHitPoint (Vector3 hitP) 
{
hit.point = hitP;
}

public void SendHitPoint (Vector3 hitP) 
{
hit.point = transform.position;
}



public float CalculateAngle(Vector3 from, Vector3 to)
{
    return Quaternion.FromToRotation(Vector3.up, to - from).eulerAngles.z;
}


/// <summary>
/// Returns the closest of hit and its children, but only if it is nearer than 100 units, and null
/// otherwise. For example, a child 0.5 away beats the root at 2.
/// </summary>
Transform GetNearestObject (Transform hit, Vector3 hitPos) 
{

float minDist = 100f;
Transform trans = null;
foreach (Transform t in hit.GetComponentsInChildren<Transform>())
{   
float dist = Vector3.Distance(t.position, hitPos);
if (dist < minDist)
{   
minDist = dist;
trans = t;
}
}

float d = Vector3.Distance (hit.position, hitPos);
if (d < minDist) 
{
minDist = d;
trans = hit;
}
return trans;
}




IEnumerator _resetDone()
{
yield return wait_30_Second;
_done = false;
}


void Start()
{
// With the default pulseScale, each pulse peaks at 1.2 times normal size.
originalScale = targetScaleNormal;
StartPulse();
}

void StartPulse()
{
if(!Pulsating)
{
Pulsating = true;
// The duration is re-randomised on every start, and Yoyo makes one full breath last twice that
// long. SetUpdate(true) lets the pulse ignore timeScale.
pulseDuration = Random.Range(0.3f, 0.6f);
transform.DOScale(originalScale * pulseScale, pulseDuration)
         .SetEase(easeType)
         .SetLoops(loopCount, LoopType.Yoyo)
         .SetUpdate(true);
}
}


    void OnDestroy()
    {
transform.DOKill();
    transform.localScale = originalScale;
    }


IEnumerator _MakeDamage()
{
yield return wait_04_Second;
myCamera.SendMessage ("MakeDamage", 4);
}


public bool _done;

void Update () 
{
// The else below belongs to the inner if, so the pulse is only stopped while sleeping. During the
// 3 s _done cooldown the whole body is skipped.
if(!_done)
if(!Sleeping)
{
var dist2Cam = Vector3.Distance(transform.position, myCamera.transform.position);
if(dist2Cam < 1.5f)
{
_done = true;

GameObject AIPHit = (GameObject)Instantiate(yellowSmoke, transform.position, Quaternion.identity);
StartCoroutine (_MakeDamage());

if (!_top) 
{
aRot.x = 0; 
aRot.y = -90f; 
aRot.z = -90f;
}
// A pustule with _top set flips its smoke by -180 on x.
if (_top) 
{
aRot.x = -180; 
aRot.y = -90f; 
aRot.z = -90f;
}
AIPHit.transform.eulerAngles = aRot;

var instance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Tentacles/Hiss");
instance.set3DAttributes (FMODUnity.RuntimeUtils.To3DAttributes(transform.position));
instance.start ();
instance.release();

StartCoroutine (_resetDone());
}

if(dist2Cam <= 10)
{
StartPulse();
}
else
{
if(Pulsating)
{
Pulsating = false;

transform.DOKill();
}
}

}


else
{
if(Pulsating)
{
Pulsating = false;

transform.DOKill();
}
}
}

Vector3 aRot;

void ProcessVolumetricBlood () 
{
hit.point = transform.position;
// This step is skipped if any coordinate of the pustule's own position is exactly zero.
if (hit.point.x != 0 && hit.point.y != 0 && hit.point.z !=0) 
{

// The factor converts radians to degrees. For example, a normal of (0,0,1) gives 0 + 180 = 180, so
// the blood is rotated to y = 270.
float sizeAngle = Mathf.Atan2(hit_Normal.x , hit_Normal.z) * 57.29578f + 180f;	
// The integer range excludes 4, so BloodFX needs at least four entries.
int v = Random.Range (0, 4);

GameObject BL = (GameObject)Instantiate (BloodFX [v], hit_Point, Quaternion.Euler (0, sizeAngle + 90f, 0));

var instance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Worms/Worms_New/LarvaExplosion");
instance.set3DAttributes (FMODUnity.RuntimeUtils.To3DAttributes(myCamera.transform.position));
instance.start ();
instance.release();

BFX_BloodSettings blood = BL.GetComponent<BFX_BloodSettings> (); 
Transform nearest = GetNearestObject (hit_Root, hit_Point);
if (nearest != null) 
{
Transform _att = ((GameObject)Instantiate (BloodAttach)).transform;
_att.position = hit_Point;
_att.localRotation = Quaternion.identity; 
_att.localScale = Vector3.one * Random.Range (0.75f, 1.2f);
// The decal faces along hit_Normal and is parented to the nearest transform so it follows it.
// GroundHeight is only set when such a transform exists.
_att.LookAt (hit_Point + hit_Normal, -myCamera.transform.forward);
_att.Rotate (90, 0, 0);
_att.transform.parent = nearest;
blood.GroundHeight = transform.position.y;
}

myCamera.SendMessage ("SetVolumetricBlood", BL);
}
}


}
