/*
 * Defines two sets of unsigned numeric codes under one container: an enum naming element types
 * from 8-bit integers to 64-bit floats, and a class of fifteen plain constants. No logic here
 * connects them, so any mapping between the two is left to callers.
 */
using Il2CppDummyDll;
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using UnityEngine;
using Object = System.Object;

[Token(Token = "0x200012D")]
internal class BinaryFormat
{
    /// <summary>
    /// Backed by uint with consecutive values 0 to 10, with the integer types in signed/unsigned
    /// pairs of rising width; casting a uint outside that range gives an unnamed value rather than
    /// an error.
    /// </summary>
    [Token(Token = "0x200012E")]
    public enum DataType : uint
    {
        [Token(Token = "0x40007C3")]
        Int8 = 0,

        [Token(Token = "0x40007C4")]
        UInt8 = 1,

        [Token(Token = "0x40007C5")]
        Int16 = 2,

        [Token(Token = "0x40007C6")]
        UInt16 = 3,

        [Token(Token = "0x40007C7")]
        Int32 = 4,

        [Token(Token = "0x40007C8")]
        UInt32 = 5,

        [Token(Token = "0x40007C9")]
        Int64 = 6,

        [Token(Token = "0x40007CA")]
        UInt64 = 7,

        [Token(Token = "0x40007CB")]
        Float16 = 8,

        [Token(Token = "0x40007CC")]
        Float32 = 9,

        /// <summary>
        /// This is the highest member, so TypeCodes values 11 to 14 have no DataType counterpart.
        /// </summary>
        [Token(Token = "0x40007CD")]
        Float64 = 10
    }

    /// <summary>
    /// Each CodeN equals N; because they are const, the values are copied into calling assemblies
    /// at compile time, so changing one needs those callers rebuilt.
    /// </summary>
    [Token(Token = "0x200012F")]
    public class TypeCodes
    {
        [Token(Token = "0x40007CE")]
        public const uint Code0 = 0U;

        [Token(Token = "0x40007CF")]
        public const uint Code1 = 1U;

        [Token(Token = "0x40007D0")]
        public const uint Code2 = 2U;

        [Token(Token = "0x40007D1")]
        public const uint Code3 = 3U;

        [Token(Token = "0x40007D2")]
        public const uint Code4 = 4U;

        [Token(Token = "0x40007D3")]
        public const uint Code5 = 5U;

        [Token(Token = "0x40007D4")]
        public const uint Code6 = 6U;

        [Token(Token = "0x40007D5")]
        public const uint Code7 = 7U;

        [Token(Token = "0x40007D6")]
        public const uint Code8 = 8U;

        [Token(Token = "0x40007D7")]
        public const uint Code9 = 9U;

        [Token(Token = "0x40007D8")]
        public const uint Code10 = 10U;

        [Token(Token = "0x40007D9")]
        public const uint Code11 = 11U;

        [Token(Token = "0x40007DA")]
        public const uint Code12 = 12U;

        [Token(Token = "0x40007DB")]
        public const uint Code13 = 13U;

        [Token(Token = "0x40007DC")]
        public const uint Code14 = 14U;
    }
}
