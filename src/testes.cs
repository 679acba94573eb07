/*
 * Holds inspector-set clip totals per weapon, defaulting between 2 for DoubleShotgun and 30 for
 * AK.
 */
using UnityEngine;

public class testes : MonoBehaviour
{
	public int SingleShotgun_Total_Clip = 4;
	public int DoubleShotgun_Total_Clip = 2;
	public int MP9_Total_Clip = 18;
	public int MP5_Total_Clip = 20;
	public int Uzi_Total_Clip = 23;
	public int SCAR_Total_Clip = 25;
	public int AK_Total_Clip = 30;
	public int HK_Total_Clip = 25;
} // class testes
