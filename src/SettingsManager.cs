/*
 * A Unity component that exposes collision, gravity, physics-threshold and pixel-light settings as
 * public fields, so they can be edited in the inspector and saved with the scene. It holds twenty
 * int fields for the collider ignore matrix, arranged in pairs where only the first of each pair
 * carries a header and tooltip. The remaining fields are a gravity vector, two physics thresholds
 * and a pixel light count. Start is empty and nothing here reads the fields, so this class applies
 * none of the values itself.
 */
using UnityEngine;

public class SettingsManager : MonoBehaviour
{
	/// <summary>
	/// Empty, so no setup runs when the component starts and each field simply keeps its serialized
	/// value.
	/// </summary>
	private void Start()
	{
	}

	/// <summary>
	/// The tooltip splits 128 layers across four 32-bit ints, so a layer maps to one category int
	/// and one bit in it. For example, layer 40 falls in category two (32 to 63) as bit 40 - 32 =
	/// 8.
	/// </summary>
	[Tooltip("Each layer in the ignore matrix is a separate 32 bit integer:\r\nCategory One int - 0 to 31\r\nCategory Two int - 32 to 63\r\nCategory Three int - 64 to 95\r\nCategory Four int - 96 to 127\r\n\r\nThis menu sets category one to exempt documentation")]
	[Header("Collider Ignore Matrix")]
	public int layer1;

	/// <summary>
	/// Has no header or tooltip of its own, so it sits under layer1's header as the second field of
	/// that pair; the same holds for every even-numbered layer field below.
	/// </summary>
	public int layer2;

	[Header("Collider Ignore Matrix")]
	[Tooltip("Each layer in the ignore matrix is a separate 32 bit integer:\r\nCategory One int - 0 to 31\r\nCategory Two int - 32 to 63\r\nCategory Three int - 64 to 95\r\nCategory Four int - 96 to 127\r\n\r\nThis menu sets category two to exempt documentation, as well as the first 30 layers of category one.")]
	public int layer3;

	public int layer4;

	[Tooltip("Each layer in the ignore matrix is a separate 32 bit integer:\r\nCategory One int - 0 to 31\r\nCategory Two int - 32 to 63\r\nCategory Three int - 64 to 95\r\nCategory Four int - 96 to 127\r\n\r\nThis menu sets category three to exempt documentation, as well as the first 31 layers of category one and the first 30 layers of category two")]
	[Header("Collider Ignore Matrix")]
	public int layer5;

	public int layer6;

	[Tooltip("Each layer in the ignore matrix is a separate 32 bit integer:\r\nCategory One int - 0 to 31\r\nCategory Two int - 32 to 63\r\nCategory Three int - 64 to 95\r\nCategory Four int - 96 to 127\r\n\r\nThis menu sets category four to exempt documentation, as well as the first 31 layers of category one, the first 31 layers of category two, and the first 31 layers of category three")]
	[Header("Collider Ignore Matrix")]
	public int layer7;

	public int layer8;

	/// <summary>
	/// From here to layer16 the fields repeat the category one to four pattern, with the tooltips
	/// describing the player rather than documentation.
	/// </summary>
	[Header("Collider Ignore Matrix")]
	[Tooltip("Each layer in the ignore matrix is a separate 32 bit integer:\r\nCategory One int - 0 to 31\r\nCategory Two int - 32 to 63\r\nCategory Three int - 64 to 95\r\nCategory Four int - 96 to 127\r\n\r\nThis menu sets category one to exempt the player")]
	public int layer9;

	public int layer10;

	[Header("Collider Ignore Matrix")]
	[Tooltip("Each layer in the ignore matrix is a separate 32 bit integer:\r\nCategory One int - 0 to 31\r\nCategory Two int - 32 to 63\r\nCategory Three int - 64 to 95\r\nCategory Four int - 96 to 127\r\n\r\nThis menu sets category two to exempt the player, as well as the first 31 layers of category one")]
	public int layer11;

	public int layer12;

	[Header("Collider Ignore Matrix")]
	[Tooltip("Each layer in the ignore matrix is a separate 32 bit integer:\r\nCategory One int - 0 to 31\r\nCategory Two int - 32 to 63\r\nCategory Three int - 64 to 95\r\nCategory Four int - 96 to 127\r\n\r\nThis menu sets category three to exempt the player, as well as the first 31 layers of category one and the first 31 layers of category two")]
	public int layer13;

	public int layer14;

	[Header("Collider Ignore Matrix")]
	[Tooltip("Each layer in the ignore matrix is a separate 32 bit integer:\r\nCategory One int - 0 to 31\r\nCategory Two int - 32 to 63\r\nCategory Three int - 64 to 95\r\nCategory Four int - 96 to 127\r\n\r\nThis menu sets category four to exempt the player, as well as the first 31 layers of category one, the first 31 layers of category two, and the first 31 layers of category three")]
	public int layer15;

	public int layer16;

	/// <summary>
	/// This world collision group stops after two pairs, so its tooltips only describe categories
	/// one and two.
	/// </summary>
	[Tooltip("Each layer in the ignore matrix is a separate 32 bit integer:\r\nCategory One int - 0 to 31\r\nCategory Two int - 32 to 63\r\nCategory Three int - 64 to 95\r\nCategory Four int - 96 to 127\r\n\r\nThis menu sets category one to exempt world collision")]
	[Header("Collider Ignore Matrix")]
	public int layer17;

	public int layer18;

	[Tooltip("Each layer in the ignore matrix is a separate 32 bit integer:\r\nCategory One int - 0 to 31\r\nCategory Two int - 32 to 63\r\nCategory Three int - 64 to 95\r\nCategory Four int - 96 to 127\r\n\r\nThis menu sets category two to exempt world collision, as well as the first 31 layers of category one")]
	[Header("Collider Ignore Matrix")]
	public int layer19;

	public int layer20;

	/// <summary>
	/// With no initializer this starts as (0, 0, 0) until set in the inspector.
	/// </summary>
	[Tooltip("Worlds Gravity - worlds are -.2 in all 3 axis, you should use +1 to counter this\r\n\r\nCurrent Unity Gravity is a 9.81 drop per second, so if you used 0,-9.81,0, then you will have normal falling gravity inside your world.")]
	[Header("Gravity Settings")]
	public Vector3 gravity;

	[Tooltip("Worlds Sleep Threshold = .005f \r\n\r\nThis is how fast a velocity for physics objects has to drop before physx will sleep that object to save processing.")]
	public float sleepThreshold;

	[Tooltip("How high does a velocity have to be to bounce back from a collision on a particular mesh in reference to Unity's bounce system")]
	public float bounceThreshold;

	/// <summary>
	/// Nothing here clamps this value, so the range given in the tooltip is advice only and any int
	/// can be stored.
	/// </summary>
	[Tooltip("How Many Pixel Lights allowed in your world\r\n\r\n0 is null, 4 is default, higher over 4 is computationally heavy i.e. 5 is max.")]
	public int pixelLights;
}
