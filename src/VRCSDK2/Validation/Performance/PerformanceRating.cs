using System;
using UnityEngine;

namespace VRCSDK2.Validation.Performance
{
	/// <summary>
	/// The grade of a scanner finding, from EXCELLENT down to VERYPOOR (Medium is MEDIUM), and the
	/// menu prefix of the scanner assets.
	/// </summary>
	public sealed class PerformanceRating
	{
		public const string VALIDATION_MENU_PREFIX = "WeldaRia SDK/Performance Scanners/";

		public static readonly PerformanceRating EXCELLENT = new PerformanceRating();
		public static readonly PerformanceRating GOOD = new PerformanceRating();
		public static readonly PerformanceRating MEDIUM = new PerformanceRating();
		public static readonly PerformanceRating POOR = new PerformanceRating();
		public static readonly PerformanceRating VERYPOOR = new PerformanceRating();
		public static readonly PerformanceRating Medium = MEDIUM;

		private PerformanceRating()
		{
		}
	}

	/// <summary>
	/// A filter's rank of one criterion.
	/// </summary>
	public enum Rank
	{
		Excellent,
		Average,
		Poor
	}

	/// <summary>
	/// One graded finding of a scanner.
	/// </summary>
	public class PerformanceInfo
	{
		public string Name;
		public PerformanceRating Level;
		public UnityEngine.Object PPtr;
		public Type Type;
		public bool Mute;
	}

	/// <summary>
	/// One message of a filter's report.
	/// </summary>
	public class ValidationReportElement
	{
		public string CriteriaId;
		public string CriteriaDescription;
		public Rank CurrentRank;
		public PerformanceRating MaximumRank;
		public string Message;
		public string Tips;
	}

	public class AutoAvatarPoser
	{
	}

	public class AutoAvatarPoserPair
	{
	}
}
