	/*
	 * Passes explosion events from this object on to the mother object by SendMessage, with blowup
	 * sent first.
	 */
	using UnityEngine;
	
	public class DynaL_Help : MonoBehaviour 
	{	
	
	
		public GameObject mother;
		
		
		private void blowup()
		{
			mother.SendMessage("blowup");
			
			
		}
	
		
	
	
private void Lights_Explosion()
	{
		blowup();
		if (mother) {		
		mother.SendMessage("Lights_Explosion");
		}
	}
	
	

	
	
	



	}
