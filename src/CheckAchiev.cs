/*
 * On the first Player entry, looks up STEAM_MANAGER by name and sends UnlockAchievement with a key
 * chosen by ID.
 */
using UnityEngine;

public class CheckAchiev : MonoBehaviour
{
	public bool done;

	private string tPlayer="Player";

	public int ID=-1;


	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.CompareTag(tPlayer) && done==false)
		{
			// done is set before the lookup, so if STEAM_MANAGER is absent the chance is used up;
			// IDs not listed, such as the default -1, send nothing.
			done=true;

			GameObject theThing;
			
			theThing = GameObject.Find("STEAM_MANAGER");
			
			if((bool)theThing)
			{

				if(ID==1)
				{
					theThing.SendMessage("UnlockAchievement", "_Mivazo");
				}
				else if(ID==11)
				{
					theThing.SendMessage("UnlockAchievement", "_WashedUp");
				}
				else if(ID==12)
				{
					theThing.SendMessage("UnlockAchievement", "_Bauer");
				}
				else if(ID==2)
				{
					theThing.SendMessage("UnlockAchievement", "_Ivanov");
				}
				else if(ID==3)
				{
					theThing.SendMessage("UnlockAchievement", "_Velledex");
				}
				else if(ID==5)
				{
					theThing.SendMessage("UnlockAchievement", "_Bravedex");
				}
				else if(ID==6)
				{
					theThing.SendMessage("UnlockAchievement", "_LostC");
				}
			}
		}
	}
}
