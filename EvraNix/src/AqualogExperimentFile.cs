namespace EvraNix
{
    /// <summary>
    /// The experiment template that BuildAqualogExperimentFile fills in: an Aqualog 3D EEM +
    /// Absorbance experiment with the blank taken on its own (Template, BlankSampleSetup).
    /// Elements named AQUALOG_SQ_* are markers: the Params after a STARTOP/AXISOP_EXP_PARAM marker
    /// get the method's values, and the StartOp after a STARTOP_TC/SC/EXT_TRIGGER marker is kept
    /// only when that device or option is used; the markers themselves are not written. Device,
    /// DeviceID and the CCD1/SCD1/SCD2 element names become the devices' unique ids, and each
    /// AQUALOG_SQ_* attribute hands its value to the attribute after it. The external trigger
    /// StartOp names the trigger Controller. No whitespace stands between elements, since the
    /// reader takes each marker's next node as its Param.
    /// </summary>
    public class AqualogExperimentFile
    {
        public string mCommonXMLExperFile =
            "<Experiment Name=\"AqualogSampleQ\" Template=\"jyExpTypeAqualog3DEEMAbsorbance\" BlankSampleSetup=\"jyAqualogSetupBlankOnly\"" +
            " AQUALOG_SQ_ATTRIB_PROJECT_NAME=\"\" Configuration=\"\" AQUALOG_SQ_ATTRIB_RESULTS_DIR=\"\" ResultsFolder=\"\"" +
            " AQUALOG_SQ_ATTRIB_RAYLEIGH_MASKING_SLIT_WIDTH=\"\" RayleighMaskingSlitWidth=\"\">" +
            "<Detectors><CCD1 Signal=\"Emission\"/><SCD1 Signal=\"Absorbance\"/><SCD2 Signal=\"Reference\"/></Detectors>" +
            "<Signals><Signal Name=\"S\" DeviceID=\"CCD1\"/><Signal Name=\"A\" DeviceID=\"SCD1\"/><Signal Name=\"R\" DeviceID=\"SCD2\"/></Signals>" +
            "<StartOps>" +
            "<StartOp Device=\"CCD1\"><Params><AQUALOG_SQ_STARTOP_EXP_PARAM_INTEGRATION_SEC/><Param Type=\"IntegrationTime\" Value=\"1\"/></Params></StartOp>" +
            "<StartOp Device=\"CCD1\"><Params><AQUALOG_SQ_STARTOP_EXP_PARAM_INTEGRATION_DARK/><Param Type=\"DarkIntegrationTime\" Value=\"10\"/></Params></StartOp>" +
            "<StartOp Device=\"CCD1\"><Params><AQUALOG_SQ_STARTOP_EXP_PARAM_CCD_PIXELS_BINNING/><Param Type=\"ActiveXPixels\" Value=\"1024\"/>" +
            "<Param Type=\"ActiveYPixels\" Value=\"256\"/><Param Type=\"XBinning\" Value=\"8\"/><Param Type=\"YBinning\" Value=\"256\"/></Params></StartOp>" +
            "<StartOp Device=\"CCD1\"><Params><AQUALOG_SQ_STARTOP_EXP_PARAM_GAIN_A/><Param Type=\"GainA\" Value=\"4\"/></Params></StartOp>" +
            "<StartOp Device=\"CCD1\"><Params><AQUALOG_SQ_STARTOP_EXP_PARAM_GAIN_B/><Param Type=\"GainB\" Value=\"0\"/></Params></StartOp>" +
            "<StartOp Device=\"Mono2\"><Params><AQUALOG_SQ_STARTOP_EXP_PARAM_SPECTRO_FIXED_WL/><Param Type=\"Position\" Value=\"500\"/></Params></StartOp>" +
            "<StartOp Device=\"Mono1\"><Params><AQUALOG_SQ_STARTOP_EXP_PARAM_EX_WL_HIGH/><Param Type=\"Position\" Value=\"600\"/></Params></StartOp>" +
            "<AQUALOG_SQ_STARTOP_SC/><StartOp Device=\"SCH1\"><Params><Param Type=\"SamplePosition\" Value=\"1\"/></Params></StartOp>" +
            "<AQUALOG_SQ_STARTOP_TC/><StartOp Device=\"TC1\"><Params><AQUALOG_SQ_STARTOP_EXP_PARAM_TC_ENABLE/><Param Type=\"Enable\" Value=\"0\"/></Params></StartOp>" +
            "<AQUALOG_SQ_STARTOP_TC/><StartOp Device=\"TC1\"><Params><AQUALOG_SQ_STARTOP_EXP_PARAM_TC_EXTERN_SENSOR/><Param Type=\"ExternalSensor\" Value=\"0\"/></Params></StartOp>" +
            "<AQUALOG_SQ_STARTOP_TC/><StartOp Device=\"TC1\"><Params><AQUALOG_SQ_STARTOP_EXP_PARAM_TC_CONTROLLER_PARAMS/><Param Type=\"EquilibrationMin\" Value=\"0\"/>" +
            "<Param Type=\"ToleranceDegC\" Value=\"0.5\"/><Param Type=\"SetpointDegC\" Value=\"20\"/></Params></StartOp>" +
            "<AQUALOG_SQ_STARTOP_EXT_TRIGGER/><StartOp Device=\"CCD1\" Controller=\"ExternalTrigger\"><Params><Param Type=\"TriggerInput\" Value=\"1\"/></Params></StartOp>" +
            "</StartOps>" +
            "<Axes>" +
            "<Axis Name=\"Excitation\" Device=\"Mono1\" Units=\"nm\" AQUALOG_SQ_AXIS_VAL_1=\"Begin\" Begin=\"\" AQUALOG_SQ_AXIS_VAL_2=\"End\" End=\"\"" +
            " AQUALOG_SQ_AXIS_VAL_3=\"Increment\" Increment=\"\">" +
            "<StartOps><StartOp Device=\"Mono1\"><Params><AQUALOG_SQ_AXISOP_EXP_PARAM_START_AXIS_EX_WL_HIGH/><Param Type=\"Position\" Value=\"600\"/></Params></StartOp></StartOps>" +
            "<Ops><Op Device=\"Mono1\"><Params><AQUALOG_SQ_AXISOP_EXP_PARAM_OPER_EX_WL_HIGH/><Param Type=\"Position\" Value=\"600\"/></Params></Op></Ops>" +
            "</Axis>" +
            "<Axis Name=\"Emission\" Device=\"Mono2\" Units=\"nm\" AQUALOG_SQ_SPECTRO_FIXED_WL_1=\"Begin\" Begin=\"\" AQUALOG_SQ_SPECTRO_FIXED_WL_2=\"End\" End=\"\"/>" +
            "</Axes>" +
            "</Experiment>";
    }
}
