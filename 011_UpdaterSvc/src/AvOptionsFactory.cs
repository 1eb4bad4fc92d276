/*
 * Supplies the engine's options object behind the IAvOptions interface.
 */
namespace UpdaterSvc
{
	public class AvOptionsFactory
	{
		public static AvSrvEngine.IAvOptions Create()
		{
			return new AvSrvEngine.AvOptions();
		}
	}
}
