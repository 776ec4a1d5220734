/*
 * Entry point that runs the MES scheduling pass for the assembly line "SWBD".
 */
namespace PELSALOR.WELMELOR {
	public class DMSController
	{

		public void MS2()
		{
			EntityData.pelderiaFU("SWBD");
		}
	}

}
