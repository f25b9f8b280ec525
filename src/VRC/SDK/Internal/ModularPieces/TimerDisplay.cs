/*
 * Unity component that only stores fields: UI Text array, a Timer, and formatting options.
 */
using UnityEngine;
using UnityEngine.UI;

namespace VRC.SDK.Internal.ModularPieces;

public class TimerDisplay : MonoBehaviour
{
	public Text[] timerText;

	public Timer timer;

	public bool countUp;

	public int decimals;

	public bool clockFormat;

	private string formatString;
}
