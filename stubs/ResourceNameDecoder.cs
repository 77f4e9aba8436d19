// Stand-in for the program's string decoder, which is not part of this repository. The real arf(int)
// turns a number into a hidden string or resource name; this stand-in decodes nothing and returns
// the number itself as text (invariant culture), so labels and captions that use it show numbers.
using System.Globalization;

public static class ResourceNameDecoder
{
	public static string arf(int id)
	{
		return id.ToString(CultureInfo.InvariantCulture);
	}
}
