/*
 * Holds a serializable list of ink strokes, with an integer draw index that callers read and set
 * freely.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using VRC.SDK.Internal.MeetingBunker.EvsaDex;

namespace VRC.SDK.Internal.Whiteboard.EvsaDex {
    [Serializable]
    public class Drawing {
        [SerializeField]
        private List<InkStroke> strokes;

        /// <summary>
        /// Unity does not serialize this private field because it lacks SerializeField, so the
        /// index is not kept with the strokes.
        /// </summary>
        private int _currentDrawIndex;

        public List<InkStroke> Strokes => strokes;

        public int DrawIndex {
            get => _currentDrawIndex;
            set => _currentDrawIndex = value;
        }
    }
}
