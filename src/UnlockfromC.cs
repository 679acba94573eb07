using UnityEngine;

// Token: 0x0200027F RID: 639
public class UnlockfromC : MonoBehaviour
{
	// Token: 0x060020BD RID: 8381 RVA: 0x00036F98 File Offset: 0x00035198
	public void ChangeDoor()
	{
		// Each call flips the lock, so calls must come in pairs. The starting state is locked,
		// with the red light expected on.
		if (this.Locked)
		{
			this.Locked = false;
			this.tDoor.SendMessage("EnableDoor");
			this.GreenR.active = true;
			this.RedR.active = false;
		}
		else
		{
			this.Locked = true;
			this.tDoor.SendMessage("DisableDoor");
			this.GreenR.active = false;
			this.RedR.active = true;
		}
	}

	// Token: 0x0400261D RID: 9757
	public bool Locked = true;

	// Token: 0x0400261E RID: 9758
	public GameObject tDoor;

	// Token: 0x0400261F RID: 9759
	public GameObject GreenR;

	// Token: 0x04002620 RID: 9760
	public GameObject RedR;
}
