using UnityEngine;

public class VRCTracking : MonoBehaviour
{
}

public class VRCCustomAction : MonoBehaviour
{
}

public class StateEventArgs
{
}

public class StateChangedArgs
{
}

public class InteractableEventArgs
{
}

public class PayloadData
{
}

public class StateData
{
}

public enum AudioCodecMode
{
}

public enum AudioCodecQuality
{
}
