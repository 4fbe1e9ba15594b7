/*
 * Declares the COM interface of the native experiment engine. A system reference is handed in; an
 * experiment is then set up, run from a file name, or run as currently loaded. The current
 * experiment, its attribute-keyed properties and its info text can be read back. Like the other
 * interfaces here, it has no managed code: each call crosses into the COM object, and a failing
 * HRESULT surfaces as an exception.
 */
namespace QuavaDex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("DB1FE874-5171-4C25-90DA-A781B6F41F73"), TypeLibType((short) 4160)]
    public interface IJYExpEngine
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void SetSystemRef([MarshalAs(UnmanagedType.Interface), In] IJYSystemAdvanced sysRef);
        /// <summary>
        /// FileName is a VARIANT marked optional rather than a BSTR, so it can be left out or hold
        /// a non-string value.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetupExperiment([MarshalAs(UnmanagedType.Struct), Optional, In] object FileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void ExecuteExperimentFromFile([MarshalAs(UnmanagedType.BStr), In] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void ExecuteCurrentExperiment();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYExperimentBasic GetCurrentExperiment();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LaunchDataPreview([MarshalAs(UnmanagedType.Interface), In] IJYExperimentBase experiment);
        /// <summary>
        /// Properties are read and written as VARIANTs keyed by the same jyAttributeType value, so
        /// the managed object type depends on the attribute asked for.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetExperimentProperty([In] TalsaNix.jyAttributeType attributeType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void SetExperimentProperty([In] TalsaNix.jyAttributeType attributeType, [MarshalAs(UnmanagedType.Struct), In] object propVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void SetupExpForLaunchDataPreview([MarshalAs(UnmanagedType.Struct), Optional, In] object FileName);
        /// <summary>
        /// The string is passed by ref as a BSTR, so the caller's value goes in and may come back
        /// replaced.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetCurrentExperimentInfo([MarshalAs(UnmanagedType.BStr)] ref string currExpInfo);
        /// <summary>
        /// The returned BSTR is converted to a managed string by the marshaller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMCorrectionFile();
    }
}
