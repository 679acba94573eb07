/*
 * Lets the player raise and lower the _blurSizeXY float on this object's material with the Up and
 * Down buttons. The value is kept between 0 and 20 and shown in an on-screen text box.
 */
using UnityEngine;

public class BlurControl : MonoBehaviour {
    private float value;

    void Start()
    {
        value = 0F;
        transform.GetComponent<Renderer>().material.SetFloat("_blurSizeXY",value);
    }

    void Update()
    {
			if (Input.GetButton("Up"))
			{
				value += Time.deltaTime;
				
				if(value > 20){
					value = 20;
				}
				
			  transform.GetComponent<Renderer>().material.SetFloat("_blurSizeXY",value);
			  // When Up and Down are both held, Up wins, because Down is skipped for this frame.
			  return;
			}
			   
			  if (Input.GetButton("Down"))
			  {
				value = (value - Time.deltaTime) % 20;
				 
				 if(value < 0){
				  value = 0;
				 }
				 
				 transform.GetComponent<Renderer>().material.SetFloat("_blurSizeXY",value);
			  }
    }

    void OnGUI() {
       GUI.TextArea(new Rect(10, 10, 200, 50), "Press the 'Up' and 'Down' arrows \nto interact with the blur plane\nCurrent value: " + value.ToString() );
    }
}
