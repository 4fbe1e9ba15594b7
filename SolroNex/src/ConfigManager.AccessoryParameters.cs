/*
 * Reads and writes per-device accessory settings kept in the shared configuration object
 * mAlratoConfigs. It covers temperature controllers, filter wheels, microscopes, titrators, XY
 * stages and polarizers, and it maps detector and SCD unique ids to list positions. Each device is
 * addressed by a token, which is its index in the matching component list, and is then cast to its
 * concrete type. Setters hold the write mutex, write only the fields that differ, and raise the
 * save-required flag when anything changed. Getters read without the mutex and return fixed
 * defaults with bRet false on a bad index or a caught exception. Titrator lines and XY plates must
 * first be created by SetTitratorSpecs or SetXYStageRootPlateInfo before their per-item setters
 * can write them.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace SolroNex
{
    #region ConfigManager.ConfigManager ActiveX class

    public sealed partial class ConfigManager : ISolroNex
    {
        #region Public access methods

        /// <summary>
        /// Writes one set point, tolerance and equilibrium entry in a temperature controller's
        /// table, creating entries so that the index exists. bRet is true whenever the token is
        /// valid and no exception occurs, including when every value was already equal and nothing
        /// was marked for saving.
        /// </summary>
        public void SetTCTempTableEntry(int nTokenTc, int nTableEntryIndex, double dSetPoint, double dTolerance,
            double dEquilibrium, out bool bRet)
        {
            // Starts as failure, so an invalid token or a caught exception both report false.
            bRet = false;
            // The mutex is taken before the lists are read so that concurrent setters do not
            // interleave. It is released after the catch block, so both the normal path and the
            // handled-exception path reach the release.
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                // The token is the controller's position in mListComponentTemperatureControllers.
                // An out-of-range token skips the write silently: nothing is logged and bRet stays
                // false.
                if (nTokenTc >= 0 && nTokenTc < mAlratoConfigs.mListComponentTemperatureControllers.Count)
                {
                    bool bChanged = false;
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentTemperatureControllers[nTokenTc];
                    // A direct cast, so an element of another device type throws
                    // InvalidCastException, which the catch below logs.
                    TemperatureControl tc = (TemperatureControl)alratoDevice;
                    // Pads the table with default entries until the requested index exists. For
                    // example, with 2 entries and index 4, three entries are appended (indexes 2,
                    // 3 and 4) and the last is then filled in. Unlike the filter, titrator line
                    // and plate setters, this method has no upper cap on the index.
                    while (nTableEntryIndex >= tc.TemperatureTable.Count)
                    {
                        tc.TemperatureTable.Add(new TempEntry());
                    }
                    // After padding, the entry at the index already exists and is updated in
                    // place.
                    TempEntry tempEntry = tc.TemperatureTable[nTableEntryIndex];
                    // Each field is compared and written only if it differs, so bChanged ends up
                    // true only when a stored value actually moved. The doubles are compared
                    // exactly, so any difference counts as a change, however small.
                    if (tempEntry.mdSetPoint != dSetPoint)
                    {
                        bChanged = true;
                        tempEntry.mdSetPoint = dSetPoint;
                    }
                    if (tempEntry.mdTolerance != dTolerance)
                    {
                        bChanged = true;
                        tempEntry.mdTolerance = dTolerance;
                    }
                    if (tempEntry.mdEquilibrium != dEquilibrium)
                    {
                        bChanged = true;
                        tempEntry.mdEquilibrium = dEquilibrium;
                    }
                    if (bChanged)
                    {
                        // Raises the save-required flag on the shared configuration. The flag is
                        // left untouched when all three values matched.
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                // Logs the controller token and the exception message through Trace. The exception
                // is swallowed, so the caller sees only bRet false.
                string sMsg = string.Format("An error occurred during SetTCTempTableEntry({0}){1}Error: {2}",
                    nTokenTc, Environment.NewLine, e.Message);
                Trace.WriteLine(sMsg);
            }
            // Releases the mutex taken at entry. Every path through the try/catch reaches this
            // line.
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Reads a filter wheel's minimum and maximum positions without taking the write mutex. A
        /// valid token returns early with bRet true. An invalid token or a caught exception falls
        /// through to zero defaults with bRet false.
        /// </summary>
        public void GetFilterWheelMinMaxPositions(int nTokenFw, out int nMinPosition, out int nMaxPosition, out bool bRet)
        {
            try
            {
                if (nTokenFw >= 0 && nTokenFw < mAlratoConfigs.mListComponentFilterWheels.Count)
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentFilterWheels[nTokenFw];
                    // A direct cast, so an element of another type throws InvalidCastException and
                    // the method takes the failure path.
                    FilterWheel fw = (FilterWheel)alratoDevice;
                    nMinPosition = fw.mnMinPosition;
                    nMaxPosition = fw.mnMaxPosition;
                    bRet = true;
                    return;
                }
            }
            catch (Exception e)
            {
                string sMsg = string.Format("An error occurred during GetFilterWheelMinMaxPositions({0}){1}Error: {2}",
                    nTokenFw, Environment.NewLine, e.Message);
                Trace.WriteLine(sMsg);
            }
            // Reached only on failure. C# requires out parameters to be assigned on every path, so
            // the defaults are set here.
            bRet = false;
            nMinPosition = 0;
            nMaxPosition = 0;
        }

        /// <summary>
        /// Stores a filter wheel's minimum and maximum positions exactly as given; nothing checks
        /// that the minimum is below the maximum. bRet is true for any valid token, whether or not
        /// a value changed.
        /// </summary>
        public void SetFilterWheelMinMaxPositions(int nTokenFw, int nMinPosition, int nMaxPosition, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if (nTokenFw >= 0 && nTokenFw < mAlratoConfigs.mListComponentFilterWheels.Count)
                {
                    bool bChanged = false;
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentFilterWheels[nTokenFw];
                    FilterWheel fw = (FilterWheel)alratoDevice;
                    // Both bounds are compared separately, so changing just one of them still
                    // marks the configuration for saving.
                    if (fw.mnMinPosition != nMinPosition)
                    {
                        bChanged = true;
                        fw.mnMinPosition = nMinPosition;
                    }
                    if (fw.mnMaxPosition != nMaxPosition)
                    {
                        bChanged = true;
                        fw.mnMaxPosition = nMaxPosition;
                    }
                    if (bChanged)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                string sMsg = string.Format("An error occurred during SetFilterWheelMinMaxPositions({0}){1}Error: {2}",
                    nTokenFw, Environment.NewLine, e.Message);
                Trace.WriteLine(sMsg);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns the wavelength range, description and extra position info of one filter on a
        /// wheel. Both the wheel token and the filter index are range-checked. If either fails, the
        /// caller gets zeros, an empty description and bRet false.
        /// </summary>
        public void GetFilterWheelFilterInfo(int nTokenFw, int nFilterIndex, out double dMinWl, out double dMaxWl,
            out string sDescription, out int nPositionInfoEx, out bool bRet)
        {
            try
            {
                if (nTokenFw >= 0 && nTokenFw < mAlratoConfigs.mListComponentFilterWheels.Count)
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentFilterWheels[nTokenFw];
                    FilterWheel fw = (FilterWheel)alratoDevice;
                    // Only existing filters are readable. An index at or past Filters.Count fails
                    // without any log entry.
                    if (nFilterIndex >= 0 && nFilterIndex < fw.Filters.Count)
                    {
                        Filter filter = fw.Filters[nFilterIndex];
                        dMinWl = filter.mdMinWavelength;
                        dMaxWl = filter.mdMaxWavelength;
                        nPositionInfoEx = filter.mnPositionInfoEx;
                        // string.Copy returns a new string instance. If the stored description is
                        // null, string.Copy throws ArgumentNullException, and the catch turns that
                        // into the failure defaults.
                        sDescription = string.Copy(filter.msDescription);
                        bRet = true;
                        return;
                    }
                }
            }
            catch (Exception e)
            {
                // The log label uses the raw wheel token but a one-based filter number. For
                // example, token 2 with index 0 logs "FilterWheel2-Filter1".
                string sToken = string.Format("FilterWheel{0}-Filter{1}", nTokenFw, (nFilterIndex + 1));
                string sMsg = string.Format("An error occurred during GetFilterWheelFilterInfo({0}){1}Error: {2}",
                    sToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sMsg);
            }
            dMinWl = 0;
            dMaxWl = 0;
            nPositionInfoEx = 0;
            // On failure the description is an empty string rather than null, so callers can use
            // it without a null check.
            sDescription = "";
            bRet = false;
        }

        /// <summary>
        /// Writes one filter's wavelength range, description and extra position info. Unlike the
        /// titrator line and plate setters, this method creates missing filters, so a wheel with
        /// fewer filters can still receive a write at any index from 0 to 9.
        /// </summary>
        public void SetFilterWheelFilterInfo(int nTokenFw, int nFilterIndex, double dMinWl, double dMaxWl,
            object oDescription, int nPositionInfoEx, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                // The filter index must be between 0 and 9. A higher or negative index is rejected
                // without logging, and bRet stays false.
                if (nFilterIndex >= 0 && nFilterIndex < 10 && nTokenFw >= 0 && nTokenFw < mAlratoConfigs.mListComponentFilterWheels.Count)
                {
                    bool bChanged = false;
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentFilterWheels[nTokenFw];
                    FilterWheel fw = (FilterWheel)alratoDevice;
                    // Growing the list counts as a change on its own, even if the new filter then
                    // receives values equal to its defaults. For example, with 3 filters and index
                    // 5, filters 3, 4 and 5 are appended and filter 5 is written.
                    if (nFilterIndex >= fw.Filters.Count) {
                        bChanged = true;
                        while (nFilterIndex >= fw.Filters.Count)
                        {
                            Filter newFilter = new Filter();
                            fw.Filters.Add(newFilter);
                        }
                    }
                    Filter filter = fw.Filters[nFilterIndex];
                    // The description arrives as an object. A non-string value throws
                    // InvalidCastException, and a null value makes the CompareTo below throw
                    // NullReferenceException. Both are caught and logged with bRet false, but any
                    // filters already appended above remain in the list.
                    string sDescription = (string)oDescription;
                    // String.CompareTo is culture-sensitive, so the description is rewritten only
                    // when that comparison ranks the two strings as different.
                    if (sDescription.CompareTo(filter.msDescription) != 0)
                    {
                        bChanged = true;
                        filter.msDescription = string.Copy(sDescription);
                    }
                    if (filter.mdMinWavelength != dMinWl)
                    {
                        bChanged = true;
                        filter.mdMinWavelength = dMinWl;
                    }
                    if (filter.mdMaxWavelength != dMaxWl)
                    {
                        bChanged = true;
                        filter.mdMaxWavelength = dMaxWl;
                    }
                    if (filter.mnPositionInfoEx != nPositionInfoEx)
                    {
                        bChanged = true;
                        filter.mnPositionInfoEx = nPositionInfoEx;
                    }
                    if (bChanged)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                // Same one-based filter label as the getter. For example, token 0 with index 9
                // logs "FilterWheel0-Filter10".
                string sToken = string.Format("FilterWheel{0}-Filter{1}", nTokenFw, (nFilterIndex + 1));
                string sMsg = string.Format("An error occurred during SetFilterWheelFilterInfo({0}){1}Error: {2}",
                    sToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sMsg);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Reads a microscope's port and camera indexes and its camera and stage emulation flags.
        /// On failure the port index defaults to 1, while the camera index and both flags default
        /// to 0 or false.
        /// </summary>
        public void GetMicroscopeIndexEmulateParams(int nTokenMicroscope, out int nPortIndex, out int nCameraIndex, out bool bCameraEmulate, out bool bStageEmulate, out bool bRet)
        {
            try
            {
                if (nTokenMicroscope >= 0 && nTokenMicroscope < mAlratoConfigs.mListComponentMicroscopes.Count)
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentMicroscopes[nTokenMicroscope];
                    Microscope microscope = (Microscope)alratoDevice;
                    nPortIndex = microscope.mnPortIndex;
                    nCameraIndex = microscope.mnCameraIndex;
                    bCameraEmulate = microscope.mbCameraEmulate;
                    bStageEmulate = microscope.mbStageEmulate;
                    bRet = true;
                    return;
                }
            }
            catch (Exception e)
            {
                string sMsg = string.Format("An error occurred during GetMicroscopeIndexEmulateParams({0}){1}Error: {2}",
                    nTokenMicroscope, Environment.NewLine, e.Message);
                Trace.WriteLine(sMsg);
            }
            // The port default of 1 differs from the zero defaults used by every other getter in
            // this class.
            nPortIndex = 1;
            nCameraIndex = 0;
            bCameraEmulate = false;
            bStageEmulate = false;
            bRet = false;
        }

        /// <summary>
        /// Writes the four microscope values with the same compare-then-write pattern. The port and
        /// camera indexes are stored without any range check.
        /// </summary>
        public void SetMicroscopeIndexEmulateParams(int nTokenMicroscope, int nPortIndex, int nCameraIndex, bool bCameraEmulate,
            bool bStageEmulate, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if (nTokenMicroscope >= 0 && nTokenMicroscope < mAlratoConfigs.mListComponentMicroscopes.Count)
                {
                    bool bChanged = false;
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentMicroscopes[nTokenMicroscope];
                    Microscope microscope = (Microscope)alratoDevice;
                    // Each of the four fields is checked on its own, so any single difference sets
                    // bChanged and triggers the save flag.
                    if (microscope.mnPortIndex != nPortIndex)
                    {
                        bChanged = true;
                        microscope.mnPortIndex = nPortIndex;
                    }
                    if (microscope.mnCameraIndex != nCameraIndex)
                    {
                        bChanged = true;
                        microscope.mnCameraIndex = nCameraIndex;
                    }
                    if (microscope.mbCameraEmulate != bCameraEmulate)
                    {
                        bChanged = true;
                        microscope.mbCameraEmulate = bCameraEmulate;
                    }
                    if (microscope.mbStageEmulate != bStageEmulate)
                    {
                        bChanged = true;
                        microscope.mbStageEmulate = bStageEmulate;
                    }
                    if (bChanged)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                string sMsg = string.Format("An error occurred during SetMicroscopeIndexEmulateParams({0}){1}Error: {2}",
                    nTokenMicroscope, Environment.NewLine, e.Message);
                Trace.WriteLine(sMsg);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns a titrator's resolution and its line count. The count is read from TitratorLines
        /// rather than a separate field, so it always equals the number of lines
        /// GetTitratorLineInfo can read.
        /// </summary>
        public void GetTitratorSpecs(int nTokenTitrator, out int nResolution, out int nLineCount, out bool bRet)
        {
            try
            {
                if (nTokenTitrator >= 0 && nTokenTitrator < mAlratoConfigs.mListComponentTitrators.Count)
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentTitrators[nTokenTitrator];
                    Titrator titrator = (Titrator)alratoDevice;
                    nResolution = titrator.mnResolution;
                    // The line count is derived from the list size and is not stored anywhere, so
                    // it cannot drift from the actual entries.
                    nLineCount = titrator.TitratorLines.Count;
                    bRet = true;
                    return;
                }
            }
            catch (Exception e)
            {
                string sMsg = string.Format("An error occurred during GetTitratorSpecs({0}){1}Error: {2}",
                    nTokenTitrator, Environment.NewLine, e.Message);
                Trace.WriteLine(sMsg);
            }
            bRet = false;
            nResolution = 0;
            nLineCount = 0;
        }

        /// <summary>
        /// Sets a titrator's resolution and resizes TitratorLines to exactly nLineCount.
        /// SetTitratorLineInfo never adds lines, so this method must run first to make room for a
        /// new line index.
        /// </summary>
        public void SetTitratorSpecs(int nTokenTitrator, int nResolution, int nLineCount, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if (nTokenTitrator >= 0 && nTokenTitrator < mAlratoConfigs.mListComponentTitrators.Count)
                {
                    bool bChanged = false;
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentTitrators[nTokenTitrator];
                    Titrator titrator = (Titrator)alratoDevice;
                    if (titrator.mnResolution != nResolution)
                    {
                        bChanged = true;
                        titrator.mnResolution = nResolution;
                    }

                    // Resizing keeps the existing lines at lower indexes intact. For example, 5
                    // lines with nLineCount 3 removes indexes 4 and 3, while nLineCount 7 appends
                    // default lines at indexes 5 and 6. A count above 10 is accepted here, but
                    // SetTitratorLineInfo writes only indexes 0 through 9.
                    if (titrator.TitratorLines.Count != nLineCount) {
                        bChanged = true;
                        if (titrator.TitratorLines.Count > nLineCount) {
                            // Remove unused titrator lines
                            while (titrator.TitratorLines.Count > nLineCount) 
                            {
                                // Lines are removed from the end, so the entries that remain keep
                                // their indexes and their settings.
                                titrator.TitratorLines.RemoveAt(titrator.TitratorLines.Count - 1);
                            }
                        }
                        if (titrator.TitratorLines.Count < nLineCount) {
                            // Add any missing titrator lines
                            while (titrator.TitratorLines.Count < nLineCount) 
                            {
                                // New lines start with TitratorLine's defaults until
                                // SetTitratorLineInfo fills them in.
                                titrator.TitratorLines.Add(new TitratorLine());
                            }
                        }
                    }
                    if (bChanged)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                string sMsg = string.Format("An error occurred during SetTitratorSpecs({0}){1}Error: {2}",
                    nTokenTitrator, Environment.NewLine, e.Message);
                Trace.WriteLine(sMsg);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns the capacity, speed, units and label of one titrator line. The line index must
        /// be below the current line count; otherwise the caller gets zero defaults, an empty label
        /// and bRet false.
        /// </summary>
        public void GetTitratorLineInfo(int nTokenTitrator, int nTitratorLineIndex, out double dCapacity, out int nSpeed,
            out int nUnits, out string sLabel, out bool bRet)
        {
            try
            {
                if (nTokenTitrator >= 0 && nTokenTitrator < mAlratoConfigs.mListComponentTitrators.Count)
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentTitrators[nTokenTitrator];
                    Titrator titrator = (Titrator)alratoDevice;
                    if (nTitratorLineIndex >= 0 && nTitratorLineIndex < titrator.TitratorLines.Count)
                    {
                        TitratorLine info = titrator.TitratorLines[nTitratorLineIndex];
                        dCapacity = info.mdCapacity;
                        nSpeed = info.mnSpeed;
                        nUnits = info.mnUnits;
                        // If the stored label is null, string.Copy throws, and the catch returns
                        // the failure defaults.
                        sLabel = string.Copy(info.msLabel);
                        bRet = true;
                        return;
                    }
                }
            }
            catch (Exception e)
            {
                // Logs a one-based line number. For example, token 1 with index 2 logs
                // "Titrator1-TitratorLine3".
                string sToken = string.Format("Titrator{0}-TitratorLine{1}", nTokenTitrator, (nTitratorLineIndex + 1));
                string sMsg = string.Format("An error occurred during GetTitratorLineInfo({0}){1}Error: {2}",
                    sToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sMsg);
            }
            dCapacity = 0;
            nSpeed = 0;
            nUnits = 0;
            sLabel = "";
            bRet = false;
        }

        /// <summary>
        /// Updates the capacity, speed, units and label of an existing titrator line. Unlike
        /// SetFilterWheelFilterInfo, this method never creates lines.
        /// </summary>
        public void SetTitratorLineInfo(int nTokenTitrator, int nTitratorLineIndex, double dCapacity, int nSpeed,
            int nUnits, object oLabel, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                // Two index limits apply: the index must be 0 to 9 here, and it must also be below
                // the current line count, which is checked next.
                if (nTitratorLineIndex >= 0 && nTitratorLineIndex < 10 && nTokenTitrator >= 0 && nTokenTitrator < mAlratoConfigs.mListComponentTitrators.Count)
                {
                    bool bChanged = false;
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentTitrators[nTokenTitrator];
                    Titrator titrator = (Titrator)alratoDevice;
                    // An index at or past the current count leaves bRet false and logs nothing.
                    // Call SetTitratorSpecs first to enlarge the list.
                    if (nTitratorLineIndex < titrator.TitratorLines.Count)
                    {
                        TitratorLine info = titrator.TitratorLines[nTitratorLineIndex];
                        if (info.mdCapacity != dCapacity)
                        {
                            bChanged = true;
                            info.mdCapacity = dCapacity;
                        }
                        if (info.mnSpeed != nSpeed)
                        {
                            bChanged = true;
                            info.mnSpeed = nSpeed;
                        }
                        if (info.mnUnits != nUnits)
                        {
                            bChanged = true;
                            info.mnUnits = nUnits;
                        }
                        // A null or non-string label throws at the cast or at CompareTo. Any
                        // numeric fields already assigned above keep their new values, but the
                        // save flag is not raised.
                        string sLabel = (string)oLabel;
                        if (sLabel.CompareTo(info.msLabel) != 0)
                        {
                            bChanged = true;
                            info.msLabel = string.Copy(sLabel);
                        }
                        if (bChanged)
                        {
                            mAlratoConfigs.SetConfigSaveRequired(true);
                        }
                        bRet = true;
                    }
                }
            }
            catch (Exception e)
            {
                string sToken = string.Format("Titrator{0}-TitratorLine{1}", nTokenTitrator, (nTitratorLineIndex + 1));
                string sMsg = string.Format("An error occurred during SetTitratorLineInfo({0}){1}Error: {2}",
                    sToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sMsg);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns a stage's current plate number and its plate count. The count is read from the
        /// XYPlates list, so it always equals the number of plates the plate getters can read.
        /// </summary>
        public void GetXYStageRootPlateInfo(int nTokenXy, out int nPlateCurrent, out int nPlateCount, out bool bRet)
        {
            try
            {
                if (nTokenXy >= 0 && nTokenXy < mAlratoConfigs.mListComponentXYStages.Count)
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentXYStages[nTokenXy];
                    XYStage xyStage = (XYStage)alratoDevice;
                    nPlateCurrent = xyStage.mnPlateCurrent;
                    nPlateCount = xyStage.XYPlates.Count;
                    bRet = true;
                    return;
                }
            }
            catch (Exception e)
            {
                string sMsg = string.Format("An error occurred during GetXYStageRootPlateInfo({0}){1}Error: {2}",
                    nTokenXy, Environment.NewLine, e.Message);
                Trace.WriteLine(sMsg);
            }
            bRet = false;
            nPlateCurrent = 0;
            nPlateCount = 0;
        }

        /// <summary>
        /// Stores the current plate number and resizes XYPlates to exactly nPlateCount, in the same
        /// way SetTitratorSpecs resizes titrator lines. The current plate number is stored as given
        /// and is not checked against the resulting count.
        /// </summary>
        public void SetXYStageRootPlateInfo(int nTokenXy, int nPlateCurrent, int nPlateCount, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if (nTokenXy >= 0 && nTokenXy < mAlratoConfigs.mListComponentXYStages.Count)
                {
                    bool bChanged = false;
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentXYStages[nTokenXy];
                    XYStage xyStage = (XYStage)alratoDevice;
                    if (xyStage.mnPlateCurrent != nPlateCurrent)
                    {
                        bChanged = true;
                        xyStage.mnPlateCurrent = nPlateCurrent;
                    }

                    // Trimming removes plates from the end and growing appends default plates. For
                    // example, going from 2 plates to 4 appends plates at indexes 2 and 3, which
                    // SetXYPlateInfo and SetXYPlateOriginSize can then fill in. Those setters
                    // accept only indexes below 10, even if the count here is larger.
                    if (xyStage.XYPlates.Count != nPlateCount) {
                        bChanged = true;
                        if (xyStage.XYPlates.Count > nPlateCount) {
                            // Remove unused plates
                            while (xyStage.XYPlates.Count > nPlateCount) 
                            {
                                xyStage.XYPlates.RemoveAt(xyStage.XYPlates.Count - 1);
                            }
                        }
                        if (xyStage.XYPlates.Count < nPlateCount) {
                            // Add any missing plates
                            while (xyStage.XYPlates.Count < nPlateCount) 
                            {
                                xyStage.XYPlates.Add(new XYPlate());
                            }
                        }
                    }
                    if (bChanged)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                string sMsg = string.Format("An error occurred during SetXYStageRootPlateInfo({0}){1}Error: {2}",
                    nTokenXy, Environment.NewLine, e.Message);
                Trace.WriteLine(sMsg);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Reads the stage-wide spec record mXySpecStage rather than a plate: its name, home X and
        /// Y, steps per inch and calibration type. If the record or its name is null, the resulting
        /// exception is caught and the empty defaults are returned.
        /// </summary>
        public void GetXYSpecStageInfo(int nTokenXy, out string sStageName, out double dHomeX, out double dHomeY,
            out double dStepsPerInch, out int nCalibrationType, out bool bRet)
        {
            try
            {
                if (nTokenXy >= 0 && nTokenXy < mAlratoConfigs.mListComponentXYStages.Count)
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentXYStages[nTokenXy];
                    XYStage xyStage = (XYStage)alratoDevice;
                    // The spec record is reached through the stage object, so it is only as
                    // available as the stage itself.
                    XYSpecStage xySpecStage = xyStage.mXySpecStage;
                    sStageName = string.Copy(xySpecStage.msStageName);
                    dHomeX = xySpecStage.mdHomeX;
                    dHomeY = xySpecStage.mdHomeY;
                    dStepsPerInch = xySpecStage.mdStepsPerInch;
                    nCalibrationType = xySpecStage.mnCalibrationType;
                    bRet = true;
                    return;
                }
            }
            catch (Exception e)
            {
                string sMsg = string.Format("An error occurred during GetXYSpecStageInfo({0}){1}Error: {2}",
                    nTokenXy, Environment.NewLine, e.Message);
                Trace.WriteLine(sMsg);
            }
            bRet = false;
            sStageName = "";
            dHomeX = 0;
            dHomeY = 0;
            dStepsPerInch = 0;
            nCalibrationType = 0;
        }

        /// <summary>
        /// Writes the stage-wide spec record's name, home position, steps per inch and calibration
        /// type, changing only the fields that differ from the stored values.
        /// </summary>
        public void SetXYSpecStageInfo(int nTokenXy, object oStageName, double dHomeX, double dHomeY,
            double dStepsPerInch, int nCalibrationType, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if (nTokenXy >= 0 && nTokenXy < mAlratoConfigs.mListComponentXYStages.Count)
                {
                    bool bChanged = false;
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentXYStages[nTokenXy];
                    XYStage xyStage = (XYStage)alratoDevice;
                    XYSpecStage xySpecStage = xyStage.mXySpecStage;
                    // The name arrives as an object. A non-string value fails the cast, and a null
                    // value fails the CompareTo. Either way the exception is logged before any
                    // field is written, and bRet stays false.
                    string sStageName = (string)oStageName;
                    if (sStageName.CompareTo(xySpecStage.msStageName) != 0)
                    {
                        bChanged = true;
                        xySpecStage.msStageName = string.Copy(sStageName);
                    }
                    if (xySpecStage.mdHomeX != dHomeX)
                    {
                        bChanged = true;
                        xySpecStage.mdHomeX = dHomeX;
                    }
                    if (xySpecStage.mdHomeY != dHomeY)
                    {
                        bChanged = true;
                        xySpecStage.mdHomeY = dHomeY;
                    }
                    // Steps per inch is compared exactly like the other doubles, so any difference
                    // counts as a change.
                    if (xySpecStage.mdStepsPerInch != dStepsPerInch)
                    {
                        bChanged = true;
                        xySpecStage.mdStepsPerInch = dStepsPerInch;
                    }
                    if (xySpecStage.mnCalibrationType != nCalibrationType)
                    {
                        bChanged = true;
                        xySpecStage.mnCalibrationType = nCalibrationType;
                    }
                    if (bChanged) 
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                string sMsg = string.Format("An error occurred during SetXYSpecStageInfo({0}){1}Error: {2}",
                    nTokenXy, Environment.NewLine, e.Message);
                Trace.WriteLine(sMsg);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns one plate's name, its stored nToken value and its X and Y position counts. The
        /// plate's nToken is a value kept on the plate itself and is separate from the stage token
        /// nTokenXy used for the lookup.
        /// </summary>
        public void GetXYPlateInfo(int nTokenXy, int nXyPlateIndex, out string sName, out int nToken, out int nPositionsX,
            out int nPositionsY, out bool bRet)
        {
            try
            {
                if (nTokenXy >= 0 && nTokenXy < mAlratoConfigs.mListComponentXYStages.Count)
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentXYStages[nTokenXy];
                    XYStage xyStage = (XYStage)alratoDevice;
                    if (nXyPlateIndex >= 0 && nXyPlateIndex < xyStage.XYPlates.Count)
                    {
                        XYPlate xyPlate = xyStage.XYPlates[nXyPlateIndex];
                        sName = string.Copy(xyPlate.msName);
                        nToken = xyPlate.mnToken;
                        nPositionsX = xyPlate.mnPositionsX;
                        nPositionsY = xyPlate.mnPositionsY;
                        bRet = true;
                        return;
                    }
                }
            }
            catch (Exception e)
            {
                // The stage number is logged raw and the plate number one-based. For example,
                // stage 0 with plate index 0 logs "XY Stage0-XY Plate1".
                string sToken = string.Format("XY Stage{0}-XY Plate{1}", nTokenXy, (nXyPlateIndex + 1));
                string sMsg = string.Format("An error occurred during GetXYPlateInfo({0}){1}Error: {2}",
                    sToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sMsg);
            }
            sName = "";
            nToken = 0;
            nPositionsX = 0;
            nPositionsY = 0;
            bRet = false;
        }

        /// <summary>
        /// Updates an existing plate's name, stored token and position counts. Plates are never
        /// created here; use SetXYStageRootPlateInfo to add them.
        /// </summary>
        public void SetXYPlateInfo(int nTokenXy, int nXyPlateIndex, object oName, int nToken, int nPositionsX,
            int nPositionsY, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                // The plate index must be 0 to 9 and must also be below the current plate count,
                // which is checked next. Failing either check leaves bRet false with no log entry.
                if (nXyPlateIndex >= 0 && nXyPlateIndex < 10 && nTokenXy >= 0 && nTokenXy < mAlratoConfigs.mListComponentXYStages.Count)
                {
                    bool bChanged = false;
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentXYStages[nTokenXy];
                    XYStage xyStage = (XYStage)alratoDevice;
                    if (nXyPlateIndex < xyStage.XYPlates.Count)
                    {
                        XYPlate xyPlate = xyStage.XYPlates[nXyPlateIndex];
                        // A null or non-string name throws before any plate field is written, so a
                        // rejected call leaves the plate unchanged.
                        string sName = (string)oName;
                        if (sName.CompareTo(xyPlate.msName) != 0)
                        {
                            bChanged = true;
                            xyPlate.msName = string.Copy(sName);
                        }
                        if (xyPlate.mnToken != nToken)
                        {
                            bChanged = true;
                            xyPlate.mnToken = nToken;
                        }
                        if (xyPlate.mnPositionsX != nPositionsX)
                        {
                            bChanged = true;
                            xyPlate.mnPositionsX = nPositionsX;
                        }
                        if (xyPlate.mnPositionsY != nPositionsY)
                        {
                            bChanged = true;
                            xyPlate.mnPositionsY = nPositionsY;
                        }
                        if (bChanged)
                        {
                            mAlratoConfigs.SetConfigSaveRequired(true);
                        }
                        bRet = true;
                    }
                }
            }
            catch (Exception e)
            {
                string sToken = string.Format("XY Stage{0}-XY Plate{1}", nTokenXy, (nXyPlateIndex + 1));
                string sMsg = string.Format("An error occurred during SetXYPlateInfo({0}){1}Error: {2}",
                    sToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sMsg);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns one plate's origin and size. These are kept on the same XYPlate object that
        /// GetXYPlateInfo reads, and both getters use the same index checks.
        /// </summary>
        public void GetXYPlateOriginSize(int nTokenXy, int nXyPlateIndex, out double dOriginX, out double dOriginY,
            out double dSizeX, out double dSizeY, out bool bRet)
        {
            try
            {
                if (nTokenXy >= 0 && nTokenXy < mAlratoConfigs.mListComponentXYStages.Count)
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentXYStages[nTokenXy];
                    XYStage xyStage = (XYStage)alratoDevice;
                    if (nXyPlateIndex >= 0 && nXyPlateIndex < xyStage.XYPlates.Count)
                    {
                        XYPlate xyPlate = xyStage.XYPlates[nXyPlateIndex];
                        dOriginX = xyPlate.mdOriginX;
                        dOriginY = xyPlate.mdOriginY;
                        dSizeX = xyPlate.mdSizeX;
                        dSizeY = xyPlate.mdSizeY;
                        bRet = true;
                        return;
                    }
                }
            }
            catch (Exception e)
            {
                string sToken = string.Format("XY Stage{0}-XY Plate{1}", nTokenXy, (nXyPlateIndex + 1));
                string sMsg = string.Format("An error occurred during GetXYPlateOriginSize({0}){1}Error: {2}",
                    sToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sMsg);
            }
            dOriginX = 0;
            dOriginY = 0;
            dSizeX = 0;
            dSizeY = 0;
            bRet = false;
        }

        /// <summary>
        /// Updates an existing plate's origin and size. The index rules are the same as in
        /// SetXYPlateInfo: 0 to 9 and below the current plate count, with no plates created.
        /// </summary>
        public void SetXYPlateOriginSize(int nTokenXy, int nXyPlateIndex, double dOriginX, double dOriginY,
            double dSizeX, double dSizeY, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if (nXyPlateIndex >= 0 && nXyPlateIndex < 10 && nTokenXy >= 0 && nTokenXy < mAlratoConfigs.mListComponentXYStages.Count)
                {
                    bool bChanged = false;
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentXYStages[nTokenXy];
                    XYStage xyStage = (XYStage)alratoDevice;
                    if (nXyPlateIndex < xyStage.XYPlates.Count)
                    {
                        XYPlate xyPlate = xyStage.XYPlates[nXyPlateIndex];
                        // The four doubles are compared exactly and written independently, so a
                        // change to any one of them triggers the save flag.
                        if (xyPlate.mdOriginX != dOriginX)
                        {
                            bChanged = true;
                            xyPlate.mdOriginX = dOriginX;
                        }
                        if (xyPlate.mdOriginY != dOriginY)
                        {
                            bChanged = true;
                            xyPlate.mdOriginY = dOriginY;
                        }
                        if (xyPlate.mdSizeX != dSizeX)
                        {
                            bChanged = true;
                            xyPlate.mdSizeX = dSizeX;
                        }
                        if (xyPlate.mdSizeY != dSizeY)
                        {
                            bChanged = true;
                            xyPlate.mdSizeY = dSizeY;
                        }
                        if (bChanged)
                        {
                            mAlratoConfigs.SetConfigSaveRequired(true);
                        }
                        bRet = true;
                    }
                }
            }
            catch (Exception e)
            {
                string sToken = string.Format("XY Stage{0}-XY Plate{1}", nTokenXy, (nXyPlateIndex + 1));
                string sMsg = string.Format("An error occurred during SetXYPlateOriginSize({0}){1}Error: {2}",
                    sToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sMsg);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Reads a polarizer's minimum and maximum positions and its offset. An invalid token or a
        /// caught exception returns zeros with bRet false.
        /// </summary>
        public void GetPolarizerInfo(int nTokenPolarizer, out int nMinPosition, out int nMaxPosition,
            out double dOffset, out bool bRet)
        {
            try
            {
                if (nTokenPolarizer >= 0 && nTokenPolarizer < mAlratoConfigs.mListComponentPolarizers.Count)
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentPolarizers[nTokenPolarizer];
                    Polarizer polarizer = (Polarizer)alratoDevice;
                    nMinPosition = polarizer.mnMinPosition;
                    nMaxPosition = polarizer.mnMaxPosition;
                    dOffset = polarizer.mdOffset;
                    bRet = true;
                    return;
                }
            }
            catch (Exception e)
            {
                string sMsg = string.Format("An error occurred during GetPolarizerInfo({0}){1}Error: {2}",
                    nTokenPolarizer, Environment.NewLine, e.Message);
                Trace.WriteLine(sMsg);
            }
            nMinPosition = 0;
            nMaxPosition = 0;
            dOffset = 0;
            bRet = false;
        }

        /// <summary>
        /// Writes a polarizer's minimum and maximum positions and its offset as given. The range is
        /// not checked for order, and bRet is true for any valid token.
        /// </summary>
        public void SetPolarizerInfo(int nTokenPolarizer, int nMinPosition, int nMaxPosition, double dOffset, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if (nTokenPolarizer >= 0 && nTokenPolarizer < mAlratoConfigs.mListComponentPolarizers.Count)
                {
                    bool bChanged = false;
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentPolarizers[nTokenPolarizer];
                    Polarizer polarizer = (Polarizer)alratoDevice;
                    if (polarizer.mnMinPosition != nMinPosition)
                    {
                        bChanged = true;
                        polarizer.mnMinPosition = nMinPosition;
                    }
                    if (polarizer.mnMaxPosition != nMaxPosition)
                    {
                        bChanged = true;
                        polarizer.mnMaxPosition = nMaxPosition;
                    }
                    if (polarizer.mdOffset != dOffset)
                    {
                        bChanged = true;
                        polarizer.mdOffset = dOffset;
                    }
                    if (bChanged)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                string sMsg = string.Format("An error occurred during SetPolarizerInfo({0}){1}Error: {2}",
                    nTokenPolarizer, Environment.NewLine, e.Message);
                Trace.WriteLine(sMsg);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Converts a detector's unique id into its token, which is its position in
        /// mListComponentDetectors. The incoming ref value is never read: a match writes the
        /// matched position, while no match, an empty list or a caught exception writes -1.
        /// </summary>
        public void GetDetectorDeviceIndexToken(string sUniqueId, ref int nToken)
        {
            try
            {
                foreach (AlratoDevice device in mAlratoConfigs.mListComponentDetectors)
                {
                    // String.CompareTo is culture-sensitive, and the first device in list order
                    // that compares equal wins. A null sUniqueId throws here when the list is not
                    // empty, and the catch then turns it into -1.
                    if (sUniqueId.CompareTo(device.msUniqueId) == 0)
                    {
                        // IndexOf searches the list again to find the matched device's position,
                        // because foreach does not expose an index.
                        nToken = mAlratoConfigs.mListComponentDetectors.IndexOf(device);
                        return;
                    }
                }
            }
            catch (Exception e)
            {
                string sMsg = string.Format("An error occurred during GetDetectorDeviceIndexToken({0}){1}Error: {2}",
                    sUniqueId, Environment.NewLine, e.Message);
                Trace.WriteLine(sMsg);
            }
            // Reached when no id matches or after an exception is logged.
            nToken = -1;
        }

        /// <summary>
        /// Converts an SCD's unique id into its position in mListComponentSCDs. It uses the same
        /// search and the same -1 result for no match, null input or an exception as the detector
        /// lookup.
        /// </summary>
        public void GetSCDDeviceIndexToken(string sUniqueId, ref int nToken)
        {
            try
            {
                foreach (AlratoDevice device in mAlratoConfigs.mListComponentSCDs)
                {
                    if (sUniqueId.CompareTo(device.msUniqueId) == 0)
                    {
                        nToken = mAlratoConfigs.mListComponentSCDs.IndexOf(device);
                        return;
                    }
                }
            }
            catch (Exception e)
            {
                string sMsg = string.Format("An error occurred during GetSCDDeviceIndexToken({0}){1}Error: {2}",
                    sUniqueId, Environment.NewLine, e.Message);
                Trace.WriteLine(sMsg);
            }
            nToken = -1;
        }
        #endregion
    }
    #endregion
}
