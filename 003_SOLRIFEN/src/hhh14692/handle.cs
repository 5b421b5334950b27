namespace hhh14692
{
    /// <summary>
    /// Callback that receives a text and an opaque context pointer handed back unchanged.
    /// </summary>
    internal unsafe delegate void hhh10899(string text, void* context);

    /// <summary>
    /// Callback that receives a numeric code together with a message.
    /// </summary>
    internal delegate void hhh5806(uint code, string message);
}
