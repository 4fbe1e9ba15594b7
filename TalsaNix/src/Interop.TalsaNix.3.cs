/*
 * Declares COM interop interfaces through which .NET code drives a device and an experiment host
 * implemented outside the runtime. IJYDeviceReqd covers communications, initialization, settings,
 * I2C transfers and memory slots. IJYEventInfo carries a source device, a description, a value and
 * attached data or results. IJYExpParamList holds typed parameters that can be walked or saved to
 * XML, and IJYExperimentRequired takes a command plus such a list. Every member is marked
 * InternalCall and has no body, so the runtime forwards each call to the COM object behind the
 * Guid-identified interface, with strings crossing as BSTRs, object values as VARIANTs and
 * interfaces as pointers.
 */
namespace TalsaNix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport without an InterfaceType attribute defaults to a dual interface, so member order
    /// here defines the vtable slots. Reordering or inserting members breaks early-bound calls even
    /// when the DispIds stay the same.
    /// </summary>
    [ComImport, Guid("7C269B67-FABB-4998-B00F-A43043E6F86C"), TypeLibType(0x1040)]
    public interface IJYDeviceReqd
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Load();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Save();
        /// <summary>
        /// Each optional object argument is marshaled as a VARIANT. A C# caller that omits one
        /// passes Type.Missing, which reaches the server as a VT_ERROR VARIANT marking the
        /// parameter as not supplied.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenCommunicationsEx([In] jyCommType __MIDL__IJYDeviceReqd0000, [In] int portNum, [MarshalAs(UnmanagedType.Struct), In, Optional] object devName, [MarshalAs(UnmanagedType.Struct), In, Optional] object bRate, [MarshalAs(UnmanagedType.Struct), In, Optional] object databits, [MarshalAs(UnmanagedType.Struct), In, Optional] object parityBits, [MarshalAs(UnmanagedType.Struct), In, Optional] object jy_pid_comm_stopbits);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenCommunications();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void SendString([MarshalAs(UnmanagedType.BStr), In] string stringToSend, [MarshalAs(UnmanagedType.Struct), In, Optional] object countToSend);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadString([In, Out] ref int charCount);
        [DispId(7)]
        string PassThruSendTerminationCharacter { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(8)]
        string FirmwareVersion { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(9)]
        bool Emulating { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] get; }
        [DispId(10)]
        string Name { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseCommunications();
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([MarshalAs(UnmanagedType.Struct), In, Optional] object forceInit, [In, Optional, MarshalAs(UnmanagedType.Struct)] object emulate, [Optional, In, MarshalAs(UnmanagedType.Struct)] object nonThreaded);
        /// <summary>
        /// MarshalAs Error makes the int cross as a VT_ERROR value, so a value read here is an
        /// HRESULT-style code.
        /// </summary>
        [DispId(13)]
        int LastError { [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Error)] get; }
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        void Uninitialize();
        [DispId(15)]
        jyErrDisplayMode ErrDisplayMode { [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// DispIds jump from 15 to 0x12 (18) here. Each id must equal the one the server assigns,
        /// because late-bound callers invoke members by these numbers rather than by name.
        /// </summary>
        [DispId(0x12)]
        string SupportFilesPath { [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        object ReadCommSetting([In] jyCommParamType __MIDL__IJYDeviceReqd0001);
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateCommSetting([In] jyCommParamType __MIDL__IJYDeviceReqd0002, [In, MarshalAs(UnmanagedType.Struct)] object newVal);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        bool CheckLightPath([In] int inPort, [In] int outPort);
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)]
        void WriteI2C([In] int i2cAddr, [In] int length, [In, MarshalAs(UnmanagedType.Struct)] object txData);
        /// <summary>
        /// rxData is an out VARIANT filled by the server, while length is passed in. The caller
        /// must unpack the VARIANT it receives to reach the data.
        /// </summary>
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)]
        void ReadI2C([In] int i2cAddr, [In] int length, [MarshalAs(UnmanagedType.Struct)] out object rxData);
        [DispId(0x18)]
        bool InitializeComplete { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        void ValidateHW();
        [DispId(0x1a)]
        string SerialNumber { [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetComponentVersion(out int major, out int minor, out int mini, out int buildNum);
        /// <summary>
        /// This method and the other MaxCount methods report their limit through an out int rather
        /// than a return value, unlike the slot Read methods, which return the stored value
        /// directly.
        /// </summary>
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)]
        void DeviceMemorySlotsStringMaxLength(out int maxStringLen);
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall)]
        void DeviceMemorySlotsStringMaxCount(out int maxMemSlots);
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
        void DeviceMemorySlotStringWrite([In] int slotIndex, [MarshalAs(UnmanagedType.BStr), In] string stringToWrite);
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DeviceMemorySlotStringRead([In] int slotIndex);
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall)]
        void DeviceMemorySlotsFloatMaxCount(out int maxMemSlots);
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall)]
        void DeviceMemorySlotFloatWrite([In] int slotIndex, [In] float floatVal);
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall)]
        float DeviceMemorySlotFloatRead([In] int slotIndex);
    }

    /// <summary>
    /// Source is typed as IJYDeviceReqd and marshaled as an interface pointer, so an event leads
    /// back to the device interface above. The DispIds skip from 5 to 8 before GetResult.
    /// </summary>
    [ComImport, TypeLibType(0x1040), Guid("F7D651D7-D95D-4D49-A2BD-789987BF1D22")]
    public interface IJYEventInfo
    {
        [DispId(1)]
        IJYDeviceReqd Source { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(2)]
        string Description { [return: MarshalAs(UnmanagedType.BStr)] [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Val is a VARIANT in both directions, so anything assigned to it must be a type COM can
        /// carry inside a VARIANT.
        /// </summary>
        [DispId(3)]
        object Val { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void AttachData([In, MarshalAs(UnmanagedType.Interface)] IJYDataObject dataObject);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void AttachResults([MarshalAs(UnmanagedType.Interface), In] IJYResultsObject resultsObject);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYResultsObject GetResult();
    }

    /// <summary>
    /// Parameters are keyed by jyExpOpParamType. GetParameterByType and UpdateParameterByType
    /// address one entry by that key, while GetFirstParameter and GetNextParameter hand back values
    /// and report each one's key through their out argument.
    /// </summary>
    [ComImport, Guid("E3CB8323-480B-4416-829B-4A0A3B385B94"), TypeLibType(0x1040)]
    public interface IJYExpParamList
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void AddParameter([In] jyExpOpParamType type, [MarshalAs(UnmanagedType.Struct), In] object Val);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetParameterByType([In] jyExpOpParamType type);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        object GetFirstParameter(out jyExpOpParamType type);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetNextParameter(out jyExpOpParamType type);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateParameterByType([In] jyExpOpParamType type, [In, MarshalAs(UnmanagedType.Struct)] object param);
        /// <summary>
        /// Save receives both the MSXML document, through which DOM nodes are created, and the node
        /// to write under. Load takes only the node to read from.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMDocument pDoc, [MarshalAs(UnmanagedType.Interface), In] IXMLDOMNode pNode);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void Load([MarshalAs(UnmanagedType.Interface), In] IXMLDOMNode node);
    }

    /// <summary>
    /// All four methods share one shape, a jyExpCommand plus an IJYExpParamList, and come as Action
    /// and Validate variants, each in a Set and a Get form.
    /// </summary>
    [ComImport, Guid("21929A3B-82EA-43F5-B12A-3C0B28723F1C"), TypeLibType(0x1040)]
    public interface IJYExperimentRequired
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void ActionSet([In] jyExpCommand cmd, [In, MarshalAs(UnmanagedType.Interface)] IJYExpParamList @params);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void ActionGet([In] jyExpCommand cmd, [MarshalAs(UnmanagedType.Interface), In] IJYExpParamList @params);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void ValidateSet([In] jyExpCommand cmd, [In, MarshalAs(UnmanagedType.Interface)] IJYExpParamList @params);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void ValidateGet([In] jyExpCommand cmd, [MarshalAs(UnmanagedType.Interface), In] IJYExpParamList @params);
    }
}
