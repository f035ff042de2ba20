/*
 * Declares the GraphicsUnit enum, whose only member, Pixel, has the value zero.
 */
namespace System.Drawing
{
	public enum GraphicsUnit
	{
		Pixel = 0,
	}
}
