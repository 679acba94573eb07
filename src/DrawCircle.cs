/*
 * Initialize bakes a 128x128 texture with a white filled disc on a clear background, which Draw
 * then renders centered on screen in circleColor; Draw needs Initialize to have run first.
 */
using UnityEngine;

public class DrawCircle
{
    public Texture2D circleTexture;
    public Color circleColor = new Color(50, 50, 50, 0.5f);
    Texture2D tex;

    public void Initialize()
    {
        tex = new Texture2D(128, 128);

        Color[] cols = new Color[128 * 128];
        for (int i = 0; i < cols.Length; i++)
        {
            cols[i] = Color.clear;
        }

        float texCenterX = tex.width / 2f;
        float texCenterY = tex.height / 2f;
        // 64 - 2 = 62, keeping the disc edge two pixels inside the texture.
        float radius = Mathf.Min(texCenterX, texCenterY) - 2;
        for (int i = 0; i < tex.height; i++)
        {
            for (int j = 0; j < tex.width; j++)
            {
                float dist = Mathf.Sqrt((j - texCenterX) * (j - texCenterX) + (i - texCenterY) * (i - texCenterY));

                if (dist < radius)
                {
                    int index = i * tex.width + j;
                    cols[index] = Color.white;
                }
            }
        }

        tex.SetPixels(cols);
        tex.Apply();
    }

    public void Draw(float radius)
    {
        // A radius of 100 gives a 200x200 rect centered on screen, with a border width of 10.
        GUI.DrawTexture(new Rect((Screen.width / 2) - radius, (Screen.height / 2) - radius, radius * 2, radius * 2), tex, ScaleMode.ScaleToFit, true, 1F, circleColor, radius * 0.1f, radius);
    }
}
