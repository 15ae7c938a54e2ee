// Stand-in for the J# runtime's com.ms.vjsharp.util.Utilities: Java's numeric conversions.
namespace com.ms.vjsharp.util
{
	public static class Utilities
	{
		/// <summary>Java's (int) cast of a float: NaN gives 0, out-of-range values saturate, the rest truncate.</summary>
		public static int floatToInt(float f)
		{
			if (float.IsNaN(f))
			{
				return 0;
			}
			if (f >= int.MaxValue)
			{
				return int.MaxValue;
			}
			if (f <= int.MinValue)
			{
				return int.MinValue;
			}
			return (int)f;
		}
	}
}
