namespace EXPERIMENTENGINELib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interfaces: each takes the IID of its class's first interface, adds that class's
    /// events, and makes "new" create the class named by CoClass.
    /// </summary>
    [ComImport]
    [Guid("43DA2E2C-5984-4284-BE7F-11F74BEE38A0")]
    [CoClass(typeof(JYExpEngineClass))]
    public interface JYExpEngine : QuavaDex.IJYBatchExperiment, _IJYBatchExperimentEvents_Event {
    }

    [ComImport]
    [Guid("5C39256C-EC05-462B-BF10-B61FF99A6425")]
    [CoClass(typeof(JYExperimentInterfaceClass))]
    public interface JYExperimentInterface : QuavaDex.IJYExperimentBasic, _IJYExperimentInterfaceEvents_Event {
    }

    /// <summary>
    /// This interface, the operation interface and the parameter list interface add no events, so
    /// there is nothing to subscribe to through them.
    /// </summary>
    [ComImport]
    [Guid("BE3D72D1-7ED0-4D05-8332-914BAAAF6FF5")]
    [CoClass(typeof(JYExpAxisInterfaceClass))]
    public interface JYExpAxisInterface : QuavaDex.IJYExpAxis {
    }

    [ComImport]
    [Guid("00B2AF2F-85AA-4475-922B-5917D1C6D7D0")]
    [CoClass(typeof(JYExpOperationInterfaceClass))]
    public interface JYExpOperationInterface : QuavaDex.IJYExpOperation {
    }

    /// <summary>
    /// Handlers added to these events go through _IJYSinkManagerInterfaceEvents_EventProvider,
    /// which connects to the native connection point.
    /// </summary>
    [ComImport]
    [Guid("52B667B0-9493-4BEB-AEC8-6BD7BEDA98CF")]
    [CoClass(typeof(JYSinkManagerInterfaceClass))]
    public interface JYSinkManagerInterface : QuavaDex.IJYSinkManagerInterface, _IJYSinkManagerInterfaceEvents_Event {
    }

    [ComImport]
    [Guid("E3CB8323-480B-4416-829B-4A0A3B385B94")]
    [CoClass(typeof(MyParamsClass))]
    public interface MyParams : TalsaNix.IJYExpParamList {
    }
}
