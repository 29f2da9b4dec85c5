/*
 * Stores a signed decimal as a BigInteger count of ten-thousandths, so parsing, adding,
 * subtracting, multiplying and comparing work on exact integers with four fractional digits. The
 * string constructor turns plain or exponent notation into that count, and GetValue turns it back
 * into text. Every operator returns a new instance instead of changing an operand.
 */
using System;
using System.Globalization;
using System.Numerics;

/// <summary>
/// 大数：金币数量，读表里的 "150000000"、"5.2e+011" 之类的数
/// </summary>
public class BigDecimal
{
	const int Scale = 4;
	static readonly BigInteger One = BigInteger.Pow(10, Scale);

	// 数值乘以 10^Scale 后的整数
	private readonly BigInteger m_units;

	private BigDecimal(BigInteger units)
	{
		m_units = units;
	}

	/// <summary>
	/// Digits after the point lower the exponent, then Scale is added and the digits are shifted by
	/// the result: "5.2e+011" gives digits 52 and exponent 11 - 1 + 4 = 14, so 52·10^14 units,
	/// which is 520000000000. Digits past the fourth decimal are cut by integer division: "1.23456"
	/// becomes 12345 units, or 1.2345. A string with no digits, such as "-", reads as zero.
	/// </summary>
	public BigDecimal(string value)
	{
		string s = value.Trim().ToLowerInvariant();
		int exp = 0;
		int e = s.IndexOf('e');
		if (e >= 0)
		{
			exp = int.Parse(s.Substring(e + 1), CultureInfo.InvariantCulture);
			s = s.Substring(0, e);
		}
		bool negative = s.StartsWith("-");
		s = s.TrimStart('-', '+');
		int dot = s.IndexOf('.');
		string digits = dot < 0 ? s : s.Remove(dot, 1);
		exp -= dot < 0 ? 0 : s.Length - dot - 1;
		BigInteger units = BigInteger.Parse(digits.Length == 0 ? "0" : digits, CultureInfo.InvariantCulture);
		exp += Scale;
		units = exp >= 0 ? units * BigInteger.Pow(10, exp) : units / BigInteger.Pow(10, -exp);
		m_units = negative ? -units : units;
	}

	/// <summary>
	/// Splits the magnitude into whole and fraction parts. The fraction is left-padded to four
	/// digits before trailing zeros are removed, so 50 units prints 0.005 and 1500 units prints
	/// 0.15.
	/// </summary>
	public string GetValue()
	{
		BigInteger whole = BigInteger.DivRem(BigInteger.Abs(m_units), One, out BigInteger fraction);
		string text = whole.ToString(CultureInfo.InvariantCulture);
		if (!fraction.IsZero)
		{
			text += "." + fraction.ToString(CultureInfo.InvariantCulture).PadLeft(Scale, '0').TrimEnd('0');
		}
		return m_units.Sign < 0 ? "-" + text : text;
	}

	public override string ToString()
	{
		return GetValue();
	}

	public static BigDecimal operator +(BigDecimal a, BigDecimal b)
	{
		return new BigDecimal(a.m_units + b.m_units);
	}

	public static BigDecimal operator -(BigDecimal a, BigDecimal b)
	{
		return new BigDecimal(a.m_units - b.m_units);
	}

	public static BigDecimal operator *(BigDecimal a, BigDecimal b)
	{
		// Both operands carry the 10^4 factor, so the product is divided by One once: 2 × 3 is
		// 20000·30000/10000 = 60000 units, and any remainder is dropped.
		return new BigDecimal(a.m_units * b.m_units / One);
	}

	public static bool operator >(BigDecimal a, BigDecimal b)
	{
		return a.m_units > b.m_units;
	}

	public static bool operator <(BigDecimal a, BigDecimal b)
	{
		return a.m_units < b.m_units;
	}

	public static bool operator >=(BigDecimal a, BigDecimal b)
	{
		return a.m_units >= b.m_units;
	}

	public static bool operator <=(BigDecimal a, BigDecimal b)
	{
		return a.m_units <= b.m_units;
	}

	public static bool operator ==(BigDecimal a, BigDecimal b)
	{
		// Two nulls are equal, and null never equals an instance.
		if (ReferenceEquals(a, null) || ReferenceEquals(b, null))
		{
			return ReferenceEquals(a, b);
		}
		return a.m_units == b.m_units;
	}

	public static bool operator !=(BigDecimal a, BigDecimal b)
	{
		return !(a == b);
	}

	public override bool Equals(object obj)
	{
		return obj is BigDecimal other && other.m_units == m_units;
	}

	public override int GetHashCode()
	{
		return m_units.GetHashCode();
	}
}
