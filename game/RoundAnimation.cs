/*
 * Rebuilds the attached mesh every frame from the inspector vertex, UV and triangle arrays.
 */
using UnityEngine;
public class RoundAnimation:MonoBehaviour {
	public Vector3[] newVertices;

	public Vector2[] newUV;

	public int[] newTriangles;

	private void Update()
	{
		Mesh mesh = GetComponent<MeshFilter>().mesh;
		mesh.Clear();
		
		mesh.vertices = newVertices;
		mesh.uv = newUV;
		mesh.triangles = newTriangles;
	}
}
