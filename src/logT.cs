using UnityEngine;
using TMPro;

/// <summary>
/// Controla o texto, a cor e a transparência do texto (fade in/out)
/// </summary>
public class logT : MonoBehaviour
{
    public TextMeshProUGUI txt_new;     // ref do texto
    public bool updateAlpha;            // se true aumenta o alfa (fade in)
    public bool lowerAlpha;             // fade oposto
    public Color aCor;                  // cor para edição e aplicação
    public Color SelectedC;             // cor selecionada
    public Color NormalC;               // cor normal
    public Color doneRead;              // cor visitado
    public float fadeSpeed = 2.0f;      // velocity

    void setFontPro(TMP_FontAsset font1)
    {
        txt_new.font = font1;
    }

    void Start()
    {
        if (txt_new)
        {
            // The component on this object, if there is one, replaces the assigned reference.
            TextMeshProUGUI ownText = gameObject.GetComponent<TextMeshProUGUI>();
            if (ownText)
                txt_new = ownText;
            aCor = txt_new.color;
        }
    }

    void setTextColor(Color myColor)
    {
        txt_new.color = myColor;
    }

    public bool doneRead_;

    void OnEnable()
    {
        // An object named "done" always takes the read colour when enabled, and it also becomes
        // its normal colour.
        if (gameObject.name == "done")
        {
            aCor = doneRead;
            NormalC = doneRead;
            txt_new = gameObject.GetComponent<TextMeshProUGUI>();
            txt_new.color = doneRead;
        }
        else if (txt_new)
        {
            aCor = txt_new.color;
        }
    }

    // Atualiza o texto local quando recebe mensagem
    void UpdateText(string otexto)
    {
        if (txt_new)
        {
            // The "-123456" string shows as "0", and a single space is kept so the line looks
            // blank.
            if (otexto == "-123456")
                txt_new.text = "0";
            else if (otexto == " ")
                txt_new.text = " ";
            else
                txt_new.text = otexto.ToString();
        }
        else
        {
            // Without an assigned text, the text component on this object is looked up and kept
            // for later calls.
            txt_new = gameObject.GetComponent<TextMeshProUGUI>();
            if (txt_new)
            {
                if (otexto == "-123456")
                    txt_new.text = "0";
                else if (otexto == " ")
                    txt_new.text = " ";
                else
                    txt_new.text = otexto.ToString();
            }
        }
    }

    void SetText(string otexto)
    {
        txt_new.text = otexto;
    }

    public void SetText2(string otexto)
    {
        txt_new.text = otexto;
    }

    // Define se o texto já foi lido
    public void setReadColor()
    {
        // NormalC becomes the read colour for good, so later NormalColor and setMixedHealth calls
        // also show it.
        doneRead_ = true;
        aCor = doneRead;
        NormalC = doneRead;
        txt_new.color = NormalC;
    }

    // Define cor selecionada
    public void setNormalHealth()
    {
        aCor = SelectedC;
        txt_new.color = SelectedC;
    }

    // Define cor normal
    public void setMixedHealth()
    {
        aCor = NormalC;
        txt_new.color = NormalC;
    }

    // Define cor de visitado
    public void setLowHealth()
    {
        aCor = doneRead;
        txt_new.color = doneRead;
    }

    // Define cor normal
    public void NormalColor()
    {
        aCor = NormalC;
        txt_new.color = NormalC;
    }

    // Define cor de destaque
    public void HightlightColor()
    {
        aCor = SelectedC;
        txt_new.color = SelectedC;
    }

    /// <summary>
    /// Changes only the stored colour. It shows on screen at the next fade step or colour set.
    /// </summary>
    void ZeroAlpha()
    {
        aCor.a = 0f;
    }

    void OneAlpha()
    {
        aCor.a = 1f;
    }

    void update_Alpha()
    {
        // The two fade flags are exclusive. Neither clears itself once alpha hits its limit.
        updateAlpha = true;
        lowerAlpha = false;
    }

    void LowerAlpha()
    {
        updateAlpha = false;
        lowerAlpha = true;
    }

    /// <summary>The fade out, under the name the black screens' senders give it.</summary>
    void update_Alpha_low() { LowerAlpha(); }

    void Update()
    {
        if (updateAlpha)
        {
            // Alpha changes by 1/fadeSpeed per second: 2.0 takes 2 s for a full fade.
            aCor.a += Time.deltaTime / fadeSpeed;
            if (aCor.a >= 1)
            {
                aCor.a = 1;
            }
            // The colour is written every frame while a flag is set. Setting a colour mid-fade
            // makes the fade carry on from that colour's alpha.
            txt_new.color = aCor;
        }

        if (lowerAlpha)
        {
            aCor.a -= Time.deltaTime / fadeSpeed;
            if (aCor.a <= 0)
            {
                aCor.a = 0;
            }
            txt_new.color = aCor;
        }
    }
}
