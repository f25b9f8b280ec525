/*
 * Checks that UiShapeGenerator bends a flat mesh into an arc facing its centre. Shape() sets the
 * angle, a radius of 2 and the resolution while the object is inactive, gives the MeshFilter found
 * after adding the generator a fresh plane, then activates it and runs one frame so Start bends
 * it. The facts compare the bent vertices, UVs and triangles with the original mesh, which must
 * stay untouched.
 */
using UnityEngine;
using Xunit;

namespace Tests.UI
{
	public class UiShapeGeneratorTests : SceneTest
	{
		/// <summary>A flat 2 x 2 plane in x-z with a vertex in its middle, as the engine's plane lies.</summary>
		private static Mesh Plane() => new Mesh
		{
			vertices = new[] { new Vector3(-1f, 0f, -1f), new Vector3(1f, 0f, -1f), new Vector3(-1f, 0f, 1f), new Vector3(1f, 0f, 1f), Vector3.zero },
			triangles = new[] { 0, 2, 4, 2, 3, 4, 3, 1, 4, 1, 0, 4 }
		};

		private static UiShapeGenerator Shape(float angle, Vector2 resolution, out Mesh original)
		{
			var go = new GameObject("Platform");
			// Inactive so angle, radius and resolution are set before the component's start-up
			// runs.
			go.SetActive(false);
			var shape = go.AddComponent<UiShapeGenerator>();
			shape.angleCoverage = angle;
			shape.radius = 2f;
			shape.resolution = resolution;
			original = Plane();
			go.GetComponent<MeshFilter>().sharedMesh = original;
			go.SetActive(true);
			EngineHost.RunFrame();
			return shape;
		}

		private static void AssertNear(Vector3 expected, Vector3 actual)
		{
			Assert.True((expected - actual).magnitude < 1e-3f, $"expected {expected}, got {actual}");
		}

		[Fact]
		public void StartBendsACopyOfTheMeshIntoAnArcFacingTheHead()
		{
			var shape = Shape(180f, new Vector2(1f, 1f), out var original);

			var mesh = shape.GetComponent<MeshFilter>().sharedMesh;
			// Bending works on a copy: the filter holds a new mesh and the original's first vertex
			// is still (-1, 0, -1).
			Assert.NotSame(original, mesh);
			AssertNear(new Vector3(-1f, 0f, -1f), original.vertices[0]);
			var v = mesh.vertices;
			// Half a turn at radius 2, as high as the arc is long (2 pi); the middle straight ahead.
			AssertNear(new Vector3(-2f, -Mathf.PI, 0f), v[0]);
			AssertNear(new Vector3(2f, Mathf.PI, 0f), v[3]);
			AssertNear(new Vector3(0f, 0f, 2f), v[4]);
			// The UVs map x and z from -1..1 onto 0..1; for example (-1, -1) becomes (0, 0) and
			// the centre becomes (0.5, 0.5).
			Assert.Equal(new[] { new Vector2(0f, 0f), new Vector2(1f, 0f), new Vector2(0f, 1f), new Vector2(1f, 1f), new Vector2(0.5f, 0.5f) }, mesh.uv);
			Assert.Equal(original.triangles, mesh.triangles);
		}

		[Fact]
		public void WithoutResolutionOnlyAFullCircleSizesItself()
		{
			// At 270 degrees with a zero resolution, nothing is generated and the original mesh
			// stays in place.
			var arc = Shape(270f, Vector2.zero, out var original);
			Assert.Same(original, arc.GetComponent<MeshFilter>().sharedMesh);

			var circle = Shape(360f, Vector2.zero, out original);
			// A full circle of radius 2 has a circumference of 4π, and this becomes the resolution
			// on both axes before the mesh is bent.
			AssertNear(new Vector2(4f * Mathf.PI, 4f * Mathf.PI), circle.resolution);
			Assert.NotSame(original, circle.GetComponent<MeshFilter>().sharedMesh);
		}
	}
}
