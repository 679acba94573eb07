/*
 * Each frame calls the VideoManager's Enable_Video method for every flag that is set. A flag left
 * true therefore repeats its call every frame rather than once.
 */
using UnityEngine;

public class VideosSetup : MonoBehaviour
{
	private void Update()
	{
		if (this._video1)
		{
			this.myVideoManager.Enable_Video1();
		}
		if (this._video4)
		{
			this.myVideoManager.Enable_Video4();
		}
		if (this._video5)
		{
			this.myVideoManager.Enable_Video5();
		}
		if (this._video6)
		{
			this.myVideoManager.Enable_Video6();
		}
		if (this._video8)
		{
			this.myVideoManager.Enable_Video8();
		}
		if (this._video9)
		{
			this.myVideoManager.Enable_Video9();
		}
	}

	public VideoManager myVideoManager;

	public bool _video1;

	public bool _video4;

	public bool _video5;

	public bool _video6;

	public bool _video8;

	public bool _video9;
}
