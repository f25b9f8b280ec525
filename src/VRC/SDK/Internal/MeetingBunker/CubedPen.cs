/*
 * A Unity component with Inspector-set public fields, private segment lists and mesh state, a
 * serializable Segment record and a three-value ToolMode enum.
 */
namespace VRC.SDK.Internal.MeetingBunker
{
    using System.Collections.Generic;
    using System;
    using UnityEngine;

    public class CubedPen : MonoBehaviour
    {
        // Begin Fields
        public Color color;
        public float segmentLength;
        public float width;
        public Material material;
        public Material displayMaterial;
        public bool draw;
        public bool erase;
        public bool pick;
        public GameObject penModel;
        public GameObject eraserModel;
        public GameObject pickerModel;
        public RenderTexture sampleTex;
        /// <summary>
        /// Public fields are serialized by Unity, so their values can come from the scene or prefab
        /// rather than from code.
        /// </summary>
        public ToolMode mode;
        public bool isActive;
        /// <summary>
        /// Private fields without SerializeField are not serialized by Unity, so these start at
        /// their defaults unless code assigns them.
        /// </summary>
        private List<Segment> segments;
        private Segment currentSegment;
        private global::ǄǅǄǅǄǅǅǄǅǄǅǅǄǄǅǅǄǅǄǅǄǄǅǅǅǅǄǄǅǄǅǅǄǅǄǅǅǄǅǅǄǄǄǅǅǅǅ<Segment> syncedSegments;
        private GameObject drawingObject;
        private Mesh mesh;
        private bool isDirty;
        private Segment lastSegment;
        private List<Segment> pendingSegments;
        // End Fields

        // Begin Classes
        [Serializable]
        public class Segment
        {
            // Begin Fields
            public Color color;
            public float width;
            public Vector3 position;
            /// <summary>
            /// Unity's serializer skips Nullable&lt;Vector3&gt;, so tailPos and headPos are not
            /// kept when a Segment is serialized.
            /// </summary>
            public Vector3? tailPos;
            public Vector3? headPos;
            // End Fields
        }
        /// <summary>
        /// The explicit values keep each mode's number fixed even if the members are reordered.
        /// </summary>
        public enum ToolMode
        {
            // Begin Fields
            Pen = 0,
            Eraser = 1,
            Picker = 2
            // End Fields
        }
        // End Classes
    }
}
