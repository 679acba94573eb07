using FMODUnity;
using UnityEngine;

// Token: 0x02000ABC RID: 2748
public class updateFmodSounds : MonoBehaviour
{
	// Token: 0x06004F0F RID: 20239 RVA: 0x00002229 File Offset: 0x00000429
	public void update_Alarm(float tSpeed)
	{
		if (this.sfxAlarm1)
		{
			this.sfxAlarm1.SetParameter("DoorStartLowpass", tSpeed, false);
		}
		if (this.sfxAlarm2)
		{
			this.sfxAlarm2.SetParameter("DoorStartLowpass", tSpeed, false);
		}
		if (this.sfxOther)
		{
			this.sfxOther.SetParameter("DoorStartLowpass", tSpeed, false);
		}
	}

	// Token: 0x06004F10 RID: 20240 RVA: 0x000b9b9c File Offset: 0x000b7d9c
	private void Update()
	{
		if (!this._done)
		{
			// At 0.5 per second the parameter rises from 0 to 1 in about 2 s.
			this.speedU += Time.deltaTime * 0.5f;
			if (this.speedU <= 1.0)
			{
				this.update_Alarm(this.speedU);
			}
			else
			{
				// A frame time can push speedU past 1, so 1 is set exactly here before the fade
				// stops. Emitters left empty are skipped.
				if (this.sfxAlarm1)
				{
					this.sfxAlarm1.SetParameter("DoorStartLowpass", 1f, false);
				}
				if (this.sfxAlarm2)
				{
					this.sfxAlarm2.SetParameter("DoorStartLowpass", 1f, false);
				}
				if (this.sfxOther)
				{
					this.sfxOther.SetParameter("DoorStartLowpass", 1f, false);
				}
				this._done = true;
			}
		}
	}

	// Token: 0x04006D14 RID: 27924
	public bool _done = false;

	// Token: 0x04006D15 RID: 27925
	public float speedU = 0f;

	// Token: 0x04006D16 RID: 27926
	public StudioEventEmitter sfxAlarm1;

	// Token: 0x04006D17 RID: 27927
	public StudioEventEmitter sfxAlarm2;

	// Token: 0x04006D18 RID: 27928
	public StudioEventEmitter sfxOther;
}
