/*
 * Editor-creatable asset holding one loading-screen entry: title, image, selection weight,
 * announcement flag and text paragraphs.
 */
using System.Collections.Generic;

using UnityEngine;

[CreateAssetMenu(menuName = "WeldaRia/Loading Info Data", fileName="New Loading Info", order=301)]
public class LoadingInfoData : ScriptableObject {

	public string name;
	public Texture texture;
	public float weight;
	public bool isAnnouncement;
	public List<string> paragraphs;

}
