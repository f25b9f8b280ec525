/*
 * A Unity component that holds textures, a smoothing amount, a material, a lip-sync frame and a
 * lip-sync context reference. Update and every numbered step method have empty bodies, so calling
 * them reads and changes nothing.
 */
using UnityEngine;

public class OVRLipSyncContextTextureFlip : MonoBehaviour
{
	/// <summary>
	/// Public fields like this one are serialized by Unity and can be set in the Inspector.
	/// </summary>
	public Texture[] Textures;

	public int smoothAmount;

	public Material material;

	private OVRLipSync.Frame frame;

	/// <summary>
	/// Private and not serialized, so it stays null until code assigns it.
	/// </summary>
	private OVRLipSyncContextBase lipSyncContext;

	private void Step01()
	{
	}

	/// <summary>
	/// Unity calls this once per frame while the component is enabled.
	/// </summary>
	private void Update()
	{
	}

	public void Step02()
	{
	}

	public void Step03()
	{
	}

	public void Step04()
	{
	}

	private void Step05()
	{
	}

	private void Step06()
	{
	}

	public void Step07()
	{
	}

	public void Step08()
	{
	}

	private void Step09()
	{
	}

	private void Step10()
	{
	}

	private void Step11()
	{
	}

	private void Step12()
	{
	}

	private void Step13()
	{
	}

	private void Step14()
	{
	}

	public void Step15()
	{
	}

	private void Step16()
	{
	}

	public void Step17()
	{
	}

	private void Step18()
	{
	}

	private void Step19()
	{
	}

	public void Step20()
	{
	}

	private void Step21()
	{
	}

	private void Step22()
	{
	}

	private void Step23()
	{
	}

	public void Step24()
	{
	}

	public void Step25()
	{
	}

	public void Step26()
	{
	}

	public void Step27()
	{
	}

	public void Step28()
	{
	}

	private void Step29()
	{
	}

	private void Step30()
	{
	}

	private void Step31()
	{
	}
}
