/*
 * Declares a three-way decision enum, with No as zero, and animator parameter kinds.
 */
using UnityEngine;
using UnityEngine.Playables;


public enum Decision : int {
    
    Yes = 1,
    
    Ignore = 2,
    
    No = 0,
}

public enum AnimatorParameterKind : byte {
    
    NONE = 0,
    
    AnimatorBool = 1,
    
    AnimatorInt = 2,
    
    AnimatorFloat = 3,
}
