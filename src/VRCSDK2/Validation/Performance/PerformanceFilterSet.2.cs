using UnityEngine;
namespace VRCSDK2.Validation.Performance;
/// <summary>
/// New assets from this menu entry start with the file name PerformanceRules.
/// </summary>
[CreateAssetMenu(menuName = "WeldaRia/Avatar Performance Rule Set", fileName = "PerformanceRules", order = 34)]
public class PerformanceFilterSet : ScriptableObject
{
}
