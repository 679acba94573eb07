using UnityEngine;

public class localize_me : MonoBehaviour
{
    private bool localize = false;
    private float timelocalize = 0.0f;
    public int LaptopID = 1;
    public GameObject myUI;

    // Update is called once per frame
	// 0 - start, 1-2 moist, 3-4-5-6-7-8 con infect, 9-10 post-infect
    void Update()
    {
        if (localize == false)
        {
            timelocalize += Time.deltaTime;
            if (timelocalize >= 1.50f)
            {
                localize = true;
				if(myUI){
					if (LaptopID == 1)
					{
						//moist
						myUI.SendMessage("Process_Laptop1");
					}else if (LaptopID == 2){
						//moist
						myUI.SendMessage("Process_Laptop2");
						
					}else if (LaptopID == 4){
						//con infect
						myUI.SendMessage("Process_Laptop4");
						
					}else if (LaptopID == 5){
						//con infect
						myUI.SendMessage("Process_Laptop5");
						
					}else if (LaptopID == 8){
						//con infect
						myUI.SendMessage("Process_Laptop8");
						
					}else if (LaptopID == 9){
						// post infect
						myUI.SendMessage("Process_Laptop9");
						
					}else if (LaptopID == 10){
						//post infect
						myUI.SendMessage("Process_Laptop10");
						
					}
				}
            }
        }
    }
}
