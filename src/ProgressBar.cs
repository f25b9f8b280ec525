using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Being a MonoBehaviour, it runs only when attached to a GameObject, and Unity creates the
/// instance rather than a constructor call.
/// </summary>
public class ProgressBar : MonoBehaviour
{
    /// <summary>
    /// Public fields are serialized by Unity, so this can be assigned in the Inspector; it stays
    /// null until assigned.
    /// </summary>
    public Image image;
    public Text percent;
    
    /// <summary>
    /// Unity calls Start once per enabled instance, before its first frame update.
    /// </summary>
    private void Start()
    {
        
    }

    private void InternalStep5()
    {
        
    }

    private void InternalStep1()
    {
        
    }

    public void Reserved1()
    {
        
    }

    public void Reserved2()
    {
        
    }

    public void Reserved3()
    {
        
    }

    public void Reserved4()
    {
        
    }

    private void InternalStep4()
    {
        
    }

    public void Reserved5()
    {
        
    }

    public void Reserved6()
    {
        
    }

    public void Reserved7()
    {
        
    }

    private void InternalStep6()
    {
        
    }

    public void Reserved8()
    {
        
    }

    public void Reserved9()
    {
        
    }

    private void InternalStep7()
    {
        
    }

    public void SetValue(float value)
    {
        
    }

    public void DecreaseByPercent(float value)
    {
        
    }

    private void InternalStep8()
    {
        
    }
}
