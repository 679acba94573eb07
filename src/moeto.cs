/*
 * Once canMove is called, this moves the object toward the target each frame at speed units per
 * second, without overshooting it.
 */
using UnityEngine;

public class moeto : MonoBehaviour
{

    public bool _move;
    public Transform target;
    public float speed = 5f;

    public void canMove()
    {
        _move = true;
    }

    private void Update()
    {

        if (_move)
        {
            transform.position = Vector3.MoveTowards(transform.position, target.position, speed * Time.deltaTime);
        }




    }





}
