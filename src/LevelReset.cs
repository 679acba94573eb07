using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

public class LevelReset : MonoBehaviour, IPointerClickHandler
{
    /// <summary>
    /// GetSceneAt(0) is the first loaded scene, which may not be the active one. LoadScene then
    /// unloads every other scene.
    /// </summary>
    public void OnPointerClick(PointerEventData data)
    {
		// Reload current loaded level, used in tutorial game.
        SceneManager.LoadScene(SceneManager.GetSceneAt(0).name);
    }
}
