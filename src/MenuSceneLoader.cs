using UnityEngine;


public class MenuSceneLoader : MonoBehaviour
{
    public GameObject menuUI;

    GameObject m_Go;

    /// <summary>
    /// m_Go is stored per component, so it is null on every Awake and each loader creates its own
    /// copy.
    /// </summary>
    void Awake()
    {
        //Check if there already is a UI instance, if not, create one
        if (m_Go == null)
            m_Go = Instantiate(menuUI);
    }
}
