// Stand-in for the A/B test service: the player's group comes from a setting (ARCADE_AB_GROUP, or the example's --ab), group A by default.
using System;

public static class AbTest
{
	public static string Group = Environment.GetEnvironmentVariable("ARCADE_AB_GROUP") ?? "A";

	/// <summary>
	/// True for group B, the differentiated one.
	/// </summary>
	public static bool IsDifferentiation()
	{
		return Group == "B";
	}
}
