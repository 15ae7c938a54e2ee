namespace jp.sysavo.java.math
{
	/// <summary>
	/// Java's integer of any size, kept as its decimal text. Equal when the values are equal.
	/// </summary>
	public class BigInteger
	{
		private readonly string value;

		/// <summary>
		/// Decimal digits with an optional leading sign; anything else throws NumberFormatException.
		/// </summary>
		public BigInteger(string val)
		{
			int start = val.Length > 0 && (val[0] == '-' || val[0] == '+') ? 1 : 0;
			if (start == val.Length)
			{
				throw new global::java.lang.ClasspathNumberFormatException("Zero length BigInteger");
			}
			for (int i = start; i < val.Length; i++)
			{
				if (val[i] < '0' || val[i] > '9')
				{
					throw new global::java.lang.ClasspathNumberFormatException("For input string: \"" + val + "\"");
				}
			}
			string digits = val.Substring(start).TrimStart('0');
			value = digits.Length == 0 ? "0" : val[0] == '-' ? "-" + digits : digits;
		}

		/// <summary>
		/// The value in decimal, without leading zeros or '+'.
		/// </summary>
		public override string ToString()
		{
			return value;
		}

		public override bool Equals(object o)
		{
			return o is BigInteger && ((BigInteger) o).value == value;
		}

		public override int GetHashCode()
		{
			return value.GetHashCode();
		}
	}
}
