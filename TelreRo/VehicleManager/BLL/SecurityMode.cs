/*
 * Three access levels with explicit int values, so their numbers stay fixed even if the members
 * are reordered.
 */
namespace TelreRo.VehicleManager.BLL
{
	public enum SecurityMode : int
	{
		Modify = 0,
		ReadOnly = 1,
		None = 2,
	}
}
