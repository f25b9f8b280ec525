// Stand-in for VRGUI (in-world immediate-mode GUI): the base class that the project's GUI panels derive from.
using UnityEngine;

public partial class VRGUI : MonoBehaviour { }
