using VRC.SDKBase;
using VRC.Udon;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using VRC.Udon.Common.Interfaces;

//This script should be attached to the root of a "ui platform" to give it a nice shape
//This lets your users interact when pointing slightly away from the UI.

[RequireComponent(typeof(MeshFilter))]
[RequireComponent(typeof(MeshRenderer))]
[ExecuteInEditMode]
public partial class UiShapeGenerator : VRC_UiShape {

    //number of divisions on the x axis
    public int xDivs = 32;
    //number of divisions on the y axis
    public int yDivs = 32;
    //the angle coverage in degrees. This creates an arc when not 360 degrees.
    public float angleCoverage = 270;
    //distance in meters from the head for objects to appear.
    public float radius = 1;
    
    //Only applied on startup
    public int renderQueue;
    //desired Canvas Size in meters
    public Vector2 resolution;

    void Start() {
        //auto calculate the canvas size if resolution isn't set
        if(resolution == Vector2.zero) {
            //if the angle coverage isn't complete you can't calculate a canvas size
            if(angleCoverage != 360 && angleCoverage != 0) return;
            //explain why this is broken
            if(radius == 0) {
                #if UNITY_EDITOR
                    Debug.LogError("[UiShapeGenerator] Radius must not be 0 to get canvas size! (We need to determine the object's depth from the head.)");
                #endif
                return;
            }
            Debug.Log("Figuring out size");
            //remember pi-day?
            float width = Mathf.PI * 2 * radius;
            this.resolution = new Vector2(width, yDivs * width / xDivs);
        }

        //Copy the old mesh to a new one so we don't mangle your original
        Mesh mesh = GetComponent<MeshFilter>().sharedMesh;
        mesh = CopyMesh(mesh);

        //rotate the mesh -90 to face the head.
        var vertices = mesh.vertices;
        var matrix = Matrix4x4.Rotate(Quaternion.Euler(-90,0,0));
        for (int i = 0; i < vertices.Length; i++)
        {
            vertices[i] = matrix.MultiplyPoint3x4(vertices[i]);
        }
        mesh.vertices = vertices;

        //get us an accurate UV map.
        mesh = TransformMesh(mesh, new Vector2(angleCoverage, yDivs * resolution.y / (xDivs * resolution.x))) ;

        //and finally set the mesh.
        GetComponent<MeshFilter>().sharedMesh = mesh;
    }
}
