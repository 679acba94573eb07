// Stand-in for TextMeshPro's text components (TMPro): TMP_Text and TextMeshProUGUI keep
// their text, font and style. ForceMeshUpdate parses the text as TMP does for its character count
// (rich-text tags are not characters; white space is not visible) and makes a mesh of four vertices a
// visible character, in the text's colour, all at the origin: no glyph layout is done.
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    [System.Flags]
    public enum FontStyles
    {
        Normal = 0, Bold = 1
    }

    [System.Flags]
    public enum TMP_VertexDataUpdateFlags
    {
        None = 0, Vertices = 1, Colors32 = 16
    }

    public struct TMP_CharacterInfo
    {
        public bool isVisible;
        public int vertexIndex;
        public int materialReferenceIndex;
    }

    public struct TMP_MeshInfo
    {
        public Vector3[] vertices;
        public Color32[] colors32;
    }

    public class TMP_TextInfo
    {
        public int characterCount;
        public TMP_CharacterInfo[] characterInfo = new TMP_CharacterInfo[0];
        public TMP_MeshInfo[] meshInfo = new TMP_MeshInfo[1];
    }

    public abstract class TMP_Text : MaskableGraphic
    {
        // Tags such as <b>, </color>, <size=20> or <#FF0000>: a '<' followed by a letter, '/' or '#'.
        private static readonly Regex richTextTag = new Regex("<[/#A-Za-z][^<>]*>");

        [SerializeField] protected string m_text = "";
        [SerializeField] protected TMP_FontAsset m_fontAsset;

        private TMP_TextInfo m_textInfo = new TMP_TextInfo();

        public virtual string text { get { return m_text; } set { m_text = value; } }
        public TMP_FontAsset font { get { return m_fontAsset; } set { m_fontAsset = value; } }
        public float fontSize { get; set; } = 36f;
        public FontStyles fontStyle { get; set; }
        public bool enableAutoSizing { get; set; }
        public float lineSpacing { get; set; }
        public float lineSpacingAdjustment { get; set; }
        public float characterSpacing { get; set; }
        public int maxVisibleCharacters { get; set; } = 99999;

        public TMP_TextInfo textInfo { get { return m_textInfo; } }

        public void ForceMeshUpdate(bool ignoreActiveState = false, bool forceTextReparsing = false)
        {
            // As in TMP, an inactive text is not rebuilt unless ignoreActiveState is set.
            if (!ignoreActiveState && !isActiveAndEnabled) return;

            string parsed = m_text ?? "";
            parsed = richTextTag.Replace(parsed, "");

            TMP_TextInfo info = new TMP_TextInfo();
            info.characterCount = parsed.Length;
            info.characterInfo = new TMP_CharacterInfo[parsed.Length];
            int visible = 0;
            for (int i = 0; i < parsed.Length; i++)
            {
                char c = parsed[i];
                bool isVisible = !char.IsWhiteSpace(c) && !char.IsControl(c);
                info.characterInfo[i].isVisible = isVisible;
                info.characterInfo[i].vertexIndex = visible * 4;
                info.characterInfo[i].materialReferenceIndex = 0;
                if (isVisible) visible++;
            }

            // Room for one quad a character, so any character's vertexIndex lies inside the arrays.
            int vertexCount = (parsed.Length + 1) * 4;
            Color32 vertexColor = color;
            TMP_MeshInfo mesh = new TMP_MeshInfo();
            mesh.vertices = new Vector3[vertexCount];
            mesh.colors32 = new Color32[vertexCount];
            for (int v = 0; v < vertexCount; v++) mesh.colors32[v] = vertexColor;
            info.meshInfo = new TMP_MeshInfo[] { mesh };

            m_textInfo = info;
        }

        // Sends changed vertex data to the renderer: drawing, so nothing happens here.
        public void UpdateVertexData(TMP_VertexDataUpdateFlags flags)
        {
        }
    }

    public class TextMeshProUGUI : TMP_Text
    {
    }
}
