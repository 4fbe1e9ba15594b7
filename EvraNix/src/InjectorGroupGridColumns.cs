namespace EvraNix
{
    /// <summary>
    /// Column indexes of dataGridViewInjectorGrps: the use-blank-file check box and the sample ID.
    /// </summary>
    public enum InjectorGroupGridColumns
    {
        ColIndicateUse = 0,
        ColSampleID = 2
    };
}
