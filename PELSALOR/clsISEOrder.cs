/*
 * Order type that adds nothing to SEOrder except a public parameterless constructor.
 */
namespace PELSALOR {
	public class clsISEOrder : SEOrder
	{
		public clsISEOrder() : base()
		{

		}
	}

}
