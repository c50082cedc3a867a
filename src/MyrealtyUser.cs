namespace Obsalin
{
	public class MyrealtyUser
	{
		public MyrealtyUser data
		{
			get;
			set;
		}
	}
}
