/*
 * Declares the COM interface through which managed code drives the wrapped instrument control. It
 * covers setup and configuration, starting and halting scans, saving collected data, and reading
 * data items, their dimensions and properties back as VARIANT-marshaled objects. Several methods
 * hand out further interfaces, such as batch, experiment engine and system, for finer control.
 * Because the interface is imported rather than implemented here, every call goes through the
 * existing COM object, and the attributes fix how each argument crosses that boundary.
 */
using System;
using System.Runtime.InteropServices;
using QuavaDex;
using TalsaNix;

namespace JYMIWRAPPERLib
{

  [TypeLibType((short)4160)]
  [Guid("E69D8B9A-EF22-11D5-8140-00B0D023FA83")]
  [ComImport]
  public interface IJYMIWrapperCtrl
  {
    [DispId(1)]
    void SETUP();

    [DispId(2)]
    void CONFIG();

    [DispId(3)]
    void SCAN();

    [DispId(6)]
    void SAVECOLLECT([MarshalAs(UnmanagedType.BStr)] string fileName);

    [DispId(8)]
    void HALT();

    [DispId(10)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetSPCData();

    [DispId(11)]
    void SetParentWindow([In] int parentWindow);

    /// <summary>
    /// Returns the chosen property as a VARIANT unpacked into an object, so callers must cast or
    /// inspect its runtime type.
    /// </summary>
    [DispId(17)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetDataItemProperty([In] int whichDataItem, [In] jyDataItemProperty __MIDL__IJYMIWrapperCtrl0000);

    [DispId(18)]
    void ShowAboutBox([In, MarshalAs(UnmanagedType.BStr)] string containerName, [In, MarshalAs(UnmanagedType.BStr)] string containerVersion);

    /// <summary>
    /// Optional lets C# callers omit configToLoad; the interop layer then passes a missing-argument
    /// VARIANT rather than null.
    /// </summary>
    [DispId(19)]
    void LoadConfig([Optional, In, MarshalAs(UnmanagedType.Struct)] object configToLoad);

    [DispId(12)]
    int GetDataItemCount();

    /// <summary>
    /// The file name comes back through an out BSTR rather than a return value, so callers need a
    /// variable to receive it.
    /// </summary>
    [DispId(13)]
    void GetDataFile([In] int whichDataFile, [MarshalAs(UnmanagedType.BStr)] out string fileName);

    [DispId(14)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetSPCDataByIndex([In] int whichDataItem);

    [DispId(15)]
    int GetNumberOfDataDimensions([In] int whichDataItem);

    [DispId(16)]
    int GetDataDimension([In] int whichDataItem, [In] int whichDim);

    [DispId(20)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetExperimentProperty([In] jyAttributeType __MIDL__IJYMIWrapperCtrl0001);

    [DispId(21)]
    void SetExperimentProperty([In] jyAttributeType __MIDL__IJYMIWrapperCtrl0002, [In, MarshalAs(UnmanagedType.Struct)] object propVal);

    [DispId(22)]
    void LaunchDataPreview([Optional, In, MarshalAs(UnmanagedType.Struct)] object fileName);

    [DispId(23)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IJYBatchExperiment GetBatchInterface();

    [DispId(24)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IJYSystemAdvanced InitializeSystem([Optional, In, MarshalAs(UnmanagedType.Struct)] object configID);

    [DispId(25)]
    bool IsInitialized();

    [DispId(26)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetCurrentConfigSysInfo([In] jyCurrentConfigSysInfoType infoType);

    /// <summary>
    /// Every ref object parameter is an in/out VARIANT, so the control may replace the values
    /// passed and callers see the new ones after the call; the short arguments are 16-bit on both
    /// sides.
    /// </summary>
    [DispId(27)]
    void Display2DMap([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] bool Modal, [In, MarshalAs(UnmanagedType.BStr)] string spath, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object param1, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object param2, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object param3, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object param4, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object sParamList, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object ix, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object iy, [In] float ipinholediam, [In] short iPointCount, [In] float photoscale2, [In] float scalingfactor, [In] short camerawidth, [In] short cameraheight, [In, MarshalAs(UnmanagedType.Struct)] object objective, [In, MarshalAs(UnmanagedType.Struct)] object CalObjective, [In, MarshalAs(UnmanagedType.Struct)] object CalPinhole);

    [DispId(28)]
    void ValidationTest();

    [DispId(29)]
    void AqualogCorrection();

    [DispId(30)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IJYExpEngine GetExperimentEngine();

    [DispId(31)]
    void LoadAutoExp([In, MarshalAs(UnmanagedType.BStr)] string expFileName);

    [DispId(32)]
    void RunAutoExp();

    [DispId(33)]
    [return: MarshalAs(UnmanagedType.Interface)]
    JYSystem GetSystem();

    [DispId(34)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IJYSystemAdvanced GetSystemAdvanced();

    [DispId(35)]
    void SetInitialized([In] bool isInit);

    [DispId(36)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetMCorrectionFile();
  }
}
