/*
 * Stores a three-component vector as public float fields in a serializable struct, and exposes a
 * Unity Vector3 through a read-only property.
 */
using UnityEngine;
using Il2CppDummyDll;

namespace VRC.SDK.Internal.Whiteboard.EvsaDex
{
    [System.Serializable]
    [TokenAttribute(Token = "0x2000D24")]
    public struct Vector3Serializer
    {
        /// <summary>
        /// The offset attributes place x, y and z at bytes 0, 4 and 8, so the three floats take
        /// twelve contiguous bytes in that order.
        /// </summary>
        [TokenAttribute(Token = "0x40046AC")]
        [FieldOffsetAttribute(Offset = "0x0")]
        public float x;
        [TokenAttribute(Token = "0x40046AD")]
        [FieldOffsetAttribute(Offset = "0x4")]
        public float y;
        [TokenAttribute(Token = "0x40046AE")]
        [FieldOffsetAttribute(Offset = "0x8")]
        public float z;
        [TokenAttribute(Token = "0x170009E3")]
        public Vector3 V3 { [TokenAttribute(Token = "0x6012D11")]
        [AddressAttribute(RVA = "0x2B90B0", Offset = "0x2B84B0", VA = "0x1802B90B0")]
        get { return default(Vector3); } }

    }
}
