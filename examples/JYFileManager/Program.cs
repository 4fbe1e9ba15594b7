// Records a blank, saves it, loads it back, validates it against the experiment and prints its data.
using System;
using System.IO;
using System.Linq;
using JYFileManager;

class Program
{
    /// <summary>
    /// Called before the save, and again with the loaded blank before each ValidateParams call, so
    /// that only the integration time differs between the two checks.
    /// </summary>
    static void SetExperiment(AqualogBlankManager blank, double dIntegrationTime)
    {
        blank.ExperimentType = AqualogBlankManager.AqualogExperimentType.SpectraEmission2D;
        blank.IntegrationTime = dIntegrationTime;
        blank.Accumulations = 2;
        blank.WavelengthPark = 350;
        blank.XBin = 4;
    }

    /// <summary>
    /// Fills the data set made just before this call with one object whose X axis has three
    /// wavelengths, so the Y data passed here also has three values.
    /// </summary>
    static void AddData(AqualogBlankManager blank, string sDescription, int nDataFormat, Array yData)
    {
        blank.MakeNewDataObj(sDescription);
        blank.SetNewDataObjInitInfo(nDataFormat, 0, 2, 1);
        blank.AddNewDimensionValue(yData.Length);
        blank.AddAxisX(new double[] { 400, 450, 500 });
        blank.AddAxisY(yData);
    }

    /// <summary>
    /// Selects the data set by the given index and its first object, then casts the axes, which
    /// come back as object, to Array so that their elements can be joined.
    /// </summary>
    static void PrintData(AqualogBlankManager blank, int nDataSet)
    {
        object x, y;
        blank.SetDataSetIndex(nDataSet);
        blank.SetDataObjIndex(0);
        blank.GetAxisX(out x);
        blank.GetAxisY(out y);
        Console.WriteLine("{0}: X = {1}; Y = {2}", blank.GetDataObjDescription(),
                          string.Join(" ", ((Array) x).Cast<object>()), string.Join(" ", ((Array) y).Cast<object>()));
    }

    static void Main(string[] args)
    {
        string sFile = Path.Combine(args.Length > 0 ? args[0] : ".", "example.blank");
        object oErr;
        AqualogBlankManager blank = new AqualogBlankManager();
        blank.InitBlank();
        SetExperiment(blank, 0.5);
        blank.MakeNewDataSetDark();
        AddData(blank, "Dark", 5, new int[] { 10, 11, 12 });
        blank.MakeNewDataSetExper();
        AddData(blank, "Blank", 8, new double[] { 520.5, 610.25, 705 });
        // Save errors come back through oErr; a null also stops the program, since null is not
        // equal to "".
        blank.BlankFileSave(sFile, out oErr);
        Console.WriteLine("Saved {0} \"{1}\"", sFile, oErr);
        if ((string) oErr != "")
            return;

        // A fresh manager, so that everything printed next comes from the file and not from the
        // object that saved it.
        blank = new AqualogBlankManager();
        // C# evaluates arguments from left to right, so LoadBlankFile runs before the properties
        // are read.
        Console.WriteLine("Loaded \"{0}\": {1}, integration time {2}, {3} experiment data set(s)", blank.LoadBlankFile(sFile),
                          blank.ExperimentType, blank.IntegrationTime, blank.NumberOfExperDataSets);
        PrintData(blank, -1);
        PrintData(blank, 0);
        // The blank was saved with 0.5, so this call repeats the saved parameters, and 1.0 below
        // changes only the integration time.
        SetExperiment(blank, 0.5);
        Console.WriteLine("Same parameters: \"{0}\"", blank.ValidateParams());
        SetExperiment(blank, 1.0);
        Console.WriteLine("Different parameters: \"{0}\"", blank.ValidateParams());
    }
}
