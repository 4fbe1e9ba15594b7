/*
 * Exercises AqualogBlankManager: recording a blank, saving and reloading it, validating it against
 * an experiment, and its file helpers. Record builds a dark data set and one experiment data set.
 * SaveAndLoad writes them with BlankFileSave and reads them into a new manager with LoadBlankFile.
 * Check then re-applies the recorded settings and one change before calling ValidateParams. Load,
 * save and validate all report success as an empty string and failure as a message.
 */
using System;
using System.IO;
using JYFileManager;
using Xunit;
using static JYFileManager.AqualogBlankManager;

public class JYFileManagerTests : IDisposable
{
    /// <summary>
    /// xUnit creates a new instance for each test, so each test gets its own Guid-named folder,
    /// which Dispose deletes.
    /// </summary>
    readonly string msDir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;

    public void Dispose() => Directory.Delete(msDir, true);

    /// <summary>
    /// The same values are used for recording and for validating, so a blank checked with them
    /// alone matches; a test then alters one field to provoke one mismatch.
    /// </summary>
    static void SetExperiment(AqualogBlankManager blank, AqualogExperimentType eType)
    {
        blank.ExperimentType = eType;
        blank.IntegrationTime = 0.5;
        blank.Accumulations = 2;
        blank.WavelengthStart = 250;
        blank.WavelengthEnd = 600;
        blank.WavelengthInc = 5;
        blank.WavelengthPark = 350;
        blank.XBin = 4;
    }

    // Records a blank as the example does: experiment settings, one dark and one experiment data set.
    static AqualogBlankManager Record(AqualogExperimentType eType)
    {
        AqualogBlankManager blank = new AqualogBlankManager();
        blank.InitBlank();
        SetExperiment(blank, eType);
        blank.MakeNewDataSetDark();
        blank.MakeNewDataObj("Dark");
        blank.SetNewDataObjInitInfo(5, 0, 2, 2);
        // DataObjDimValue reads these values back in order and gives -1 once they are used up: 3,
        // 1, -1.
        blank.AddNewDimensionValue(3);
        blank.AddNewDimensionValue(1);
        blank.AddNewDataObjProperty(7, "Units", "counts");
        blank.AddAxisX(new double[] { 400, 450, 500 });
        // The Y axis is an int array while X is a double array; the read-back expects the same
        // element types.
        blank.AddAxisY(new int[] { 10, 11, 12 });
        // The experiment data set holds one object with only a double Y axis, so
        // NumberOfExperDataSets reads back as 1.
        blank.MakeNewDataSetExper();
        blank.MakeNewDataObj("Blank");
        blank.SetNewDataObjInitInfo(8, 0, 2, 1);
        blank.AddAxisY(new double[] { 520.5, 610.25, 705 });
        return blank;
    }

    AqualogBlankManager SaveAndLoad(AqualogExperimentType eType)
    {
        string sFile = Path.Combine(msDir, "b.blank");
        // The save error comes back through an out object, which is "" on success.
        Record(eType).BlankFileSave(sFile, out object oErr);
        Assert.Equal("", oErr);
        AqualogBlankManager blank = new AqualogBlankManager();
        Assert.Equal("", blank.LoadBlankFile(sFile));
        return blank;
    }

    // Loads a saved blank, sets the same experiment, applies the change and validates.
    string Check(AqualogExperimentType eType, Action<AqualogBlankManager> change)
    {
        AqualogBlankManager blank = SaveAndLoad(eType);
        // Re-applying the recorded settings leaves the change as the only difference from what the
        // file holds.
        SetExperiment(blank, eType);
        change(blank);
        return blank.ValidateParams();
    }

    [Fact]
    public void SavedBlankReadsBackItsParametersAndData()
    {
        AqualogBlankManager blank = SaveAndLoad(AqualogExperimentType.EEM3DCCD);
        Assert.Equal(AqualogExperimentType.EEM3DCCD, blank.ExperimentType);
        Assert.Equal(new object[] { 0.5, 2, 250.0, 600.0, 5.0, 350.0, 4, 1 },
                     new object[] { blank.IntegrationTime, blank.Accumulations, blank.WavelengthStart, blank.WavelengthEnd,
                                    blank.WavelengthInc, blank.WavelengthPark, blank.XBin, blank.NumberOfExperDataSets });
        // Index -1 selects the dark data set and 0 the first experiment set; each set has one
        // object, so object index 1 and set index 1 are refused.
        Assert.True(blank.SetDataSetIndex(-1) && blank.SetDataObjIndex(0));
        Assert.Equal("Dark", blank.GetDataObjDescription());
        Assert.Equal(new[] { 3, 1, -1 }, new[] { blank.DataObjDimValue, blank.DataObjDimValue, blank.DataObjDimValue });
        blank.GetDataObjProperty(0, out int nProp, out object oValue);
        Assert.Equal((7, "counts"), (nProp, (string) oValue));
        blank.GetDataObjProperty(1, out nProp, out oValue);
        // Asking for a property index past the one added gives -1 as its id.
        Assert.Equal(-1, nProp);
        blank.GetAxisX(out object x);
        blank.GetAxisY(out object y);
        Assert.Equal(new double[] { 400, 450, 500 }, x);
        Assert.Equal(new int[] { 10, 11, 12 }, y);
        Assert.True(blank.SetDataSetIndex(0) && blank.SetDataObjIndex(0));
        blank.GetAxisY(out y);
        Assert.Equal(new double[] { 520.5, 610.25, 705 }, y);
        Assert.False(blank.SetDataSetIndex(1));
        Assert.False(blank.SetDataObjIndex(1));
    }

    [Fact]
    public void LoadedBlankIsValidatedAgainstTheExperiment()
    {
        Assert.Equal("", Check(AqualogExperimentType.SpectraEmission2D, b => { }));
        Assert.StartsWith("Integration Time mismatch", Check(AqualogExperimentType.SpectraEmission2D, b => b.IntegrationTime = 1));
    }

    [Fact]
    public void ValidateParamsComparesTheFieldsOfEachExperimentType()
    {
        // The type mismatch message has three lines: a heading, then the file's type and the
        // experiment's type, each quoted by its display name.
        Assert.Equal("Experiment Type mismatch:" + Environment.NewLine + "Blank File: \"Dual-FL Kinetics Emission Absorbance\""
                     + Environment.NewLine + "Experiment: \"Dual-FL Kinetics Absorbance\"",
                     Check(AqualogExperimentType.DualFlKineticsEmissionAbsorbance, b => b.ExperimentType = AqualogExperimentType.DualFlKineticsAbsorbance));
        // The same change of accumulations from 2 to 3 is a mismatch for emission spectra but is
        // ignored for absorbance spectra.
        Assert.StartsWith("Accumulations mismatch", Check(AqualogExperimentType.SpectraEmission2D, b => b.Accumulations = 3));
        Assert.Equal("", Check(AqualogExperimentType.SpectraAbsorbance, b => b.Accumulations = 3));
        Assert.StartsWith("Excitation Wavelength Start mismatch", Check(AqualogExperimentType.SpectraAbsorbance, b => b.WavelengthStart = 260));
        Assert.StartsWith("Excitation Wavelength End mismatch", Check(AqualogExperimentType.EEM3DCCD, b => b.WavelengthEnd = 700));
        Assert.StartsWith("Excitation Wavelength Increment mismatch", Check(AqualogExperimentType.DualFl3DEEMCCD, b => b.WavelengthInc = 2));
        // Kinetics types store -1 for the scan range, so a changed range is no mismatch.
        Assert.Equal("", Check(AqualogExperimentType.DualFlKineticsEEM, b => b.WavelengthInc = 2));
        // The park wavelength counts for kinetics absorbance but not for the CCD EEM type.
        Assert.StartsWith("Excitation Wavelength Park mismatch", Check(AqualogExperimentType.KineticsAbsorbance, b => b.WavelengthPark = 360));
        Assert.Equal("", Check(AqualogExperimentType.EEM3DCCD, b => b.WavelengthPark = 360));
        // XBin is reported as the emission increment and is ignored for kinetics absorbance.
        Assert.StartsWith("Emission Wavelength Increment mismatch", Check(AqualogExperimentType.KineticsEmissionCCD, b => b.XBin = 8));
        Assert.Equal("", Check(AqualogExperimentType.KineticsAbsorbance, b => b.XBin = 8));
        // Single-point emission ignores the start, park and binning changes together.
        Assert.Equal("", Check(AqualogExperimentType.DualFlSinglePointEmission, b => { b.WavelengthStart = 1; b.WavelengthPark = 1; b.XBin = 1; }));
    }

    [Fact]
    public void LoadBlankFileChecksTheNameFolderFileAndContent()
    {
        AqualogBlankManager blank = new AqualogBlankManager();
        string sFile = Path.Combine(msDir, "b.blank");
        // The checks run in order: an empty name, then the extension, matched case-sensitively,
        // then the folder, then the file, then its content.
        Assert.Equal("No Blank file name to validate.", blank.LoadBlankFile(""));
        Assert.StartsWith("Blank file extension not \".blank\"", blank.LoadBlankFile(Path.Combine(msDir, "b.BLANK")));
        Assert.StartsWith("Blank file directory location not found", blank.LoadBlankFile(Path.Combine(msDir, "none", "b.blank")));
        Assert.StartsWith("Blank file does not exist", blank.LoadBlankFile(sFile));
        // A file holding only a DOCTYPE that declares an entity, plus an empty root, fails to
        // load.
        File.WriteAllText(sFile, "<!DOCTYPE ALRATOAqualogBlank [<!ENTITY e \"x\">]><ALRATOAqualogBlank/>");
        Assert.StartsWith("Failed to Load Blank file", blank.LoadBlankFile(sFile));
    }

    [Fact]
    public void ExportBlankFileWritesTheCurrentExperiment()
    {
        AqualogBlankManager blank = Record(AqualogExperimentType.EEM3DCCD);
        string sFile = Path.Combine(msDir, "b.blank");
        // Export refuses a name without the .blank extension; the next step shows it overwrites an
        // existing .blank file.
        Assert.False(blank.ExportBlankFile(Path.Combine(msDir, "b.xml")));
        File.WriteAllText(sFile, "old");
        Assert.True(blank.ExportBlankFile(sFile));
        AqualogBlankManager loaded = new AqualogBlankManager();
        Assert.Equal("", loaded.LoadBlankFile(sFile));
        Assert.Equal((AqualogExperimentType.EEM3DCCD, 0.5), (loaded.ExperimentType, loaded.IntegrationTime));
    }

    [Fact]
    public void FileHelpersCheckExtensionFolderAndFile()
    {
        AqualogBlankManager blank = new AqualogBlankManager();
        string sFile = Path.Combine(msDir, "b.blank"), sOther = Path.Combine(msDir, "b.txt");
        File.WriteAllText(sFile, "");
        File.WriteAllText(sOther, "");
        Assert.True(blank.DetectFileExists(sFile) && blank.DetectLocationExists(sFile) && blank.DetectBlankFileExtension(sFile));
        Assert.False(blank.DetectBlankFileExtension(Path.Combine(msDir, "b.BLANK")));
        Assert.False(blank.DetectLocationExists(Path.Combine(msDir, "none", "b.blank")));
        // DeleteBlankFile refuses a file without the .blank extension and leaves it in place, as
        // the final assert confirms.
        Assert.False(blank.DeleteBlankFile(sOther));
        Assert.True(blank.DeleteBlankFile(sFile));
        Assert.False(blank.DetectFileExists(sFile));
        Assert.True(File.Exists(sOther));
    }
}
