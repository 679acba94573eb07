/*
 * Marks where a kelp should grow and which settings it uses; KelpManager collects and destroys
 * these at Start, and in the editor a gizmo shows the range of possible stalk heights.
 */
using UnityEngine;

public class KelpPlaceholder : MonoBehaviour
{
    [SerializeField]
    private IndividualKelpSettings Settings;

    private void OnDrawGizmos()
    {
        if (Settings == null)
        {
            return;
        }

        float startHeight = Settings.StalkMinimumHeight * Settings.StalkLength;
        float endHeight = Settings.StalkMaximumHeight * Settings.StalkLength;
        float height = endHeight - startHeight;
        Vector3 normalized = Settings.StalkGravity.normalized;
        Vector3 a = transform.position;
        Vector3 b = transform.position + (normalized * startHeight);
        Vector3 c = transform.position + (normalized * endHeight);

        Color color = Gizmos.color;
        Gizmos.color = Settings.GizmoColour;
        Gizmos.DrawLine(a, b);
        Vector3 center = (b + c) * 0.5f;
        // The wire box spans the minimum to maximum height but stays axis-aligned, with its height
        // on Y, whatever StalkGravity's direction.
        Gizmos.DrawWireCube(center, new Vector3(0.5f, height, 0.5f));
        Gizmos.color = color;
    }

    public IndividualKelpSettings GetSettings()
    {
        return Settings;
    }

    public void SetSettings(IndividualKelpSettings settings)
    {
        Settings = settings;
    }
}
