/*
 * Declares an empty interface that the asynchronous login proxy implements.
 */
namespace EvlaRa
{
	public interface ILoginService_Async
	{
	}
}
