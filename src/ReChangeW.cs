/*
 * HideBlood is private but reachable through SendMessage: it hides brother and shows theWhite. 2 s
 * later theWhite gets BlendIn and the player EnableGlitch. 1 s after that, Zibra and Flipside are
 * hidden if assigned, normal colour correction returns, the sanity sound stops and theWhite gets
 * BlendOut.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ReChangeW : MonoBehaviour
{
	public bool done;
	
	public GameObject theWhite;

	public GameObject myPlayer;

	public GameObject oJogador;

	public GameObject Flipside;
	public GameObject brother;
	
	public float timeGlitch=1.0f;

	public GameObject Zibra;

	public FMODUnity.StudioEventEmitter _sfxSanityLevel1;

	private string tPlayer="Player";

	void HideBlood()
	{
		if((bool)brother)
		{
			brother.active=false;
		}
		
		
		
		theWhite.active=true;
		
		
		
		
		
		StartCoroutine(StartPart1());
	}
	
	private IEnumerator StartPart1()
	{
		yield return new WaitForSeconds(2.0f);


		theWhite.SendMessage("BlendIn");
		myPlayer.SendMessage("EnableGlitch");

		StartCoroutine (StartPart2());
	}

	private IEnumerator StartPart2()
	{
		yield return new WaitForSeconds(1f);

		if((bool)Zibra)
		{
			Zibra.active=false;
		}
		
		if((bool)Flipside)
		{
			Flipside.active=false;
		}
		
		myPlayer.SendMessage("setNormalColorCorrection");
		_sfxSanityLevel1.Stop ();
		theWhite.SendMessage("BlendOut");
	}
}
