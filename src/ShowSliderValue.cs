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
            var label = "";
            foreach (string s in NamedValues) label += s + ", ";
            // Drops the trailing ", ". An empty or null NamedValues throws here, so the rounded
            // number is shown instead.
            valueText.text = label.Substring(0, label.Length - 2);
        }
        catch (Exception) { // On any failure, fall back to the rounded numeric value.
            valueText.text = Math.Round(value, 2).ToString(); ;
        }
    }

    public void UpdateEnumLabel(float value)
    {
    }
}
