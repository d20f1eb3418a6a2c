/*
 * Arbitrary-size decimal stored as a BigInteger mantissa and an int exponent. The constructor
 * strips trailing zeros, so == can compare the two fields directly. Addition and comparison scale
 * the mantissa that has the larger exponent down to the smaller exponent. Arithmetic results are
 * then truncated to Precision significant digits, and division pre-scales the dividend so the
 * quotient keeps about that many digits. A double converts in through its round-trip string and
 * out through ToString, whose mantissa-E-exponent form double.Parse accepts.
 */
using System;
using System.Globalization;
using System.Numerics;

// 大数(金币, 伤害, 战力): 值为 Mantissa * 10^Exponent, 运算结果保留Precision位有效数字
public struct BigDecimal : IComparable<BigDecimal>
{
	public const int Precision = 50;

	public static readonly BigDecimal Zero = new BigDecimal(0, 0);

	public BigInteger Mantissa { get; private set; }
	public int Exponent { get; private set; }

	public BigDecimal(BigInteger mantissa, int exponent) : this()
	{
		Mantissa = mantissa;
		Exponent = exponent;
		// Zero gets exponent 0 so that every zero is equal. The loop below would also never end on
		// zero, because 0 divided by 10 always leaves remainder 0.
		if (Mantissa.IsZero)
		{
			Exponent = 0;
			return;
		}
		// 去掉尾数末尾的0, 使相等的值有相同的表示
		BigInteger remainder;
		BigInteger shortened = BigInteger.DivRem(Mantissa, 10, out remainder);
		// Example: (1200, -1) becomes (12, 1); both mean 120.
		while (remainder.IsZero)
		{
			Mantissa = shortened;
			Exponent++;
			shortened = BigInteger.DivRem(Mantissa, 10, out remainder);
		}
	}

	public BigDecimal(double value) : this()
	{
		// Assigning the double runs the implicit double conversion below.
		this = value;
	}

	// 只保留precision位有效数字(向零截断)
	public BigDecimal Truncate(int precision)
	{
		// Example: mantissa 123456 with precision 4 gives cut 2, so the result is 1234 with the
		// exponent raised by 2.
		int cut = BigInteger.Abs(Mantissa).ToString().Length - precision;
		if (cut <= 0)
		{
			return this;
		}
		return new BigDecimal(Mantissa / BigInteger.Pow(10, cut), Exponent + cut);
	}

	private BigInteger ToBigInteger()
	{
		// Negative exponents drop the fraction by BigInteger division, which truncates toward
		// zero, so 19E-1 gives 1.
		return Exponent >= 0 ? Mantissa * BigInteger.Pow(10, Exponent) : Mantissa / BigInteger.Pow(10, -Exponent);
	}

	private static BigInteger AlignExponent(BigDecimal value, BigDecimal reference)
	{
		// Precondition: value.Exponent is at least reference.Exponent, otherwise BigInteger.Pow
		// gets a negative power and throws; callers pass the larger-exponent operand first.
		// Example: 5E2 against 3E0 gives 500.
		return value.Mantissa * BigInteger.Pow(10, value.Exponent - reference.Exponent);
	}

	public static implicit operator BigDecimal(int value)
	{
		return new BigDecimal(value, 0);
	}

	public static implicit operator BigDecimal(long value)
	{
		return new BigDecimal(value, 0);
	}

	public static implicit operator BigDecimal(double value)
	{
		// The R format gives a string that round-trips. Example: 1.25E+20 sets exponent 20, leaves
		// 1.25, lowers the exponent by 2 for the two digits after the dot, and ends as 125E18. NaN
		// and infinities leave no digits, so BigInteger.Parse throws FormatException.
		string s = value.ToString("R", CultureInfo.InvariantCulture);
		int exponent = 0;
		int ePos = s.IndexOf('E');
		if (ePos >= 0)
		{
			exponent = int.Parse(s.Substring(ePos + 1), CultureInfo.InvariantCulture);
			s = s.Substring(0, ePos);
		}
		int dotPos = s.IndexOf('.');
		if (dotPos >= 0)
		{
			exponent -= s.Length - dotPos - 1;
			s = s.Remove(dotPos, 1);
		}
		return new BigDecimal(BigInteger.Parse(s, CultureInfo.InvariantCulture), exponent);
	}

	public static explicit operator double(BigDecimal value)
	{
		return double.Parse(value.ToString(), CultureInfo.InvariantCulture);
	}

	public static explicit operator float(BigDecimal value)
	{
		return (float)(double)value;
	}

	public static explicit operator int(BigDecimal value)
	{
		// Throws OverflowException when the whole part does not fit in an int; the long cast below
		// behaves the same way for long.
		return (int)value.ToBigInteger();
	}

	public static explicit operator long(BigDecimal value)
	{
		return (long)value.ToBigInteger();
	}

	public static BigDecimal operator -(BigDecimal value)
	{
		return new BigDecimal(-value.Mantissa, value.Exponent);
	}

	public static BigDecimal operator +(BigDecimal left, BigDecimal right)
	{
		// Example: 5E2 + 3E0. Left has the larger exponent, so 5 becomes 500 at exponent 0, and
		// the sum is 503E0.
		BigDecimal sum = left.Exponent > right.Exponent
			? new BigDecimal(AlignExponent(left, right) + right.Mantissa, right.Exponent)
			: new BigDecimal(AlignExponent(right, left) + left.Mantissa, left.Exponent);
		return sum.Truncate(Precision);
	}

	public static BigDecimal operator -(BigDecimal left, BigDecimal right)
	{
		return left + (-right);
	}

	public static BigDecimal operator *(BigDecimal left, BigDecimal right)
	{
		// Mantissas multiply and exponents add. Example: 12E3 * 5E-1 gives 60E2, which the
		// constructor normalizes to 6E3.
		return new BigDecimal(left.Mantissa * right.Mantissa, left.Exponent + right.Exponent).Truncate(Precision);
	}

	public static BigDecimal operator /(BigDecimal dividend, BigDecimal divisor)
	{
		// Shifts the dividend so the integer quotient keeps about Precision digits. Example: 1/3
		// has mantissas of equal length, so exponentChange is 50 and the result is fifty 3s at
		// exponent -50. A zero divisor throws DivideByZeroException.
		int exponentChange = Math.Max(0, Precision - (BigInteger.Abs(dividend.Mantissa).ToString().Length - BigInteger.Abs(divisor.Mantissa).ToString().Length));
		BigInteger mantissa = dividend.Mantissa * BigInteger.Pow(10, exponentChange) / divisor.Mantissa;
		return new BigDecimal(mantissa, dividend.Exponent - divisor.Exponent - exponentChange).Truncate(Precision);
	}

	public int CompareTo(BigDecimal other)
	{
		// Aligns the operand with the larger exponent onto the smaller one, so the mantissas are
		// compared at the same scale.
		return Exponent > other.Exponent ? AlignExponent(this, other).CompareTo(other.Mantissa) : Mantissa.CompareTo(AlignExponent(other, this));
	}

	public static bool operator ==(BigDecimal left, BigDecimal right)
	{
		// Comparing fields gives value equality only because the constructor normalizes; 10E0 is
		// stored as 1E1.
		return left.Exponent == right.Exponent && left.Mantissa == right.Mantissa;
	}

	public static bool operator !=(BigDecimal left, BigDecimal right)
	{
		return !(left == right);
	}

	public static bool operator <(BigDecimal left, BigDecimal right)
	{
		return left.CompareTo(right) < 0;
	}

	public static bool operator >(BigDecimal left, BigDecimal right)
	{
		return left.CompareTo(right) > 0;
	}

	public static bool operator <=(BigDecimal left, BigDecimal right)
	{
		return left.CompareTo(right) <= 0;
	}

	public static bool operator >=(BigDecimal left, BigDecimal right)
	{
		return left.CompareTo(right) >= 0;
	}

	public override bool Equals(object obj)
	{
		return obj is BigDecimal && this == (BigDecimal)obj;
	}

	public override int GetHashCode()
	{
		return Mantissa.GetHashCode() ^ Exponent;
	}

	// 形如"12345E6", 与HelperTools.ConstructBigDecimal读取的格式相同
	public override string ToString()
	{
		return Mantissa.ToString() + "E" + Exponent.ToString();
	}
}

namespace DevelopTest
{
	// 战报中的大数字段用此名; 与全域的BigDecimal互相转换
	public struct BigDecimal
	{
		/// <summary>
		/// This is the only field, so each implicit conversion just wraps or unwraps the global
		/// value.
		/// </summary>
		private global::BigDecimal value;

		public static implicit operator BigDecimal(global::BigDecimal inputValue)
		{
			BigDecimal result = new BigDecimal();
			result.value = inputValue;
			return result;
		}

		public static implicit operator global::BigDecimal(BigDecimal inputValue)
		{
			return inputValue.value;
		}
	}
}
