/*
 * Runs a one-time blur pulse on myPlayer when the player first enters. After 0.3 seconds the blur
 * is enabled, and Update raises TimeBlur by 0.8 per second, sending each value, until it reaches
 * 3. It then falls at 0.3 per second, and the blur is disabled at zero. From a start of 0, that is
 * about 3.75 seconds up and 10 seconds down.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.PostProcessing;
using UnityEngine.Audio;

public class OnUnderBlur : MonoBehaviour {

	string tPlayer = "Player"; 
	public GameObject myPlayer; 
	public float TimeBlur; 
	
	public bool On_enter;
	public bool Blur_up;
	public bool Blur_dn;

    private void OnTriggerEnter(Collider other) {
        if(other.gameObject.CompareTag (tPlayer) && !On_enter) {
			
				On_enter = true;
				StartCoroutine(_LetsBlur());

        }
    }
    
    
    private void Update(){
        
    
				if (On_enter){
					
					if (Blur_up) {
						
						
						TimeBlur += Time.deltaTime * 0.8f;
						myPlayer.SendMessage("Under_setBlurSize",TimeBlur);
						
					if(TimeBlur >= 3.0f){
						Blur_dn = true;
						Blur_up = false;
					}
						
					} else { 
						
						if (Blur_dn){
						TimeBlur -= Time.deltaTime * 0.3f;
						myPlayer.SendMessage("Under_setBlurSize",TimeBlur);
						if (TimeBlur <=0){
							Blur_dn = false;
							Blur_up = false;
							myPlayer.SendMessage("Disable_UnderBlur");
							}
						
						
						}
					}
					}
		}



	private IEnumerator _LetsBlur(){	
		yield return new WaitForSeconds(0.3f);
		myPlayer.SendMessage("Enable_UnderBlur");
		
		Blur_up = true;
			}


			

}
