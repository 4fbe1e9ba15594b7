/*
 * Declares two COM interfaces through which managed code calls an unmanaged analysis component and
 * an axis object using runtime-callable wrappers. IJYAnalysisReqd holds scalar settings,
 * per-channel settings addressed by a channel number, and Calculate and Get methods that pass bulk
 * data as VARIANTs. IAxis holds limits, indexed values, a label and units. Both are ComImport
 * interfaces with no InterfaceType attribute, so the runtime treats them as dual. Member order
 * therefore fixes the vtable slots, and the DispIds fix late-bound calls, so both must stay in
 * step with the component's type library.
 */
namespace TalsaNix
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID must equal the IID that the component answers to. If QueryInterface rejects it,
    /// casting the object to this interface throws InvalidCastException. TypeLibType 4160 is 0x1000
    /// plus 0x40, the FDispatchable and FDual flags. Without PreserveSig, every member returns an
    /// HRESULT underneath: a failing code is thrown as an exception, and a C# return value is the
    /// trailing [out, retval] parameter.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("FAD86B05-955D-47D6-9061-A48D4D4A7C0D")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IJYAnalysisReqd
    {
        
        /// <summary>
        /// The property and both of its accessors carry the same DispId. IDispatch callers tell a
        /// read from a write by the invoke flag, not by the id. In the vtable the getter takes one
        /// slot and the setter takes the next.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2201)]
        double RandomMultiplier
        {
            [System.Runtime.InteropServices.DispIdAttribute(2201)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2201)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The enum crosses as its underlying integer, so its member values must match the
        /// component's constants exactly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2202)]
        TalsaNix.jyCalculationType CalculationType
        {
            [System.Runtime.InteropServices.DispIdAttribute(2202)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2202)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// IndexerName makes the compiled accessors get_ClockMultiplier and set_ClockMultiplier, so
        /// C# callers write analysis[channel]. C# lets a type use only one indexer name. That is
        /// why the other per-channel values below are spelled as explicit get_/set_ method pairs.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("ClockMultiplier")]
        [System.Runtime.InteropServices.DispIdAttribute(2203)]
        int this[[System.Runtime.InteropServices.InAttribute()] int numChannel]
        {
            [System.Runtime.InteropServices.DispIdAttribute(2203)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2203)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2204)]
        int OverSamplingRate
        {
            [System.Runtime.InteropServices.DispIdAttribute(2204)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2204)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2205)]
        TalsaNix.jyFreqRangeType FreqRangeType
        {
            [System.Runtime.InteropServices.DispIdAttribute(2205)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2205)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// This pair forms one parameterized property with DispId 2206. The getter's slot is
        /// followed directly by the setter's, as a declared property's would be. The channel number
        /// comes first in both, and the setter's new value comes last, which is the order of a COM
        /// propput.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2206)]
        double get_ScaleFactor([System.Runtime.InteropServices.InAttribute()] int numChannel);
        
        [System.Runtime.InteropServices.DispIdAttribute(2206)]
        void set_ScaleFactor([System.Runtime.InteropServices.InAttribute()] int numChannel, [System.Runtime.InteropServices.InAttribute()] double pVal);
        
        /// <summary>
        /// A short crosses as a 16-bit signed integer (VT_I2 when late-bound). A C# int of 40000
        /// cannot be passed as is, and an unchecked cast turns it into 40000 - 65536 = -25536.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2207)]
        short get_FilterState([System.Runtime.InteropServices.InAttribute()] int numChannel);
        
        [System.Runtime.InteropServices.DispIdAttribute(2207)]
        void set_FilterState([System.Runtime.InteropServices.InAttribute()] int numChannel, [System.Runtime.InteropServices.InAttribute()] short pVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(2208)]
        double CalibrationFactor
        {
            [System.Runtime.InteropServices.DispIdAttribute(2208)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2208)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Like ScaleFactor, these pairs hold one value per channel. Nothing in the declaration
        /// checks the channel number, so any range check happens on the COM side, and its failing
        /// HRESULT surfaces as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2209)]
        double get_ChannelFrequency([System.Runtime.InteropServices.InAttribute()] int numChannel);
        
        [System.Runtime.InteropServices.DispIdAttribute(2209)]
        void set_ChannelFrequency([System.Runtime.InteropServices.InAttribute()] int numChannel, [System.Runtime.InteropServices.InAttribute()] double pVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(2210)]
        double get_PhaseOffset([System.Runtime.InteropServices.InAttribute()] int numChannel);
        
        [System.Runtime.InteropServices.DispIdAttribute(2210)]
        void set_PhaseOffset([System.Runtime.InteropServices.InAttribute()] int numChannel, [System.Runtime.InteropServices.InAttribute()] double pVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(2211)]
        double get_Amplitude([System.Runtime.InteropServices.InAttribute()] int numChannel);
        
        [System.Runtime.InteropServices.DispIdAttribute(2211)]
        void set_Amplitude([System.Runtime.InteropServices.InAttribute()] int numChannel, [System.Runtime.InteropServices.InAttribute()] double pVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(2212)]
        TalsaNix.jyFreqOrderType FreqOrder
        {
            [System.Runtime.InteropServices.DispIdAttribute(2212)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2212)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Unlike the ClockMultiplier indexer, this per-channel int has no C# property syntax. It
        /// is called directly, as get_MBClockMultiplier(channel).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2213)]
        int get_MBClockMultiplier([System.Runtime.InteropServices.InAttribute()] int numChannel);
        
        [System.Runtime.InteropServices.DispIdAttribute(2213)]
        void set_MBClockMultiplier([System.Runtime.InteropServices.InAttribute()] int numChannel, [System.Runtime.InteropServices.InAttribute()] int pVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(2214)]
        double CrossCorrelationInc
        {
            [System.Runtime.InteropServices.DispIdAttribute(2214)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2214)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// This is a plain method with its own single vtable slot and DispId. It has no paired
        /// getter, so the channel number it sets cannot be read back through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2215)]
        void SetChannelNumber([System.Runtime.InteropServices.InAttribute()] int pVal);
        
        /// <summary>
        /// The doubles cross as 64-bit floats, the ints as 32-bit integers and mValue as 16 bits.
        /// Here incFreq is an int, while CalculateClockFrequency takes incFreq as a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2216)]
        void CalculateFrequency(
                        [System.Runtime.InteropServices.InAttribute()] double startFreq, 
                        [System.Runtime.InteropServices.InAttribute()] double endFreq, 
                        [System.Runtime.InteropServices.InAttribute()] int numFreq, 
                        [System.Runtime.InteropServices.InAttribute()] int incFreq, 
                        [System.Runtime.InteropServices.InAttribute()] short mValue);
        
        /// <summary>
        /// With no MarshalAs, a bool parameter on a COM interface marshals as VARIANT_BOOL. True
        /// therefore reaches the component as -1 (0xFFFF), and false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2217)]
        void CalculateScale(
                        [System.Runtime.InteropServices.InAttribute()] double startFreq, 
                        [System.Runtime.InteropServices.InAttribute()] double endFreq, 
                        [System.Runtime.InteropServices.InAttribute()] int numFreq, 
                        [System.Runtime.InteropServices.InAttribute()] double hiScale, 
                        [System.Runtime.InteropServices.InAttribute()] double loScale, 
                        [System.Runtime.InteropServices.InAttribute()] bool isSetA, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyCalculationType scaleType);
        
        /// <summary>
        /// Lifetime values are set and read through this keyed pair, not through a parameterized
        /// property. The jyMFFProperty argument picks which value is meant.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2218)]
        void SetLifetimeProperty(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyMFFProperty mffProperty, 
                        [System.Runtime.InteropServices.InAttribute()] double pVal);
        
        /// <summary>
        /// The component writes the result through the pointer behind pVal, while the runtime
        /// consumes the HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2219)]
        void GetLifetimeProperty(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyMFFProperty mffProperty, 
                        [System.Runtime.InteropServices.OutAttribute()] out double pVal);
        
        /// <summary>
        /// UnmanagedType.Struct on an object means VARIANT. A managed double[] placed in pData
        /// crosses as a VARIANT holding a SAFEARRAY of doubles (VT_ARRAY | VT_R8). Because of ref,
        /// the VARIANT is passed by pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2220)]
        void CalculateCZTransform(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pData, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jySampleIndex sampleIndex);
        
        /// <summary>
        /// The component fills the VARIANT and the marshaler converts it back. A SAFEARRAY of
        /// doubles arrives as a double[] that the caller must cast from object, and an empty
        /// VARIANT arrives as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2221)]
        void CalculateMFFDisplayData(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jySampleIndex sampleIndex, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pData);
        
        [System.Runtime.InteropServices.DispIdAttribute(2222)]
        void CalculateStdDevs([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pData);
        
        /// <summary>
        /// stdSampleNum and unkSampleNum lack the In attribute. By-value ints are marshaled in only
        /// anyway, so they behave like the other input parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2223)]
        void CalculateLTParameters(
                        int stdSampleNum, 
                        int unkSampleNum, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pData);
        
        /// <summary>
        /// This takes incFreq as a double, while CalculateFrequency takes it as an int. The two
        /// calls' signatures are not interchangeable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2224)]
        void CalculateClockFrequency(
                        [System.Runtime.InteropServices.InAttribute()] int numFreq, 
                        [System.Runtime.InteropServices.InAttribute()] double incFreq, 
                        [System.Runtime.InteropServices.InAttribute()] short mValue);
        
        /// <summary>
        /// Because of ref, startFreq is passed as a pointer to a double, not as a value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2225)]
        void CalculateDSPParameters(
                        [System.Runtime.InteropServices.InAttribute()] int numFreq, 
                        [System.Runtime.InteropServices.InAttribute()] ref double startFreq, 
                        [System.Runtime.InteropServices.InAttribute()] double intTime, 
                        [System.Runtime.InteropServices.InAttribute()] double totalTime);
        
        [System.Runtime.InteropServices.DispIdAttribute(2226)]
        void CalculateFinalLTParameters([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pData);
        
        [System.Runtime.InteropServices.DispIdAttribute(2227)]
        void CalculateSampleParameters([System.Runtime.InteropServices.InAttribute()] TalsaNix.jySampleIndex sampleIndex);
        
        /// <summary>
        /// This has the same shape as CalculateCZTransform: a VARIANT passed by reference plus the
        /// sample index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2228)]
        void CalculateFFT(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pData, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jySampleIndex sampleIndex);
        
        /// <summary>
        /// The result comes back through the out VARIANT and must be cast from object by the
        /// caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2229)]
        void CalculateSampleDataObject(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jySampleIndex sampleIndex, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pData);

        [System.Runtime.InteropServices.DispIdAttribute(2230)]
        void GetFinalLTKineticsData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pData);

        [System.Runtime.InteropServices.DispIdAttribute(2231)]
        void GetFinalLTAvgKineticsData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pData);
        
        /// <summary>
        /// The C# return value is the COM [out, retval] slot, so the underlying call is
        /// GetFilterValues(short* taVal, short* retval). The caller receives two 16-bit values from
        /// one call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2232)]
        short GetFilterValues(out short taVal);
        
        /// <summary>
        /// This takes no arguments, so the only thing that comes back from it is the HRESULT, which
        /// the runtime checks.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2233)]
        void ResetSampleParameters();
        
        [System.Runtime.InteropServices.DispIdAttribute(2234)]
        void ResetLTParameters();
        
        /// <summary>
        /// The count arrives through the retval pointer as a 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2235)]
        int GetNonZeroFreqCount();
        
        /// <summary>
        /// iKinetics here and isKinetics in CalculateLTPolParameters are plain ints, not bool. They
        /// cross as 32-bit values with no VARIANT_BOOL conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2236)]
        void CalculateSamplePolParameters(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jySampleIndex sampleIndex, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyPolCommand polPosition, 
                        [System.Runtime.InteropServices.InAttribute()] int sampleNumber, 
                        [System.Runtime.InteropServices.InAttribute()] int iKinetics);
        
        [System.Runtime.InteropServices.DispIdAttribute(2237)]
        void CalculateLTPolParameters(
                        int stdSampleNum, 
                        int unkSampleNum, 
                        [System.Runtime.InteropServices.InAttribute()] int isKinetics, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pData);
        
        [System.Runtime.InteropServices.DispIdAttribute(2238)]
        void CalculateSamplePolDataObject(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jySampleIndex sampleIndex, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyPolCommand polPosition, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pData);

        [System.Runtime.InteropServices.DispIdAttribute(2239)]
        void CalculateFinalLTADParameters([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pData);

        [System.Runtime.InteropServices.DispIdAttribute(2240)]
        void GetFinalLTADKineticsData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pData);
    }
    
    /// <summary>
    /// This interface uses the same dual and dispatchable flags. Its DispIds start at 1 and are
    /// numbered within this interface, apart from the 2201 range of IJYAnalysisReqd.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("75F30081-BED4-4B0A-AB8B-5D3DFEC775D2")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IAxis
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void SetLimits([System.Runtime.InteropServices.InAttribute()] int min, [System.Runtime.InteropServices.InAttribute()] int max);
        
        /// <summary>
        /// Both limits come back through out pointers from one call. The runtime maps a failing
        /// HRESULT to an exception instead of returning partial values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void GetLimits([System.Runtime.InteropServices.OutAttribute()] out int min, [System.Runtime.InteropServices.OutAttribute()] out int max);
        
        /// <summary>
        /// value is marshaled as a VARIANT whose type follows what the caller boxed. A double
        /// becomes VT_R8, an int VT_I4 and a string VT_BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void SetValue([System.Runtime.InteropServices.InAttribute()] int index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object value);
        
        /// <summary>
        /// The returned VARIANT becomes a boxed object. Callers must unbox it to the stored type,
        /// for example (double) for a VT_R8 value. Casting a boxed double straight to int throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetValue([System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// A managed array inside the object crosses as a SAFEARRAY wrapped in a VARIANT. For
        /// example, a double[] becomes VT_ARRAY | VT_R8.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void SetValuesByArray([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object value);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void GetValuesByArray([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object value);
        
        /// <summary>
        /// The probe value is boxed into a VARIANT like SetValue's argument. The index comes back
        /// as the retval.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        int GetIndexNearestValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object value);
        
        /// <summary>
        /// On get, the component allocates the BSTR, and the marshaler copies it into a managed
        /// string and frees it. On set, the marshaler allocates a temporary BSTR for the call. A
        /// null string passes as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        string Label
        {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        TalsaNix.jyUnits Units
        {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// FileName is marshaled in as a BSTR built from the managed string for the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void DumpToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
    }
}
