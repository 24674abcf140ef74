/// <summary>
/// Conversions of script values; text is read with the invariant culture, and text that does not
/// parse, or is out of range, throws.
/// </summary>
public static class ConvertUtil
{
	/// <summary>
	/// Null gives an empty string, and numbers use a period for the decimal point, so 1.5 becomes
	/// "1.5" in any culture.
	/// </summary>
	public static string ObjToString(object obj)
	{
		return System.Convert.ToString(obj, System.Globalization.CultureInfo.InvariantCulture);
	}

	public static ResUpdate.ResUpdateProgress ObjToUpdateProgress(object obj)
	{
		return obj as ResUpdate.ResUpdateProgress;
	}

	public static float ObjToFloat(object obj)
	{
		return obj is string s ? StrToFloat(s) : System.Convert.ToSingle(obj, System.Globalization.CultureInfo.InvariantCulture);
	}

	public static int ObjToInt(object obj)
	{
		// Convert.ToInt32 rounds other values half to even: 2.5 gives 2 and 3.5 gives 4. Null
		// gives 0.
		return obj is string s ? StrToInt(s) : System.Convert.ToInt32(obj, System.Globalization.CultureInfo.InvariantCulture);
	}

	public static long StrToLong(string str)
	{
		// Integer style allows surrounding white space and a leading sign, so " -42 " parses,
		// while "1,000" and "1.5" throw FormatException.
		return long.Parse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture);
	}

	public static int StrToInt(string str)
	{
		return int.Parse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture);
	}

	public static byte StrToByte(string str)
	{
		return byte.Parse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture);
	}

	public static short StrToShort(string str)
	{
		return short.Parse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture);
	}

	public static float StrToFloat(string str)
	{
		// Float style also takes a decimal point and an exponent, so "1.5e3" gives 1500, but a
		// thousands separator throws.
		return float.Parse(str, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
	}
}
