/*
 * Holds four float channels, r, g, b and a, in a serializable value struct.
 */
namespace VRC.SDK.Internal.Whiteboard.EvsaDex
{
    [System.Serializable]
    public struct ColorSerializer
    {
        public float r;
        public float g;
        public float b;
        public float a;
    }
}
