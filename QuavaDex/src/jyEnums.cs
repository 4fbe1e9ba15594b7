namespace QuavaDex
{
    /// <summary>
    /// Enums of the type library that the code names, with only the members it uses.
    /// </summary>
    public enum jyExpTemplateType
    {
        jyExpTypeAqualog3DEEMAbsorbance
    }

    public enum jyOpAction { }
    public enum jyOpPriority { }
    public enum jyOpType { }
    public enum jyPluginType { }
    public enum jySupportedAxisType { }
    public enum jyXAxisDisplayType { }
}
