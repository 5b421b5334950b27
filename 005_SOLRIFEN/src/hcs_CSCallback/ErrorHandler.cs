/*
 * Delegate type for callbacks that receive an unsigned error code and a message.
 */
namespace hcs_CSCallback 
{
	internal delegate void ErrorHandler(uint code, string message);
}
