/*
 * Turns a numeric string into display text through BigDecimal. Values strictly between -10000 and
 * 10000 keep at most two decimals, which are cut rather than rounded. Larger values drop the
 * fraction and show the leading digit group, up to two following digits without trailing zeros,
 * and a suffix for the number of three-digit groups after it.
 */
using System.Globalization;

/// <summary>
/// 数字显示：一万以上按 K、M、B、T、aa、ab…… 缩写
/// </summary>
public static class UnitConversion
{
	static readonly string[] Units = { "K", "M", "B", "T" };

	public static string StringDisplay(string value)
	{
		BigDecimal number = new BigDecimal(value);
		string text = number.GetValue();
		if (number < new BigDecimal("10000") && number > new BigDecimal("-10000"))
		{
			int dot = text.IndexOf('.');
			return dot < 0 || text.Length - dot <= 3 ? text : text.Substring(0, dot + 3);
		}
		string whole = text.Split('.')[0];
		string sign = whole.StartsWith("-") ? "-" : string.Empty;
		whole = whole.TrimStart('-');
		// For 123456, group is 1, head is 123 and tail is 45, giving 123.45K. For 10000, the head
		// is 10 and the tail 00 is trimmed away, giving 10K.
		int group = (whole.Length - 1) / 3;
		string head = whole.Substring(0, whole.Length - group * 3);
		string tail = whole.Substring(head.Length, 2).TrimEnd('0');
		return sign + head + (tail.Length > 0 ? "." + tail : string.Empty) + UnitName(group - 1);
	}

	static string UnitName(int index)
	{
		if (index < Units.Length)
		{
			return Units[index];
		}
		index -= Units.Length;
		// After T, suffixes are two letters counting from aa: index 4 gives aa, 5 gives ab and 30
		// gives ba.
		return ((char)('a' + index / 26 % 26)).ToString(CultureInfo.InvariantCulture) + (char)('a' + index % 26);
	}
}
