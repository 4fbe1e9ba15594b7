/*
 * Declares a three-call COM interface. It hands a native setup object an experiment reference and
 * a system reference, then runs it with Go. Each call crosses into the COM object.
 */
namespace QuavaDex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("9ED0D3B9-3E92-4473-BF6A-04BFFC294FA1"), TypeLibType((short) 4160)]
    public interface IJYExpSetup
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetExperimentReference([MarshalAs(UnmanagedType.Interface), In] IJYExperimentAdvanced expPtr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void SetSystemReference([MarshalAs(UnmanagedType.Interface), In] IJYSystemAdvanced system);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void Go();
    }
}
