/*
 * Holds a serializable ink stroke (positions, point count, RGBA color, artist and stroke ids),
 * keeping the color as plain floats converted to a Unity Color on access.
 */
using System;
using UnityEngine;

namespace VRC.SDK.Internal.MeetingBunker.EvsaDex
{
    /// <summary>
    /// Four float channels that InkStroke.color copies to and from a Unity Color.
    /// </summary>
    [Serializable]
    public struct ColorSerializer
    {
        public float r;
        public float g;
        public float b;
        public float a;
    }

    [Serializable]
    public class InkStroke
    {
        public const int MAX_STROKE_LENGTH = 10;
        private Vector3Serializer[] _positions;
        private int _ptCount;
        private ColorSerializer _color;
        private int _artistId;
        private int _strokeId;

        public Color color
        {
            // Each get builds a new Color struct, so changing the returned value leaves the stroke
            // unchanged.
            get { return new Color(_color.r, _color.g, _color.b, _color.a); }
            set
            {
                _color.r = value.r;
                _color.g = value.g;
                _color.b = value.b;
                _color.a = value.a;
            }
        }

        public int length
        {
            // Reports _ptCount rather than the size of _positions.
            get { return _ptCount; }
        }

        public int artist
        {
            get { return _artistId; }
            set { _artistId = value; }
        }

        public int id
        {
            get { return _strokeId; }
            set { _strokeId = value; }
        }
    }
}
