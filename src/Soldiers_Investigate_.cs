using UnityEngine;

public class Soldiers_Investigate_ : MonoBehaviour
{
    public GameObject soldier1;
    public GameObject soldier2;
    public GameObject Destino1;
    public GameObject Destino2;

    // Start is called before the first frame update
    void Start()
    {

        soldier1.SendMessage("MoveTo", Destino1.transform.position);
        soldier2.SendMessage("MoveTo", Destino2.transform.position);
    }

}
