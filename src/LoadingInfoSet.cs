/*
 * Holds LoadingInfoData entries and an int list as an editable Unity asset; Unity saves the public
 * fields in the asset, not the private ones.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Lets this asset be created from the editor's Create menu.
/// </summary>
[CreateAssetMenu]
public class LoadingInfoSet : ScriptableObject
{
	public List<LoadingInfoData> loadingInfos;

	public LoadingInfoData announcementLoadingInfo;

	public LoadingInfoData twoFactorAuthenticationLoadingInfo;

	public LoadingInfoData communityLabsLoadingInfo;

	public List<int> loadingInfoCyclesBeforeRepeat;

	private const int cyclesBeforeRepeat = 10;

	/// <summary>
	/// Private without SerializeField, so this state exists only at runtime.
	/// </summary>
	private bool displayCommunityLabsInfo;

	private List<Text> texts;

	private List<string> announcementsSeen;
}
