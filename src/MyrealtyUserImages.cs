/*
 * Empty class declaring no members, so its instances hold no state.
 */
namespace Obsalin
{
	public class MyrealtyUserImages
	{
	}
}
