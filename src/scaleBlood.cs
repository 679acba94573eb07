/*
 * Starts at scale 0.1 and grows by an increment that rises every frame, so growth speeds up.
 * Growth stops on the first frame z exceeds scaleTo.
 */
using UnityEngine;

public class scaleBlood : MonoBehaviour
{
	private void Start()
	{
		this.myScale.x = 0.1f;
		this.myScale.y = 0.1f;
		this.myScale.z = 0.1f;
		base.transform.localScale = this.myScale;
	}

	private void Update()
	{
		if (this.myScale.z <= this.scaleTo)
		{
			// At 60 fps with the defaults, after n frames the scale is 0.1 + 0.01·n(n+1)/120. It
			// reaches 1.2 at about 115 frames, near 1.9 seconds.
			this.tTime += Time.deltaTime * this.incf;
			this.myScale.x += this.tTime;
			this.myScale.y += this.tTime;
			this.myScale.z += this.tTime;
			base.transform.localScale = this.myScale;
		}
	}

	public float scaleTo = 1.2f;

	public float incf = 0.01f;

	public float tTime;

	public Vector3 myScale;
}
