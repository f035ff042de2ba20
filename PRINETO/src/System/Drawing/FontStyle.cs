/*
 * Declares the font styles Regular, Bold and Italic, numbered zero, one and two.
 */
namespace System.Drawing
{
	public enum FontStyle
	{
		Regular = 0,
		Bold = 1,
		Italic = 2,
	}
}
