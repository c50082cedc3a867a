/*
 * Wraps one MyrealtyUserData record, which stays null until assigned.
 */
namespace Obsalin
{
	public class MyrealtyUser
	{
		public MyrealtyUserData data
		{
			get;
			set;
		}
	}
}
