using UnityEngine;

/// <summary>
/// Builds the hexagon chart of a unit's six values as a mesh under parent: one corner per value,
/// its distance from the centre the value (0..1) times the texture's half width, with the texture
/// laid over the full hexagon, so a smaller value shows less of it.
/// </summary>
public class Sixangle
{
    /// <summary>
    /// The object that holds the mesh (the caller sets its render queue).
    /// </summary>
    public GameObject sexangle;

    public Sixangle(Transform parent, Vector3 position, Texture2D texture, float[] rate)
    {
        sexangle = new GameObject("sexangle");
        sexangle.layer = parent.gameObject.layer;
        sexangle.transform.parent = parent;
        sexangle.transform.localPosition = position;
        sexangle.transform.localRotation = Quaternion.identity;
        sexangle.transform.localScale = Vector3.one;

        float radius = texture != null ? texture.width / 2f : 1f;

        // Vertex 0 is the centre; corner i starts at the top and goes clockwise, 60 degrees apart.
        Vector3[] vertices = new Vector3[7];
        Vector2[] uv = new Vector2[7];
        vertices[0] = Vector3.zero;
        uv[0] = new Vector2(0.5f, 0.5f);
        for (int i = 0; i < 6; i++)
        {
            float angle = (90f - 60f * i) * Mathf.Deg2Rad;
            Vector2 direction = new Vector2(Mathf.Cos(angle), Mathf.Sin(angle));
            float value = Mathf.Clamp01(rate[i]);
            vertices[i + 1] = new Vector3(direction.x, direction.y, 0) * radius * value;
            uv[i + 1] = new Vector2(0.5f, 0.5f) + direction * 0.5f * value;
        }

        int[] triangles = new int[18];
        for (int i = 0; i < 6; i++)
        {
            triangles[i * 3] = 0;
            triangles[i * 3 + 1] = i + 1;
            triangles[i * 3 + 2] = (i + 1) % 6 + 1;
        }

        Mesh mesh = new Mesh();
        mesh.vertices = vertices;
        mesh.uv = uv;
        mesh.triangles = triangles;
        mesh.RecalculateBounds();

        MeshFilter meshFilter = sexangle.AddComponent<MeshFilter>();
        meshFilter.mesh = mesh;
        MeshRenderer meshRenderer = sexangle.AddComponent<MeshRenderer>();
        Material material = new Material(Shader.Find("Unlit/Transparent Colored"));
        material.mainTexture = texture;
        meshRenderer.material = material;
    }
}
