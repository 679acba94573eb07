/*
 * Marks a dead body and its bone objects by name, "Dead" at start and "Dead2" once searched, and
 * hides the body when the camera is far away. Start builds layer masks and applies the first name,
 * and Update then checks the camera distance on a short timer. The public SearchingBody also sends
 * ammo for the carried weapon to the camera object.
 */
using UnityEngine;



public class AI_Dead : MonoBehaviour {
	
	
	public float Speed			= 0.8f;
	public GameObject myCamera;
	
	public int wID				= -1;//Weapon ID
	public int FullClip			= 16;
	public int CurrentAmmo		= 16;
	/// <summary>
	/// Camera distance in world units beyond which Update turns root and mRender off; at the
	/// default 15, a body 15.1 units away is hidden.
	/// </summary>
	public float HideDistance	= 15f;
	
	/// <summary>
	/// Read by SearchingBody: a value of 1 or 2 is sent to GetAmmo, and any other value gives no
	/// ammo.
	/// </summary>
	public int WeaponID;
	
	//--------[8/Marzo ]
	private bool Dead		= false;
	//-----------------------
	
	public float	myTime	= 0f;
	
	public GameObject 	_myHips;
	public GameObject 	_myLeftUpLeg;
	public GameObject 	_myRightUpLeg;
	public GameObject 	_mySpine;
	public GameObject 	_myLeftLeg;
	public GameObject 	_myRightLeg;
	public GameObject 	_myLeftArm;
	public GameObject 	_myLeftForeArm;
	public GameObject 	_myHead;
	public GameObject 	_myRightArm;
	public GameObject 	_myRightForeArm;
	//-------------------------------------
	//------------Disable Ragdolls
	private	bool	RagEnabled=false;//FALSE
	//-------NO Partial post
	private int layerMask;
	private int layerMask_noPost;
	private int layerMask_WithPost;
	
	private int  layerBlockAI;
	
	//-------------------------
	
	public GameObject 	root;
	public GameObject 	mRender;
	
	private float	TimeToHide;
	
	 /// <summary>
	 /// Renaming to "Dead2" separates a searched body from one named "Dead" by Set_Dead_name. Only
	 /// _myHips is null-checked, so when it is set, every other bone field must be set too.
	 /// </summary>
	 public void SearchingBody()
	{	
		gameObject.name					= "Dead2";
		if(_myHips)
		{
			_myHips.name		= "Dead2";	_myLeftUpLeg.name			= "Dead2";
			_myRightUpLeg.name	= "Dead2";	_mySpine.name				= "Dead2";
			_myLeftLeg.name		= "Dead2";	_myRightLeg.name			= "Dead2";
			_myLeftArm.name		= "Dead2";	_myLeftForeArm.name			= "Dead2";
			_myHead.name		= "Dead2";	_myRightArm.name			= "Dead2";
			_myRightForeArm.name= "Dead2";
		}
		//Allow Pickup Weapon
		if(WeaponID	== 1){myCamera.SendMessage("GetAmmo",1);		}
		else if(WeaponID == 2){myCamera.SendMessage("GetAmmo",2);	}
	}
	
	void myDebugLine()
	{
		if(gameObject.name	==	"Soldier_Idle___3")
		{
			Debug.Log("Aqui1");
		}
	}
	// Use this for initialization
	void Start () { 
		int Glass1			= LayerMask.NameToLayer("Glass");
		// Shifting and then inverting gives a mask of every layer except Glass; the two masks
		// below are built the same way for their own layers.
		layerMask			= 1 << Glass1;
		layerMask			= ~layerMask;
		//---
		int PostProc1		= LayerMask.NameToLayer("PostProcessing");
		layerMask_noPost	= 1 << PostProc1;
		layerMask_noPost	= ~layerMask_noPost;
	
		int PostProc2		= LayerMask.NameToLayer("fishWall");
		layerMask_WithPost	= 1 << PostProc2;
		layerMask_WithPost	= ~layerMask_WithPost;
		
		
		// Kept as a layer index, not as a bit mask like the three above.
		layerBlockAI		= LayerMask.NameToLayer("BlockAI");
		
		//-Dead name
		Set_Dead_name();
	
	}
	
	// Update is called once per frame
	void Update () {
		if(mRender)
		{
			TimeToHide	+= Time.deltaTime;
				// Distance is checked at most every 0.1 seconds; resetting to 0 drops any leftover
				// time, so a total of 0.13 s starts the next count from 0.
				if(TimeToHide >=0.1f)
				{
					
					TimeToHide	=0;
					// root and myCamera must be assigned whenever mRender is, since this branch
					// uses all three.
					if (Vector3.Distance(transform.position,myCamera.transform.position) > HideDistance) {
						root.active	= false;
						mRender.active	= false;
					}else{
						root.active	= true;mRender.active	= true;
					}
				}
		}
	}
	//--------------
	void Set_Dead_name()
	{
		gameObject.name					= "Dead";
		if(_myHips)
		{
			_myHips.name		= "Dead";	_myLeftUpLeg.name			= "Dead";
			_myRightUpLeg.name	= "Dead";	_mySpine.name				= "Dead";
			_myLeftLeg.name		= "Dead";	_myRightLeg.name			= "Dead";
			_myLeftArm.name		= "Dead";	_myLeftForeArm.name			= "Dead";
			_myHead.name		= "Dead";	_myRightArm.name			= "Dead";
			_myRightForeArm.name= "Dead";
		}
	}

}
