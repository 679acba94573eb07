/*
 * Gives TextMeshPro text a hand-drawn look by tilting and shifting each visible glyph by a random
 * amount. Start applies the effect once if the text reference is set, and ApplyHandwrittenEffect
 * can be called again later. The edits go straight into the mesh vertex arrays of textInfo and are
 * then uploaded with UpdateVertexData.
 */
using UnityEngine;
using TMPro;

public class HandwrittenTextEffect : MonoBehaviour
{
    [SerializeField] private TextMeshProUGUI tmpText;   // Reference to the TextMeshProUGUI component
    [SerializeField] private float positionVariation = 1f;  // Max random position offset
    [SerializeField] private float rotationVariation = 10f; // Max random rotation angle

    void Start()
    {
        if (tmpText == null)
        {
            Debug.LogError("TextMeshProUGUI reference is not assigned in HandwrittenTextEffect!");
            return;
        }

        ApplyHandwrittenEffect();
    }

    public void ApplyHandwrittenEffect()
    {
        if (tmpText == null)
        {
            Debug.LogError("TextMeshProUGUI is not assigned!");
            return;
        }

        Debug.Log("Applying handwritten effect to text: " + tmpText.text);
        // Rebuilds the mesh so textInfo matches the current text before any vertices are read or
        // moved.
        tmpText.ForceMeshUpdate();
        TMP_TextInfo textInfo = tmpText.textInfo;

        if (textInfo.characterCount == 0)
        {
            Debug.LogWarning("No characters found in TextMeshProUGUI. Ensure text is not empty.");
            return;
        }

        for (int i = 0; i < textInfo.characterCount; i++)
        {
            TMP_CharacterInfo charInfo = textInfo.characterInfo[i];

            // Invisible characters such as spaces have no quad, so their vertex slots are left
            // alone.
            if (!charInfo.isVisible) continue;

            int vertexIndex = charInfo.vertexIndex;
            Vector3[] vertices = textInfo.meshInfo[charInfo.materialReferenceIndex].vertices;

            // Randomize position offset
            Vector2 randomOffset = new Vector2(
                Random.Range(-positionVariation, positionVariation),
                Random.Range(-positionVariation, positionVariation)
            );

            // Randomize rotation
            float randomRotation = Random.Range(-rotationVariation, rotationVariation);

            // Calculate rotation pivot (center of character)
            Vector3 pivot = Vector3.zero;
            // Each visible character owns four consecutive vertices starting at vertexIndex; their
            // average is the quad centre, so the glyph tilts in place.
            for (int j = 0; j < 4; j++)
            {
                pivot += vertices[vertexIndex + j];
            }
            pivot /= 4;

            // Apply transformations
            for (int j = 0; j < 4; j++)
            {
                Vector3 orig = vertices[vertexIndex + j];
                // Rotation comes before the shift so it turns around the unshifted centre; with
                // the defaults, a glyph tilts up to 10 degrees either way and moves up to 1 unit
                // on x and y.
                orig = RotatePointAroundPivot(orig, pivot, randomRotation);
                orig += new Vector3(randomOffset.x, randomOffset.y, 0);
                vertices[vertexIndex + j] = orig;
            }
        }

        // Only vertex positions were changed, so only those are pushed back to the meshes.
        tmpText.UpdateVertexData(TMP_VertexDataUpdateFlags.Vertices);
        Debug.Log("Handwritten effect applied successfully.");
    }

    private Vector3 RotatePointAroundPivot(Vector3 point, Vector3 pivot, float angle)
    {
        Vector3 adjustedPoint = point - pivot;
        // The rotation is about the z axis, which keeps the glyph flat in the text's plane.
        adjustedPoint = Quaternion.Euler(0, 0, angle) * adjustedPoint;
        return pivot + adjustedPoint;
    }
}
