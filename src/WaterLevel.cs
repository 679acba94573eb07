/*
 * Raises the water in stages set by Go_Up. Stage 1 rises at 0.1 units/s until just past -1.11, and
 * stage 2 until just past 0.35. fromSave jumps straight to the stage 2 height.
 */
using UnityEngine;

public class WaterLevel : MonoBehaviour 
{

		public int valor ;
		private Vector3 aPosicao ;

	public void Go_Up () {
			valor += 1 ;
			}

		public void fromSave () {
			valor = 2 ;
		aPosicao = transform.localPosition ;
			aPosicao.y = 0.35f ;
		transform.localPosition = aPosicao ;
			}

		public void Update () {

			if (valor == 1) {
				aPosicao = transform.localPosition ;
				if (aPosicao.y <= -1.11f) {
					aPosicao.y += Time.deltaTime * 0.1f ;
					transform.localPosition = aPosicao ;
				}
			} else {
				if (valor == 2) {
					// Stage 2 keeps rising from aPosicao as left by stage 1 or fromSave, without
					// rereading the transform.
					if (aPosicao.y <= 0.35f) {
						aPosicao.y += Time.deltaTime * 0.1f ;
						transform.localPosition = aPosicao ;
					}
				}
			}
		}
		
}
