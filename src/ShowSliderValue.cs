using System;
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Slider))]
public class ShowSliderValue : MonoBehaviour
{
    public string[] NamedValues;

    private Text valueText;

    private void Awake()
    {
        valueText = GetComponentInChildren<Text>();
    }

    public void UpdateLabel(float value)
    {
        if (valueText == null)
        {
            return;
        }
        try
        {
            // The name at the slider's value. A value with no name, or a null NamedValues, throws
            // here, so the rounded number is shown instead.
            valueText.text = NamedValues[(int)Math.Round(value)];
        }
        catch (Exception) { // On any failure, fall back to the rounded numeric value.
            valueText.text = Math.Round(value, 2).ToString();
        }
    }

    public void UpdateEnumLabel(float value)
    {
    }
}
