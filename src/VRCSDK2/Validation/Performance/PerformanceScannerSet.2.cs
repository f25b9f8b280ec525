using UnityEngine;
namespace VRCSDK2.Validation.Performance;
/// <summary>
/// This also defaults to PerformanceRules and menu order 34, matching the rule set.
/// </summary>
[CreateAssetMenu(menuName = "WeldaRia/Avatar Performance Scanner Set", fileName = "PerformanceRules", order = 34)]
public class PerformanceScannerSet : ScriptableObject
{
}
