/*
 * Extends DAL._SERVICETEMPLATE without adding members; its constructor is empty.
 */
using TelreRo.Common.BLL;
using TelreRo.VehicleManager.DAL;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.BLL
{
	public class SERVICETEMPLATE : DAL._SERVICETEMPLATE
	{
		public SERVICETEMPLATE()
		{
		}
	}
}
