/*
 * Chooses a language bucket for a TextMeshPro label and applies that bucket's font size, spacing
 * and vertical offset. The bucket comes from mode, or from the text's characters and keywords when
 * mode is Auto. OnEnable records the unnudged position and applies once. LateUpdate reapplies
 * whenever the text changes, if watching is on, and OnDisable puts the position back. Every nudge
 * is taken from the recorded base, so repeated applies never add up.
 */
using System.Text.RegularExpressions;
using TMPro;
using UnityEngine;

[DisallowMultipleComponent]
public class DynamicTypographyByContent : MonoBehaviour
{
    /// <summary>
    /// Filled by Reset in the editor, or looked up lazily by ApplyNow if still empty.
    /// </summary>
    [SerializeField] private TMP_Text tmp;

    [Header("Mode")]
    public TypographyMode mode;

    [Tooltip("If true, kanji-only strings default to Japanese over Chinese.")]
    public bool preferJapaneseWhenAmbiguous = true;

    [Header("Font Size")]
    public float sizeForOthers = 36f;
    public float sizeForChinese = 32f;
    public float sizeForJapanese = 32f;
    public float sizeForGerman = 36f;
    public float sizeForFrench = 36f;
    public float sizeForRussian = 36f;

    [Header("Line/Char Spacing (per language)")]
    public bool applySpacing = true;
    /// <summary>
    /// Selects which TMP property receives the line spacing value: lineSpacingAdjustment when true,
    /// lineSpacing otherwise.
    /// </summary>
    public bool useLineSpacingAdjustment;

    public float lineSpacingForOthers = 0f;
    public float lineSpacingForChinese = -8f;
    public float lineSpacingForJapanese = -6f;
    public float lineSpacingForGerman = 0f;
    public float lineSpacingForFrench = 0f;
    public float lineSpacingForRussian = 0f;

    public float charSpacingForOthers = 0f;
    public float charSpacingForChinese = 0f;
    public float charSpacingForJapanese = 0f;
    public float charSpacingForGerman = 0f;
    public float charSpacingForFrench = 0f;
    public float charSpacingForRussian = 0f;

    [Header("Vertical Nudge (Y) per language (pixels)")]
    public bool applyVerticalNudge = true;
    public float nudgeYOthers = 0f;
    /// <summary>
    /// Added to the recorded base Y: a base of 20 with the Chinese value gives 10, on every apply.
    /// </summary>
    public float nudgeYChinese = -10f;
    public float nudgeYJapanese = -6f;
    public float nudgeYGerman = 0f;
    public float nudgeYFrench = 0f;
    public float nudgeYRussian = 0f;

    [Header("German detection (keywords are case-insensitive)")]
    public string[] germanKeywords = new string[]
    {
        "VERLASSEN",
        "ENTSPERREN",
    };

    [Header("French detection (keywords are case-insensitive)")]
    public string[] frenchKeywords = new string[]
    {
        "QUITTER",
    };

    [Header("Japanese detection (word hints)")]
    public string[] japaneseWordHints = new string[]
    {
        "換気状況",
        "換気",
        "状況",
    };

    [Header("Updates")]
    public bool watchForRuntimeChanges;

    /// <summary>
    /// _lastText is the text at the last apply and drives change detection. _baseCaptured tells
    /// whether the base position has been recorded yet.
    /// </summary>
    RectTransform _rt;
    bool _hasRT;
    Vector2 _origAnchoredPos;
    Vector3 _origLocalPos;
    bool _baseCaptured;
    string _lastText;

    /// <summary>
    /// Unity calls Reset in the editor when the component is added or reset.
    /// </summary>
    void Reset()
    {
        tmp = GetComponent<TMP_Text>();
    }

    void Awake()
    {
        _rt = GetComponent<RectTransform>();
        _hasRT = _rt != null;
    }

    void OnEnable()
    {
        CaptureBase();
        ApplyNow();
        // Records the current text so LateUpdate does not reapply straight away.
        _lastText = tmp ? tmp.text : null;
    }

    /// <summary>Stores the unnudged position that the vertical nudge is taken from.</summary>
    void CaptureBase()
    {
        if (_hasRT)
        {
            _origAnchoredPos = _rt.anchoredPosition;
        }
        else
        {
            _origLocalPos = transform.localPosition;
        }
        _baseCaptured = true;
    }

    /// <summary>
    /// Leaves the object at its base position while disabled; the next OnEnable records the base
    /// again from there.
    /// </summary>
    void OnDisable()
    {
        if (_hasRT)
        {
            _rt.anchoredPosition = _origAnchoredPos;
        }
        else
        {
            transform.localPosition = _origLocalPos;
        }
    }

    void LateUpdate()
    {
        if (!watchForRuntimeChanges || !tmp)
        {
            return;
        }
        string cur = tmp.text;
        // Compares strings by value each frame and reapplies only on a change.
        if (!string.Equals(cur, _lastText))
        {
            ApplyNow();
            _lastText = cur;
        }
    }

    [ContextMenu("Apply Now")]
    public void ApplyNow()
    {
        if (!tmp)
        {
            tmp = GetComponent<TMP_Text>();
        }
        if (!tmp)
        {
            return;
        }

        // Null text is treated as empty, which GuessMode resolves to Others.
        TypographyMode resolved = (mode == TypographyMode.Auto) ? GuessMode(tmp.text ?? string.Empty) : mode;

        // Defaults to the Others values, so ForceOthers and any other unlisted mode keep them;
        // Auto never reaches the switch because it is resolved above.
        float targetSize = sizeForOthers;
        float targetLineSpacing = lineSpacingForOthers;
        float targetCharSpacing = charSpacingForOthers;
        float targetNudgeY = nudgeYOthers;

        switch (resolved)
        {
            case TypographyMode.ForceChinese:
                targetSize = sizeForChinese;
                targetLineSpacing = lineSpacingForChinese;
                targetCharSpacing = charSpacingForChinese;
                targetNudgeY = nudgeYChinese;
                break;
            case TypographyMode.ForceJapanese:
                targetSize = sizeForJapanese;
                targetLineSpacing = lineSpacingForJapanese;
                targetCharSpacing = charSpacingForJapanese;
                targetNudgeY = nudgeYJapanese;
                break;
            case TypographyMode.ForceGerman:
                targetSize = sizeForGerman;
                targetLineSpacing = lineSpacingForGerman;
                targetCharSpacing = charSpacingForGerman;
                targetNudgeY = nudgeYGerman;
                break;
            case TypographyMode.ForceFrench:
                targetSize = sizeForFrench;
                targetLineSpacing = lineSpacingForFrench;
                targetCharSpacing = charSpacingForFrench;
                targetNudgeY = nudgeYFrench;
                break;
            case TypographyMode.ForceRussian:
                targetSize = sizeForRussian;
                targetLineSpacing = lineSpacingForRussian;
                targetCharSpacing = charSpacingForRussian;
                targetNudgeY = nudgeYRussian;
                break;
            case TypographyMode.ForceOthers:
                // keep defaults
                break;
        }

        // Auto sizing is turned off so the fixed fontSize takes effect.
        tmp.enableAutoSizing = false;
        tmp.fontSize = targetSize;

        // With applySpacing off, the TMP spacing values already on the component are left
        // untouched.
        if (applySpacing)
        {
            if (useLineSpacingAdjustment)
            {
                tmp.lineSpacingAdjustment = targetLineSpacing;
            }
            else
            {
                tmp.lineSpacing = targetLineSpacing;
            }
            tmp.characterSpacing = targetCharSpacing;
        }

        if (applyVerticalNudge)
        {
            // Called before Awake and OnEnable have run (in the editor), it takes the base first.
            if (!_baseCaptured)
            {
                Awake();
                CaptureBase();
            }
            if (_hasRT)
            {
                // Always built from the base, so calling ApplyNow twice gives the same position,
                // not a doubled nudge.
                _rt.anchoredPosition = new Vector2(_origAnchoredPos.x, _origAnchoredPos.y + targetNudgeY);
            }
            else
            {
                transform.localPosition = new Vector3(_origLocalPos.x, _origLocalPos.y + targetNudgeY, _origLocalPos.z);
            }
        }

        // Rebuilds the text mesh now, reparsing the text even if inactive, so the changes show in
        // this frame.
        tmp.ForceMeshUpdate(true, true);
    }

    /// <summary>
    /// Shared, compiled patterns. A single character from any class is enough for a match.
    /// </summary>
    static readonly Regex specialJapaneseTokens = new Regex(@"[エ確警危]", RegexOptions.Compiled);
    static readonly Regex chineseIdeographs = new Regex(@"[\u3400-\u4DBF\u4E00-\u9FFF\uF900-\uFAFF]", RegexOptions.Compiled);
    static readonly Regex japaneseKana = new Regex(@"[\u3040-\u309F\u30A0-\u30FF\u31F0-\u31FF\uFF66-\uFF9D]", RegexOptions.Compiled);
    static readonly Regex japanesePunct = new Regex(@"[、。・ー〜「」『』]", RegexOptions.Compiled);

    static readonly Regex germanLetters = new Regex(@"[ÄÖÜäöüß]", RegexOptions.Compiled);
    static readonly Regex frenchLettersOrPunct = new Regex(@"[ÀÂÆÇÉÈÊËÎÏÔŒÙÛÜŸàâæçéèêëîïôœùûüÿ«»]", RegexOptions.Compiled);
    static readonly Regex cyrillicLetters = new Regex(@"[\u0400-\u04FF\u0500-\u052F\u2DE0-\u2DFF\uA640-\uA69F\u1C80-\u1C8F]", RegexOptions.Compiled);

    /// <summary>
    /// Tests in order, and the first hit wins: hints, special characters, kana, ideographs,
    /// Cyrillic, German, French, then Others. Ü and ü appear in both the German and French classes;
    /// German is tested first, so "Über" gives German. "Привет" gives Russian.
    /// </summary>
    TypographyMode GuessMode(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return TypographyMode.ForceOthers;
        }

        if (IsJapaneseByHints(text))
        {
            return TypographyMode.ForceJapanese;
        }

        if (specialJapaneseTokens.IsMatch(text))
        {
            return TypographyMode.ForceJapanese;
        }

        if (japaneseKana.IsMatch(text))
        {
            return TypographyMode.ForceJapanese;
        }

        bool hasIdeographs = chineseIdeographs.IsMatch(text);
        if (hasIdeographs)
        {
            if (japanesePunct.IsMatch(text))
            {
                return TypographyMode.ForceJapanese;
            }
            // Ideographs with no kana and no Japanese punctuation are ambiguous, and the
            // preference flag decides.
            return preferJapaneseWhenAmbiguous ? TypographyMode.ForceJapanese : TypographyMode.ForceChinese;
        }

        if (cyrillicLetters.IsMatch(text))
        {
            return TypographyMode.ForceRussian;
        }

        if (IsGerman(text))
        {
            return TypographyMode.ForceGerman;
        }

        if (IsFrench(text))
        {
            return TypographyMode.ForceFrench;
        }

        return TypographyMode.ForceOthers;
    }

    /// <summary>
    /// Umlauts or ß decide at once; otherwise any non-empty keyword found in the text does, and
    /// null or empty keywords are skipped.
    /// </summary>
    bool IsGerman(string text)
    {
        if (germanLetters.IsMatch(text))
        {
            return true;
        }
        if (germanKeywords != null)
        {
            for (int i = 0; i < germanKeywords.Length; i++)
            {
                string kw = germanKeywords[i];
                if (!string.IsNullOrEmpty(kw) && text.IndexOf(kw, System.StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Same scheme as IsGerman, with accented letters and guillemets first and then keywords.
    /// </summary>
    bool IsFrench(string text)
    {
        if (frenchLettersOrPunct.IsMatch(text))
        {
            return true;
        }
        if (frenchKeywords != null)
        {
            for (int i = 0; i < frenchKeywords.Length; i++)
            {
                string kw = frenchKeywords[i];
                if (!string.IsNullOrEmpty(kw) && text.IndexOf(kw, System.StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    return true;
                }
            }
        }
        return false;
    }

    bool IsJapaneseByHints(string text)
    {
        if (japaneseWordHints == null)
        {
            return false;
        }
        for (int i = 0; i < japaneseWordHints.Length; i++)
        {
            string kw = japaneseWordHints[i];
            if (!string.IsNullOrEmpty(kw) && text.Contains(kw))
            {
                return true;
            }
        }
        return false;
    }
}
