using UnityEngine;
using UnityEngine.SceneManagement;
public class SceneAndURLLoader : MonoBehaviour
{
	//To Load New Scene

	PauseMenu m_PauseMenu;

	/// <summary>
	/// GetComponentInChildren also searches this object. If no PauseMenu is found, SceneLoad throws
	/// before the scene loads.
	/// </summary>
	void Awake()
	{
		m_PauseMenu = GetComponentInChildren<PauseMenu>();
	}

	public void SceneLoad(string sceneName)
	{
		m_PauseMenu.MenuOff();				// make sure the menu is off when loading a new scene that has its own menu
		SceneManager.LoadScene(sceneName);
	}

	//To Load URL
	public void LoadURL(string url)
	{
		Application.OpenURL(url);
	}
}
