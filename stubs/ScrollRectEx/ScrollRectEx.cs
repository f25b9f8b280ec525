// Stand-in for ScrollRectEx (an extended UI scroll view): the component type that the project's scripts name.
using UnityEngine;

public partial class ScrollRectEx : MonoBehaviour { }
