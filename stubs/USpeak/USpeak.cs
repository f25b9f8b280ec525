// Stand-in for USpeak (voice chat asset): the codec manager and the Photon sender that the project's
// speaker names; no audio is encoded or sent.
using UnityEngine;

public partial class USpeakCodecManager { }

public partial class USpeakPhotonSender3D : MonoBehaviour { }
