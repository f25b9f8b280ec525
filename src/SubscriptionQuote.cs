/*
 * Declares the two billing periods, monthly or yearly, for subscription quotes.
 */
using UnityEngine;

public partial class SubscriptionQuote
{
	// Nested Types
	public enum SubscriptionPeriod : int
	{
		Monthly = 0,
		Yearly = 1
	}
}
