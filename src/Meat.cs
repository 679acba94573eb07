/*
 * Spawns a randomly chosen blood effect at a hit location and parents a second spawned object to
 * the transform of the hit body nearest that point. Callers set the normal and point first through
 * SendHitNormal and SendHitPoint. SendHitRoot must come last, because it stores the root and
 * immediately runs ProcessVolumetricBlood with whatever point and normal are stored.
 */
using UnityEngine;

public class Meat : MonoBehaviour
{
    public GameObject myCamera;
    public GameObject[] BloodFX;
    public GameObject BloodAttach;
    private Vector3 hit_Point;
    private Vector3 hit_Normal;
    private Transform hit_Root;
    private RaycastHit hit;

    public void SendHitNormal(Vector3 hitNormal)
    {
        hit_Normal = hitNormal;
    }

    public void SendHitRoot(Transform hitRoot)
    {
        hit_Root = hitRoot;
        ProcessVolumetricBlood();
    }

    public void SendHitPoint(Vector3 hitPoint)
    {
        hit_Point = hitPoint;
    }

    public float CalculateAngle(Vector3 from, Vector3 to)
    {
        return Quaternion.FromToRotation(Vector3.up, to - from).eulerAngles.z;
    }

    /// <summary>
    /// Returns the transform among hit and its children that is closest to hitPos, ignoring any 100
    /// units or more away; it returns null if none is that close.
    /// </summary>
    private Transform GetNearestObject(Transform hit, Vector3 hitPos)
    {
        float minDist = 100;
        Transform nearestObj = null;

        foreach (Transform t in hit.GetComponentsInChildren<Transform>())
        {
            float dist = Vector3.Distance(t.position, hitPos);
            if (dist < minDist)
            {
                minDist = dist;
                nearestObj = t;
            }
        }

        float d = Vector3.Distance(hit.position, hitPos);
        if (d < minDist)
        {
            minDist = d;
            nearestObj = hit;
        }

        return nearestObj;
    }

    private void ProcessVolumetricBlood()
    {
        float angleNormal = Mathf.Atan2(hit_Normal.x, hit_Normal.z) * Mathf.Rad2Deg + 180;
        // Picks one of BloodFX[0] to BloodFX[3]. The integer Range excludes 4, so the array needs
        // at least four entries.
        int r = Random.Range(0, 4);
        GameObject goBlood = Instantiate(BloodFX[r], hit_Point, Quaternion.Euler(0, angleNormal + 90, 0)) as GameObject;
        BFX_BloodSettings bloodSettings = goBlood.GetComponent<BFX_BloodSettings>();

        Transform t = GetNearestObject(hit_Root, hit_Point);

        if (t != null)
        {
            Transform bloodAttach = (Instantiate(BloodAttach) as GameObject).transform;
            bloodAttach.position = hit_Point;
            bloodAttach.localRotation = Quaternion.identity;
            bloodAttach.localScale = Vector3.one * Random.Range(0.75f, 1.2f);
            bloodAttach.LookAt(hit_Point + hit_Normal, -myCamera.transform.forward);
            bloodAttach.Rotate(90, 0, 0);
            bloodAttach.transform.parent = t;
            // The effect's ground height is taken from this object's y, not from the hit point.
            bloodSettings.GroundHeight = transform.position.y;
        }

        myCamera.SendMessage("SetVolumetricBlood", goBlood);
    }
}
