using UnityEngine;

/// <summary>
/// SCDemoDetail reads this every frame, so it must be assigned first.
/// </summary>
public class SCDemoStatic : MonoBehaviour
{

	//Set this parameters to manage the main controller with other class
		public static SCDemoController _SCDemoController; 


}
