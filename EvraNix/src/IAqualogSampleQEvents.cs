using System.Runtime.InteropServices;

namespace EvraNix
{
    /// <summary>
    /// COM event source of AqualogSampleQ. The class raises no events, so it holds no members.
    /// </summary>
    [Guid("F3C6D59F-DC2D-42A5-91B9-F14C7BBC47AD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IAqualogSampleQEvents
    {
    }
}
