/*
 * Plays a localized intro as an animated terminal. On Start it reads a saved language index and
 * fills two message strings for that language. It types the first message with a per-character
 * delay and key sounds, then after a pause types the second with glitch and fade-in effects. Both
 * messages build up in terminalLog, which every redraw shows, and a blink coroutine adds an
 * underscore between typing passes. Once typing is done, MainFlow stops the cursor, starts a
 * dissolve sound, shows a hider object, waits, fades the screen, fades the sound out and loads the
 * "LoadShip" scene.
 */
using System.Collections;

using System.Collections.Generic;
using TMPro;
using UnityEngine;
using FMODUnity;
using FMOD.Studio;

public class IntroSequence : MonoBehaviour
{
    public float characterDelay = 0.03f;
    public float cursorBlinkRate = 0.5f;
    /// <summary>
    /// Everything typed so far across both messages; redraws set the text from this string, so the
    /// second message continues below the first.
    /// </summary>
    private string terminalLog = "";
    /// <summary>
    /// Toggled by BlinkCursor; MainFlow forces it false once typing is done.
    /// </summary>
    private bool showCursor = true;

    /// <summary>
    /// Seconds over which LoadShip fades the dissolve sound's volume to zero before stopping it.
    /// </summary>
    [UnityEngine.SerializeField] float fadeOutTime = 2.5f;
    /// <summary>
    /// Filled by one of the _Set_ methods; if languageID matches none of 1 to 10, both stay empty
    /// and the typing passes write nothing.
    /// </summary>
    string message1 = "";
    string message2 = "";

	[FMODUnity.EventRef]
	public string typingEvent;
	[FMODUnity.EventRef]
	public string dissolveEvent;
	public TextMeshProUGUI terminalText;
    /// <summary>
    /// Handle to the running BlinkCursor, kept so a new typing pass or MainFlow can stop it.
    /// </summary>
    private Coroutine cursorRoutine;
    public GameObject UIHider;
    public ScreenFlash ScreenFader;
    public languageSelection Alingua;
    /// <summary>
    /// Created in Hider, then faded, stopped and released in LoadShip; isValid there covers the
    /// case where it was never created.
    /// </summary>
    private FMOD.Studio.EventInstance dissolveInstance; 

	// Fonts
	public TMP_FontAsset EnglishFont;
	public TMP_FontAsset JapaneseFont;
	public TMP_FontAsset RussianFont;
    public TMP_FontAsset ChineseFont;

    /// <summary>
    /// Replaced wholesale by the loaded array when the settings file exists; slot 27 holds the
    /// language index.
    /// </summary>
    [UnityEngine.SerializeField] public int[] myConfig = new int[100];

    /// <summary>
    /// Language index matched against 1 to 10 in PlayTerminalSequence; it keeps its inspector value
    /// when no settings file exists.
    /// </summary>
    public int languageID;
    /// <summary>
    /// Text colour set to (0.3, 0.9, 0.9, 1) by the Chinese, Japanese and Russian setters; it is
    /// all zeros until one of them runs.
    /// </summary>
    Color lblue;
    public int _OPTIONS_VSYNC = 1;

    void LoadConfig()
    {
        
        // Without the file nothing is read and languageID stays as set in the inspector.
        if (ES3.FileExists("MyConfig/settings.bin")) // If the file exists
        {    
            // This is where all the config will load at the start.
            myConfig = ES3.Load<int[]>("BENEATH_SETTINGS", "MyConfig/settings.bin");
			languageID = myConfig[27];
        }
    }

    void Start()
    {
        // Hides and locks the mouse pointer for the whole intro.
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

		// Must come before MainFlow so that PlayTerminalSequence sees the loaded languageID.
		LoadConfig();

        StartCoroutine(MainFlow());
    }

    IEnumerator MainFlow()
    {
        // Waits for both messages to finish; the second pass leaves BlinkCursor running.
        yield return StartCoroutine(PlayTerminalSequence());

        if (cursorRoutine != null)
        {
            StopCoroutine(cursorRoutine);
            cursorRoutine = null;
        }

        showCursor = false;
        // Redraws without the underscore in case the last blink left one showing.
        terminalText.text = terminalLog;
        yield return StartCoroutine(Hider());

        // Four-second hold on the finished screen, with the hider shown and the dissolve sound
        // playing, before the fade.
        yield return new WaitForSeconds(4f);

        // Fader returns at once after starting LoadShip, so MainFlow ends while the scene-load
        // steps carry on by themselves.
        yield return StartCoroutine(Fader());
        
    }

    void _Set_English()
    {
        // Set texts
        message1 = @"
        PROTOCOL 9-ALPHA // OBSERVATION NODE: THETA-7

        INCOMING VESSEL DETECTED
        SIGNAL TRACE: CIVILIAN ORIGIN
        DESIGNATION: RSV PIONEER
        VECTOR: ENTRY FROM SECTOR 42-K // UNAUTHORIZED

        OBJECTIVE: RECLAMATION OF SUBMERGED ASSET (GERMAN ORIGIN // LOST AT SEA – 1945)
        DEPLOYMENT: DEEP SEA DIVE TEAM CONFIRMED 

        STATUS: MONITOR CONTINUOUSLY
        ACTION: STANDBY TEAM SIGMA – LEVEL 2 READINESS

        — AWAIT FURTHER INSTRUCTIONS —";

        message2 = @"

        >>
        >>
        >> ALERT ACKNOWLEDGED
        >> TRACKING BEACON LOCKED: RSV PIONEER
        >> NO FURTHER INPUT REQUIRED.";
    }

    void _Set_Chinese()
    {
            // The fields are set one by one because lblue starts as the default all-zero colour.
            lblue.r = 0.3f;
            lblue.g = 0.9f;
            lblue.b = 0.9f;
            lblue.a = 1f;

        // SendMessage calls a method of this name on the components of the text's GameObject; one
        // of them must define setFontPro and setTextColor, or Unity logs an error by default.
        terminalText.SendMessage("setFontPro", ChineseFont);
        terminalText.SendMessage("setTextColor", lblue);

                    message1 = @"
        协议 9-阿尔法 // 观察节点：西塔-7

        检测到有舰船靠近
        信号追踪：民用来源
        舰型：RSV 先锋号
        方位：从42-K扇区进入 // 未经授权  

        目标：回收沉没资产（德国制造 // 1945年于海上失踪）
        部署：深海潜水小队已确认 

        状态：持续监控
        行动：西格玛小队待命 – 二级警戒

        — 等待进一步指示 —”，";


                message2 = @"

        >>
        >>
        >> 警报已确认
        >> 已锁定追踪信标：RSV 先锋号
        >> 无需进一步操作.";



    }

    void _Set_French()
    {
        // Set texts
        message1 = @"
        PROTOCOLE 9-ALPHA // NŒUD D’OBSERVATION : THETA-7

        VAISSEAU EN APPROCHE DÉTECTÉ
        TRACE DU SIGNAL : ORIGINE CIVILE
        DÉSIGNATION : RSV PIONEER
        VECTEUR : ENTRÉE DEPUIS LE SECTEUR 42-K // NON AUTORISÉE

        OBJECTIF : RÉCUPÉRATION DU PATRIMOINE SUBMERGÉ (ORIGINE ALLEMANDE // PERDU EN MER – 1945)
        DÉPLOIEMENT : ÉQUIPE DE PLONGÉE EN EAU PROFONDE CONFIRMÉE 

        STATUS : SURVEILLANCE PERMANENTE
        ACTION : ÉQUIPE SIGMA EN ATTENTE – NIVEAU 2 DE PRÉPARATION

        — EN ATTENTE D’INSTRUCTIONS —"";";

        message2 = @"

        >>
        >>
        >> ALERTE PRISE EN COMPTE
        >> VERROUILLAGE DES COORDONNÉES DE LA BALISE DE LOCALISATION : RSV PIONEER
        >> AUCUNE AUTRE ENTRÉE NÉCESSAIRE.";
    }

    void _Set_German()
    {
        // Set texts
        message1 = @"
        PROTOKOL 9-ALPHA // BEOBACHTUNGSKNOTEN: THETA-7

        EINTREFFENDES SCHIFF ERKANNT
        SIGNALHERKUNFT: ZIVILIST
        KENNUNG: RSV PIONEER
        VEKTOR: EINTRITT AUS SEKTOR 42-K // UNAUTORISIERT

        ZIEL: BERGUNG VON UNTERWASSER-ASSET (DEUTSCHER URSPRUNG // 1945 AUF SEE VERLOREN)
        EINSATZ: TIEFSEETAUCHERTEAM BESTÄTIGT 

        STATUS: KONTINUIERLICHE ÜBERWACHUNG
        AKTION: TEAM SIGMA IN BEREITSCHAFT – ALARMSTUFE 2

        — WARTE AUF WEITERE ANWEISUNGEN —";

        message2 = @"

        >>
        >>
        >> WARNUNG BESTÄTIGT
        >> VERFOLGUNGSSENDER GESPERRT: RSV PIONEER
        >> KEINE WEITERE EINGABE ERFORDERLICH.";
    }

    void _Set_Japanese()
    {

            lblue.r = 0.3f;
            lblue.g = 0.9f;
            lblue.b = 0.9f;
            lblue.a = 1f;

        terminalText.SendMessage("setFontPro", JapaneseFont);
        terminalText.SendMessage("setTextColor", lblue);

                    message1 = @"
        プロトコル 9-ALPHA // 観測ノード：THETA-7

        接近船舶を検知
        信号源：民間船
        呼称：RSVパイオニア
        進路：セクター42-Kより侵入 // 無許可

        目標：水没資産の回収（出所：ドイツ // 1945年、航海中に行方不明）
        展開：深海潜水チーム確認済み 

        状況：監視を継続
        対応：シグマチームは第2警戒レベルにて待機

        — 新たな指示を待て —";


                message2 = @"

        >>
        >>
        >> 警告受理
        >> 追跡ビーコンロック：RSVパイオニア
        >> これ以上の入力は不要.";

    }

    void _Set_Russian()
    {
            lblue.r = 0.3f;
            lblue.g = 0.9f;
            lblue.b = 0.9f;
            lblue.a = 1f;

        terminalText.SendMessage("setFontPro", RussianFont);
        terminalText.SendMessage("setTextColor", lblue);

                    // Set texts
        message1 = @"
        ПРОТОКОЛ 9-АЛЬФА // НАБЛЮДАТЕЛЬНЫЙ УЗЕЛ: ТЕТА-7

        ОБНАРУЖЕНО ПРИБЛИЖАЮЩЕЕСЯ СУДНО
        СИГНАЛ ОБНАРУЖЕН: ИСТОЧНИК ГРАЖДАНСКИЙ
        ОБОЗНАЧЕНИЕ: РСВ ПИОНЕР
        НАПРАВЛЕНИЕ: ВХОД С СЕКТОРА 42-К // НЕАВТОРИЗОВАН

        ЦЕЛЬ: ПОДЪЕМ ЗАТОНУВШЕГО ОБЪЕКТА (ПРОИЗВЕДЕН В ГЕРМАНИИ // ПРОПАЛ В МОРЕ — 1945 Г.)
        РАЗВЕРТЫВАНИЕ: ПОДТВЕРЖДЕНА ГРУППА ПОГРУЖЕНИЯ 

        СТАТУС: НЕПРЕРЫВНОЕ НАБЛЮДЕНИЕ
        ДЕЙСТВИЕ: ПОДГОТОВКА КОМАНДЫ СИГМА — УРОВЕНЬ ГОТОВНОСТИ 2

        — ОЖИДАЮТСЯ ДАЛЬНЕЙШИЕ ИНСТРУКЦИИ —";

        message2 = @"

        >>
        >>
        >> СИГНАЛ ТРЕВОГИ ПОДТВЕРЖДЕН
        >> МАЯК СЛЕЖЕНИЯ ЗАФИКСИРОВАН: РСВ ПИОНЕР
        >> ДОПОЛНИТЕЛЬНЫЕ ДЕЙСТВИЯ НЕ ТРЕБУЮТСЯ.";
    }

    void _Set_Spanish()
    {
        // Set texts
        message1 = @"
        PROTOCOLO 9-ALFA//NODO DE OBSERVACIÓN: ZETA-7

        NAVE DETECTADA
        RASTRO DE SEÑAL: CIVIL
        DESIGNACIÓN: RSV PIONEER
        VECTOR: ACCESO DESDE SECTOR 42-K//NO AUTORIZADO

        MISIÓN: RESCATE DE ACTIVO HUNDIDO (ORIGEN ALEMÁN//DESAPARECIDO EN ALTAMAR - 1945)
        DESPLIEGUE: EQUIPO DE BUCEO CONFIRMADO 

        ESTADO: SUPERVISIÓN CONTINUA
        ACCIÓN: EQUIPO SIGMA EN ESPERA - PREPARACIÓN NIVEL 2

        — ESPERE NUEVAS INSTRUCCIONES —";

        message2 = @"

        >>
        >>
        >> ALERTA RECIBIDA
        >> BALIZA DE RASTREO CONFIRMADA: RSV PIONEER
        >> NO SE REQUIEREN MÁS ACCIONES.";
    }

    void _Set_PortuguesePT()
    {
        // Set texts
        message1 = @"
        PROTOCOLO 9-ALFA // NÓ DE OBSERVAÇÃO: TETA-7

        EMBARCAÇÃO EM APROXIMAÇÃO DETECTADA
        RASTREIO DO SINAL: ORIGEM CIVIL
        DESIGNAÇÃO: PIONNER RSV
        VECTOR: ENTRADA PELO SETOR 42-K // NÃO AUTORIZADO

        OBJECTIVO: BUSCA DE ATIVO SUBMERSO (ORIGEM ALEMÃ // PERDIDO NO MAR EM 1945)
        MOBILIZAÇÃO: EQUIPA DE MERGULHO EM PROFUNDIDADE CONFIRMADA

        STATUS: ACOMPANHAR CONTINUAMENTE
        ACÇÃO: EQUIPA SIGMA EM ESPERA. NÍVEL 2 DE PRONTIDÃO

        – AGUARDAR NOVAS INSTRUÇÕES –";

        message2 = @"

        >>
        >>
        >> ALERTA RECEBIDO
        >> FAROL DE RASTREIO ACTIVADO: PIONEER RSV
        >> NÃO SÃO NECESSÁRIAS MAIS INFORMAÇÕES.";
    }

    void _Set_PortugueseBR()
    {
        // Set texts
        message1 = @"
        PROCOLO 9-ALFA // NÓ DE OBSERVAÇÃO: TETA-7

        EMBARCAÇÃO SE APROXIMANDO DETECTADA
        RASTREIO DO SINAL: ORIGEM CIVIL
        DESIGNAÇÃO: PIONEIRO RSV
        VETOR: ENTRADA PELO SETOR 42-K // NÃO AUTORIZADO

        OBJETIVO: BUSCA DE ATIVO SUBMERSO (ORIGEM ALEMÃ // PERDIDO NO MAR EM 1945)
        MOBILIZAÇÃO: EQUIPE DE MERGULHO PROFUNDO CONFIRMADA

        STATUS: MONITORAR CONTINUAMENTE
        AÇÃO: EQUIPE SIGMA, AGUARDAR. NÍVEL 2 DE PRONTIDÃO

        – AGUARDAR NOVAS INSTRUÇÕES –";

        message2 = @"

        >>
        >>
        >> ALERTA RECEBIDO
        >> FAROL DE RASTREIO ATIVADO: PIONEIRO RSV
        >> NÃO SÃO NECESSÁRIAS MAIS INFORMAÇÕES.";
    }

    void _Set_Turco()
    {
        // Set texts
        message1 = @"
        PROTOKOL 9-ALFA // GÖZLEM DÜĞÜMÜ: TETA-7

        YAKLAŞAN GEMİ TESPİT EDİLDİ
        SİNYAL İZİ: SİVİL KÖKEN
        İSİM: RSV PIONEER
        VEKTÖR: 42-K SEKTÖRÜNDEN GİRİŞ // YETKİSİZ

        HEDEF: BATIK VARLIĞIN KURTARILMASI (ALMAN BANDIRALI // DENİZDE KAYBOLMUŞ - 1945)
        KONUŞLANDIRMA: DERİN SU DALIŞ EKİBİ DOĞRULANDI 

        DURUM: SÜREKLİ GÖZLEM
        EYLEM: SİGMA EKİBİ BEKLEMEDE - 2. SEVİYE HAZIRLIK

        — YENİ TALİMATLARI BEKLE —";

        message2 = @"

        >>
        >>
        >> UYARI ALINDI
        >> İZLEME İŞARET FENERİ KİLİTLENDİ: RSV PIONEER
        >> BAŞKA GİRDİ GEREKMİYOR.";
    }

    IEnumerator PlayTerminalSequence()
    {
        // Picks the message pair by language index, and only the Chinese, Japanese and Russian
        // branches also change font and colour. Example: languageID 7 calls _Set_Russian, while 0
        // or 11 calls nothing and both messages stay empty.
        if (languageID == 1)
        {
            _Set_English();
        }
        else if (languageID == 2)
        {
            _Set_German();
        }
        else if (languageID == 3)
        {
            _Set_French();
        }
        else if (languageID == 4)
        {
            _Set_Spanish();
        }
        else if (languageID == 5)
        {
            _Set_PortuguesePT();
        }
        else if (languageID == 6)
        {
            _Set_PortugueseBR();
        }
        else if (languageID == 7)
        {
            _Set_Russian();
        }
        else if (languageID == 8)
        {
            _Set_Chinese();
        }
        else if (languageID == 9)
        {
            _Set_Japanese();
        }
        else if (languageID == 10)
        {
            _Set_Turco();
        }
        // Plain pass: each character waits characterDelay, and a newline waits six times that.
        yield return StartCoroutine(TypeToTerminal(message1)); // Normal text
        yield return new WaitForSeconds(2f);
        // Second pass with glitch and ghost; it appends to the same terminalLog, so the first
        // message stays on screen above it.
        yield return StartCoroutine(TypeToTerminal(message2, glitch: true, ghost: true)); // Glitchy
    }

    /// <summary>
    /// Types newText onto the end of terminalLog one character at a time, redrawing and forcing a
    /// mesh rebuild after each so the fade coroutine reads current character data.
    /// </summary>
    IEnumerator TypeToTerminal(string newText, bool glitch = false, bool ghost = false)
    {
        // Stops blinking before typing; the field is reassigned when this pass ends.
        if (cursorRoutine != null)
        {
            StopCoroutine(cursorRoutine);
        }

        // Resets the text to the log alone, removing any underscore the blink left.
        terminalText.text = terminalLog;
        terminalText.ForceMeshUpdate();
        var info = terminalText.textInfo;

        foreach (char c in newText)
        {
            // One key sound per letter or digit only: spaces, punctuation and newlines type
            // silently, and nothing plays if no event is set.
            if (!string.IsNullOrEmpty(typingEvent) && char.IsLetterOrDigit(c))
            {
                RuntimeManager.PlayOneShot(typingEvent);
            }

            if (glitch && char.IsLetterOrDigit(c))
            {
                // Integer Random.Range excludes its maximum, so the placeholder code runs from 33
                // to 125, a printable ASCII character.
                char fake = (char)Random.Range(33, 126);
                terminalLog += fake;
                terminalText.text = terminalLog;
                terminalText.ForceMeshUpdate();
                yield return new WaitForSeconds(characterDelay / 2);

                // Swaps the placeholder, the last character, for the real one after half a
                // characterDelay; the wait below still follows, so a glitched letter takes longer
                // than a plain one.
                terminalLog = terminalLog.Substring(0, terminalLog.Length - 1) + c;
                terminalText.text = terminalLog;
                terminalText.ForceMeshUpdate();
            }
            else
            {
                terminalLog += c;
                terminalText.text = terminalLog;
                terminalText.ForceMeshUpdate();
            }

            // Example: with characterDelay 0.03 a line break pauses 0.18 s; newlines skip the
            // ghost fade.
            if (c == '\n') // new lines adds delay
            {
                yield return new WaitForSeconds(characterDelay * 6);
            }
            else if (ghost)
            {
                // Ghost mode replaces the per-character wait with the fade-in, so its pace follows
                // the frame rate instead of characterDelay.
                yield return StartCoroutine(FadeInLastCharacter());
            }
            else
            {
                yield return new WaitForSeconds(characterDelay);
            }
        }

        // Blinking restarts after each pass; MainFlow stops the one left by the last pass.
        cursorRoutine = StartCoroutine(BlinkCursor());
    }


    /// <summary>
    /// Fades the most recently typed character in from transparent by writing its vertex alpha
    /// directly.
    /// </summary>
    IEnumerator FadeInLastCharacter()
    {
        var textInfo = terminalText.textInfo;
        int charIndex = terminalLog.Length - 1;
        // Uses the last log position as the index into TMP's character info, and leaves without
        // fading when that lies outside characterCount.
        if (charIndex < 0 || charIndex >= textInfo.characterCount) yield break;

        // Example: at 60 fps the first frame draws alpha 0, the timer then passes 0.0167 s, and
        // the loop ends after that one frame.
        float duration = 0.012f;
        float timer = 0f;

        while (timer < duration)
        {
            float alpha = Mathf.Lerp(0, 1, timer / duration);
            Color32[] vertexColors = textInfo.meshInfo[0].colors32;
            int vertexIndex = textInfo.characterInfo[charIndex].vertexIndex;

            // Each TMP character is a quad of four vertices starting at vertexIndex, so all four
            // get the same alpha.
            for (int i = 0; i < 4; i++)
            {
                vertexColors[vertexIndex + i].a = (byte)(alpha * 255);
            }

            // Pushes only the colour data to the mesh and leaves the geometry untouched.
            terminalText.UpdateVertexData(TMP_VertexDataUpdateFlags.Colors32);
            timer += Time.deltaTime;
            yield return null;
        }
    }

    IEnumerator BlinkCursor()
    {
        while (true)
        {
            // Alternates the underscore every cursorBlinkRate seconds (0.5 by default) and runs
            // until stopped.
            showCursor = !showCursor;
            terminalText.text = terminalLog + (showCursor ? "_" : "");
            yield return new WaitForSeconds(cursorBlinkRate);
        }
    }

    IEnumerator Hider()
    {
            // Starts the dissolve sound and keeps its instance so LoadShip can fade and release
            // it.
            dissolveInstance = RuntimeManager.CreateInstance(dissolveEvent);
            dissolveInstance.start();

        UIHider.SetActive(true);
        // Returns at once; MainFlow yields it only to keep its steps in order.
        yield break; 
    }


    IEnumerator FadeOutSound(FMOD.Studio.EventInstance instance, float duration)
    {
        float currentVolume;
        // Starts from the current volume so the fade does not jump.
        instance.getVolume(out currentVolume);
        float timer = 0f;

        while (timer < duration)
        {
            timer += Time.deltaTime;
            // Example: from volume 1 over 2.5 s, the volume is 0.6 after 1 s.
            float newVolume = Mathf.Lerp(currentVolume, 0f, timer / duration);
            instance.setVolume(newVolume);
            yield return null;
        }

        // Forces exactly zero, including when duration is zero or less and the loop never runs.
        instance.setVolume(0f);
    }


    IEnumerator Fader(){

            ScreenFader.FadeIn(0.2f);

        // Started without waiting, so Fader ends straight away while LoadShip runs.
        StartCoroutine(LoadShip());
        yield break;
    }

    IEnumerator LoadShip()
    {
            // Skipped when no valid dissolve instance exists, so the scene still loads after the
            // fixed wait.
            if (dissolveInstance.isValid())
            {
                yield return StartCoroutine(FadeOutSound(dissolveInstance, fadeOutTime));

                // Stops and releases only after the volume has reached zero.
                dissolveInstance.stop(FMOD.Studio.STOP_MODE.ALLOWFADEOUT);
                dissolveInstance.release();
            }

        // With the defaults, the scene loads 5 s after Fader starts: 2.5 s of sound fade plus this
        // 2.5 s wait.
        yield return new WaitForSeconds(2.5f);
            // Loads by name, so a scene called LoadShip must be in the build settings.
            UnityEngine.SceneManagement.SceneManager.LoadScene("LoadShip");

    }
}
