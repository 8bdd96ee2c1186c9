namespace ResourceServer
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Events the resource server raises to COM clients; it raises none yet.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ResourceServerEvents
    {
    }
}
