/*
 * Prepares a skip prompt once each time the object is enabled. OnEnable clears _enabled, and the
 * first Update after that, once a player_manager is present, picks a language font. It then either
 * shows a gamepad button or writes the keyboard interact key into the prompt text.
 */
using TMPro;
using UnityEngine;
using XInputDotNetPure;

public class toSkip : MonoBehaviour
{
	bool _enabled;
	public GameObject thePlayer;
	public TextMeshProUGUI line1_toReplace;
	public GameObject XboxButton;
	public player_manager myPlayerM;
	public TMP_FontAsset JapaneseFont;
	public TMP_FontAsset RussianFontB;
	public TMP_FontAsset RussianFont;
	public TMP_FontAsset ChineseFontB;
	public TMP_FontAsset ChineseFont;
	public int _OPTIONS_LANGUAGE_ID;
	string theKey;

	void Start()
	{
		if (myPlayerM == null)
		{
			myPlayerM = thePlayer.GetComponent<player_manager>();
		}
	}
	private void OnEnable()
	{
		_enabled = false;
	}
	public void Send_Localize_Text(string myText)
	{
		line1_toReplace.text = myText;
	}
	public string myIncomingString2;

	/// <summary>
	/// Language IDs 7, 8 and 9 each get a replacement font through a setFontPro message; any other
	/// ID leaves the font unchanged.
	/// </summary>
	public void ChangeFont_At_Runtime(GameObject Entrada)
	{
		if (myPlayerM._OPTIONS_LANGUAGE_ID == 7) //Russian
		{
			Entrada.SendMessage("setFontPro", RussianFont);
		}
		else
		if (myPlayerM._OPTIONS_LANGUAGE_ID == 8) //Chinese
		{
			Entrada.SendMessage("setFontPro", ChineseFont);
		}
		else
		 if (myPlayerM._OPTIONS_LANGUAGE_ID == 9) //Japanese
		{
			Entrada.SendMessage("setFontPro", JapaneseFont);
		}
	}

	void Update()
	{
		if (myPlayerM != null)
		{
			if (!_enabled)
			{
				GamePadState _padState = GamePad.GetState(PlayerIndex.One);
				if (_padState.IsConnected)
				{
					// With a connected pad and no keyboard text or left mouse button this frame,
					// the pad icon is shown and each % placeholder becomes a space. Otherwise
					// every % is replaced by the string form of KYB_Interact and the pad icon is
					// hidden.
					if (string.IsNullOrEmpty(Input.inputString) && !Input.GetMouseButton(0))
					{
						ChangeFont_At_Runtime(gameObject);

						if (line1_toReplace != null)
						{
							string myString = line1_toReplace.text.Replace('%', ' ');
							line1_toReplace.text = myString;
						}
						XboxButton.active = true;
					}
					else
					{
						ChangeFont_At_Runtime(gameObject);
						string mtext = line1_toReplace.text;
						theKey = myPlayerM.KYB_Interact.ToString();
						string myString = mtext.Replace("%", theKey);
						line1_toReplace.text = myString;
						XboxButton.active = false;
					}
				}
				else
				{
					ChangeFont_At_Runtime(gameObject);
					string mtext = line1_toReplace.text;
					theKey = myPlayerM.KYB_Interact.ToString();
					string myString = mtext.Replace("%", theKey);
					line1_toReplace.text = myString;
					XboxButton.active = false;
				}
				_enabled = true;
			}
		}
	}
}
