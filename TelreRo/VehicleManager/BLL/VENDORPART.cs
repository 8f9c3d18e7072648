namespace TelreRo.VehicleManager.BLL
{
	/// <summary>
	/// lowest level generated one just gets extended by this 
	/// class in case we need to add like required properties
	/// </summary>
	public class VENDORPART : DAL._VENDORPART
	{
		/// <summary>
		/// Adds no members; the generated base class does all the work.
		/// </summary>
		public VENDORPART()
		{
		}
	}
}
