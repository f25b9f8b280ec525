using UnityEngine;

public partial class UiShapeGenerator
{
    /// <summary>
    /// A new mesh with the same vertices, uvs and triangles, so the original stays as it was.
    /// </summary>
    private static Mesh CopyMesh(Mesh mesh)
    {
        return new Mesh { name = mesh.name, vertices = mesh.vertices, uv = mesh.uv, triangles = mesh.triangles };
    }

    /// <summary>
    /// Bends the flat mesh (in the x-y plane) onto an arc of the given angle in degrees (shape.x) at
    /// radius around the head, facing it, with a height of shape.y times the arc's length; each
    /// vertex's uv is its place across the flat mesh.
    /// </summary>
    private Mesh TransformMesh(Mesh mesh, Vector2 shape)
    {
        Vector3[] vertices = mesh.vertices;
        Vector2 min = new Vector2(float.MaxValue, float.MaxValue);
        Vector2 max = new Vector2(float.MinValue, float.MinValue);
        foreach (Vector3 v in vertices)
        {
            min = new Vector2(Mathf.Min(min.x, v.x), Mathf.Min(min.y, v.y));
            max = new Vector2(Mathf.Max(max.x, v.x), Mathf.Max(max.y, v.y));
        }

        float arc = shape.x * Mathf.Deg2Rad;
        float height = radius * arc * shape.y;
        Vector2[] uv = new Vector2[vertices.Length];
        for (int i = 0; i < vertices.Length; i++)
        {
            uv[i] = new Vector2((vertices[i].x - min.x) / (max.x - min.x), (vertices[i].y - min.y) / (max.y - min.y));
            float angle = (uv[i].x - 0.5f) * arc;
            vertices[i] = new Vector3(radius * Mathf.Sin(angle), (uv[i].y - 0.5f) * height, radius * Mathf.Cos(angle));
        }
        mesh.vertices = vertices;
        mesh.uv = uv;
        return mesh;
    }
}
