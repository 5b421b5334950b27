/*
 * Declares delegates for message callbacks, which carry a raw context pointer, and for error
 * callbacks.
 */
namespace hcs_CSCallback
{
    internal unsafe delegate void MessageHandler(string text, void* context);

    internal delegate void ErrorHandler(uint code, string message);
}
