/*
 * Reads and writes the per-monochromator configuration held in mAlratoConfigs.mListComponentMonos:
 * grating software step offsets, slits, entrance and exit mirrors, shutters, exit-port detector
 * ids and the double-mono child id. Every method picks a device by index, casts it to Mono and
 * works on its mConfig sub-objects, reporting success only through the bRet out parameter. Methods
 * that change data call WriteConfigMutexEnter before their try block and WriteConfigMutexRelease
 * after the catch, and call SetConfigSaveRequired(true) only when a stored value actually changes.
 * Getters take no mutex and return fixed defaults when anything fails. Exceptions are caught,
 * written to Trace, and never reach the caller.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace SolroNex
{
    public sealed partial class ConfigManager : ISolroNex
    {
        #region ISolroNex Members
        /// <summary>
        /// Stores a grating's software step offset as a string, first growing the grating list up
        /// to nTokenGrating if needed. bRet is true once the grating exists and holds the value. It
        /// is false for a bad mono index, a grating index outside 0..9, a non-string argument, or
        /// any exception.
        /// </summary>
        public void SetMonoDeviceGratingSoftwareStepOffset(int nTokenMono, int nTokenGrating, object oSoftwareStepOffset, out bool bRet)
        {
            bRet = false;
            // The mutex is entered outside the try block and released only after the catch. A
            // thrown and traced exception therefore still reaches the release at the end of the
            // method.
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                // The cast sits inside the try, so an argument that is not a string throws
                // InvalidCastException and is caught, leaving bRet false.
                string sNewValue = (string)oSoftwareStepOffset;
                // An out-of-range mono index skips all the work. bRet stays false and nothing is
                // traced, because no exception is raised.
                if (nTokenMono >= 0 && nTokenMono < mAlratoConfigs.mListComponentMonos.Count)
                {
                    AlratoDevice device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    // If the device at this index is not a Mono, the cast throws
                    // InvalidCastException, which the catch below traces.
                    Mono mono = (Mono)device;
                    // Only grating indices 0 through 9 are accepted here. The existing list may be
                    // shorter than that, so the loop below pads it.
                    if (nTokenGrating >= 0 && nTokenGrating < 10)
                    {
                        // Create as many as required.
                        while (nTokenGrating >= mono.mConfig.mGratings.Gratings.Count)
                        {
                            Grating tempGrating = new Grating();
                            mono.mConfig.mGratings.Gratings.Add(tempGrating);
                        };
                        if (nTokenGrating < mono.mConfig.mGratings.Gratings.Count)
                        {
                            // String.CompareTo returns 0 when the strings are equal. A non-null
                            // value compared with a null stored offset returns a positive number,
                            // so a null stored offset is replaced.
                            if (sNewValue.CompareTo(mono.mConfig.mGratings.Gratings[nTokenGrating].msSoftwareStepOffset) != 0)
                            {
                                // The save-required flag is raised only on a real change, so
                                // repeating the same value does not mark the configuration dirty.
                                mAlratoConfigs.SetConfigSaveRequired(true);
                                // String.Copy stores a new string instance rather than the
                                // caller's reference.
                                mono.mConfig.mGratings.Gratings[nTokenGrating].msSoftwareStepOffset = String.Copy(sNewValue);
                            }
                            // bRet is true both when the value changed and when it already
                            // matched.
                            bRet = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The reference names both indices, for example "Mono0-Grating3", so the trace
                // line identifies which grating failed.
                String totalRef = String.Format("Mono{0}-Grating{1}", nTokenMono, nTokenGrating);
                string msg = String.Format("An error occurred during SetMonoDeviceGratingSoftwareStepOffset({0}){1}Error: {2}",
                    totalRef, Environment.NewLine, ex.Message);
                Trace.WriteLine(msg);
            }

            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Removes the grating at nTokenGrating from the mono's list and raises the save-required
        /// flag. No padding happens here: the index must already exist, otherwise bRet stays false
        /// and nothing changes.
        /// </summary>
        public void DeleteMonoDeviceGratingById(int nTokenMono, int nTokenGrating, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if (nTokenMono >= 0 && nTokenMono < mAlratoConfigs.mListComponentMonos.Count)
                {
                    AlratoDevice device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    Mono mono = (Mono)device;
                    // The upper bound is the actual list count, unlike the fixed limit of 10 used
                    // by the setter above.
                    if (nTokenGrating >= 0 && nTokenGrating < mono.mConfig.mGratings.Gratings.Count)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        // RemoveAt shifts later gratings down one place. Deleting index 1 from
                        // three gratings makes the former index 2 become index 1, so callers
                        // holding grating indices must re-read them afterwards.
                        mono.mConfig.mGratings.Gratings.RemoveAt(nTokenGrating);
                        bRet = true;
                    }
                }
            }
            catch (Exception ex)
            {
                String totalRef = String.Format("Mono{0}-Grating{1}", nTokenMono, nTokenGrating);
                string msg = String.Format("An error occurred during DeleteMonoDeviceGratingById({0}){1}Error: {2}",
                    totalRef, Environment.NewLine, ex.Message);
                Trace.WriteLine(msg);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns how many Slit entries the mono's list currently holds. This read takes no mutex.
        /// </summary>
        public void GetMonoDeviceSlitsTotalNumber(int nTokenMono, out int nDevMonoSlitsTotalNumber, out bool bRet)
        {
            try
            {
                if (nTokenMono >= 0 && nTokenMono < mAlratoConfigs.mListComponentMonos.Count)
                {
                    AlratoDevice device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    Mono mono = (Mono)device;
                    // A null slit list takes the same path as a bad index: false and 0 from the
                    // tail of the method.
                    if (mono.mConfig.Slits != null)
                    {
                        nDevMonoSlitsTotalNumber = mono.mConfig.Slits.Count;
                        bRet = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = String.Format("An error occurred during GetMonoDeviceSlitsTotalNumber({0}){1}Error: {2}",
                    nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(msg);
            }
            // These defaults are reached on a bad index, a null list or a caught exception.
            // Assigning them here satisfies C#'s rule that out parameters are set on every path.
            bRet = false;
            nDevMonoSlitsTotalNumber = 0;
        }

        /// <summary>
        /// Changes nothing. It only reports bRet true when the requested count equals the current
        /// slit count, and it takes no mutex. In this file, the slit list grows only through the
        /// padding in SetMonoDeviceSlitInfo.
        /// </summary>
        public void SetMonoDeviceSlitsTotalNumber(int nTokenMono, int nDevMonoSlitsTotalNumber, out bool bRet)
        {
            bRet = false;
            try
            {
                if (nTokenMono >= 0 && nTokenMono < mAlratoConfigs.mListComponentMonos.Count)
                {
                    AlratoDevice device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    Mono mono = (Mono)device;
                    // There is no null check on Slits here. A null list throws
                    // NullReferenceException inside the try, so bRet stays false.
                    if ( nDevMonoSlitsTotalNumber == mono.mConfig.Slits.Count )
                    {
                        bRet = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // The reference carries both the mono index and the requested count, for example
                // "Mono0-Slit Count3".
                string totalRef = String.Format("Mono{0}-Slit Count{1}", nTokenMono, nDevMonoSlitsTotalNumber);
                string msg = String.Format("An error occurred during SetMonoDeviceSlitsTotalNumber({0}){1}Error: {2}",
                    totalRef, Environment.NewLine, ex.Message);
                Trace.WriteLine(msg);
            }
        }

        /// <summary>
        /// Copies one slit's location, installed flag and type into the out parameters. An index
        /// past the existing slits yields "", false, 0 and bRet false; no slits are created here.
        /// </summary>
        public void GetMonoDeviceSlitInfo(int nTokenMono, int nTokenSlit, out string sLocation, out bool bInstalled, out int nType, out bool bRet)
        {
            try
            {
                if (nTokenMono >= 0 && nTokenMono < mAlratoConfigs.mListComponentMonos.Count)
                {
                    AlratoDevice device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    Mono mono = (Mono)device;
                    // Bounded by the real list count. A null Slits list throws
                    // NullReferenceException and is handled by the catch.
                    if ( nTokenSlit >= 0 && nTokenSlit < mono.mConfig.Slits.Count )
                    {
                        Slit slit = mono.mConfig.Slits[nTokenSlit];
                        // String.Copy throws ArgumentNullException on null. A slit whose location
                        // is null therefore ends in the catch, and all outputs revert to the
                        // defaults below.
                        sLocation = String.Copy(slit.msSlitLocation);
                        bInstalled = slit.mbSlitInstalled;
                        nType = slit.mnSlitType;
                        bRet = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                string totalRef = String.Format("Mono{0}-Slit{1}", nTokenMono, nTokenSlit);
                string msg = String.Format("An error occurred during GetMonoDeviceSlitInfo({0}){1}Error: {2}",
                    totalRef, Environment.NewLine, ex.Message);
                Trace.WriteLine(msg);
            }
            // Defaults shared by the bad-index and exception paths, so callers should check bRet
            // before using the other outputs.
            sLocation = "";
            bInstalled = false;
            nType = 0;
            bRet = false;
        }

        /// <summary>
        /// Writes location, installed flag and type for one slit, creating default slits up to
        /// nTokenSlit when the index lies beyond the current list. The save-required flag is raised
        /// when slits were added or any field differs.
        /// </summary>
        public void SetMonoDeviceSlitInfo(int nTokenMono, int nTokenSlit, object oLocation, bool bInstalled, int nType, out bool bRet)
        {
            bRet = false;
            bool bNeedUpdate = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if (nTokenMono >= 0 && nTokenMono < mAlratoConfigs.mListComponentMonos.Count)
                {
                    AlratoDevice device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    Mono mono = (Mono)device;
                    // Slit indices are limited to 0 through 9. Anything outside that range leaves
                    // bRet false without an exception.
                    if ( nTokenSlit >= 0 && nTokenSlit < 10 )
                    {
                        // Unlike the grating setter, padding here counts as a change by itself.
                        // For example, nTokenSlit = 2 on an empty list appends three Slit objects
                        // and sets bNeedUpdate even if the fields then match.
                        if ( nTokenSlit >= mono.mConfig.Slits.Count )
                        {
                            bNeedUpdate = true;
                            while (nTokenSlit >= mono.mConfig.Slits.Count)
                            {
                                Slit tempSlit = new Slit();
                                mono.mConfig.Slits.Add(tempSlit);
                            };
                        }
                        Slit slit = mono.mConfig.Slits[nTokenSlit];
                        // The location arrives as object. A non-string argument throws
                        // InvalidCastException inside the try.
                        string sLoc = (string)oLocation;
                        // Each field is compared separately and overwritten only when different,
                        // so bNeedUpdate records whether anything at all changed.
                        if ( sLoc.CompareTo(slit.msSlitLocation) != 0 )
                        {
                            bNeedUpdate = true;
                            slit.msSlitLocation = String.Copy(sLoc);
                        }
                        if ( bInstalled != slit.mbSlitInstalled )
                        {
                            bNeedUpdate = true;
                            slit.mbSlitInstalled = bInstalled;
                        }
                        if ( nType != slit.mnSlitType )
                        {
                            bNeedUpdate = true;
                            slit.mnSlitType = nType;
                        }
                        // The flag is raised once after all three comparisons, rather than once
                        // per changed field.
                        if (bNeedUpdate)
                        {
                            mAlratoConfigs.SetConfigSaveRequired(true);
                        }
                        // bRet is true even when nothing changed, so it means "slit exists with
                        // these values", not "a change was made".
                        bRet = true;
                    }
                }
            }
            catch (Exception ex)
            {
                string totalRef = String.Format("Mono{0}-Slit{1}", nTokenMono, nTokenSlit);
                string msg = String.Format("An error occurred during SetMonoDeviceSlitInfo({0}){1}Error: {2}",
                    totalRef, Environment.NewLine, ex.Message);
                Trace.WriteLine(msg);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns mnTotalMirrors, a number stored on the mirrors object rather than a count of any
        /// list. It is independent of the entrance and exit fields.
        /// </summary>
        public void GetMonoDeviceMirrorsTotalNumber(int nTokenMono, out int nDevMonoMirrorsTotalNumber, out bool bRet)
        {
            try
            {
                if (nTokenMono >= 0 && nTokenMono < mAlratoConfigs.mListComponentMonos.Count)
                {
                    AlratoDevice device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    Mono mono = (Mono)device;
                    if (mono.mConfig.mMirrors != null)
                    {
                        // If mMirrors is null, control reaches the tail of the method and returns
                        // 0 with bRet false.
                        nDevMonoMirrorsTotalNumber = mono.mConfig.mMirrors.mnTotalMirrors;
                        bRet = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = String.Format("An error occurred during GetMonoDeviceMirrorsTotalNumber({0}){1}Error: {2}",
                    nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(msg);
            }
            bRet = false;
            nDevMonoMirrorsTotalNumber = 0;
        }

        /// <summary>
        /// Stores any integer as the mirror total, with no range check. The save-required flag is
        /// raised only when the number differs.
        /// </summary>
        public void SetMonoDeviceMirrorsTotalNumber(int nTokenMono, int nDevMonoMirrorsTotalNumber, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if (nTokenMono >= 0 && nTokenMono < mAlratoConfigs.mListComponentMonos.Count)
                {
                    AlratoDevice device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    Mono mono = (Mono)device;
                    // There is no null check on mMirrors here. A null object throws
                    // NullReferenceException, which is caught, so bRet stays false.
                    if (mono.mConfig.mMirrors.mnTotalMirrors != nDevMonoMirrorsTotalNumber)
                    {
                        mono.mConfig.mMirrors.mnTotalMirrors = nDevMonoMirrorsTotalNumber;
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                string msg = String.Format("An error occurred during SetMonoDeviceMirrorsTotalNumber({0}){1}Error: {2}",
                    nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(msg);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Reads the entrance mirror's installed flag, type and default location through
        /// GetMirrorInfoEntrance on the mirrors object. Failure yields false, 0, 0 and bRet false.
        /// </summary>
        public void GetMonoDeviceMirrorsInfoEntrance(int nTokenMono, out bool bInstalled, out int nType, out int nDefaultLoc, out bool bRet)
        {
            try
            {
                if (nTokenMono >= 0 && nTokenMono < mAlratoConfigs.mListComponentMonos.Count)
                {
                    AlratoDevice device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    Mono mono = (Mono)device;
                    if (mono.mConfig.mMirrors != null)
                    {
                        // Filling the out parameters is left to the mirrors object. This method
                        // only guards the index and the null check.
                        mono.mConfig.mMirrors.GetMirrorInfoEntrance(out bInstalled, out nType, out nDefaultLoc);
                        bRet = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = String.Format("An error occurred during GetMonoDeviceMirrorsInfoEntrance({0}){1}Error: {2}",
                    nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(msg);
            }
            bInstalled = false;
            nType = 0;
            nDefaultLoc = 0;
            bRet = false;
        }

        /// <summary>
        /// Writes the three entrance-mirror fields directly on the mirrors object, comparing each
        /// one first. A null mMirrors leaves bRet false without an exception.
        /// </summary>
        public void SetMonoDeviceMirrorsInfoEntrance(int nTokenMono, bool bInstalled, int nType, int nDefaultLoc, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if (nTokenMono >= 0 && nTokenMono < mAlratoConfigs.mListComponentMonos.Count)
                {
                    AlratoDevice device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    Mono mono = (Mono)device;
                    if (mono.mConfig.mMirrors != null)
                    {
                        // Tracks whether any of the three fields changed, so the save-required
                        // flag is raised at most once.
                        bool bNeedUpdated = false;
                        if ( mono.mConfig.mMirrors.mbMirrorEntrInst != bInstalled )
                        {
                            bNeedUpdated = true;
                            mono.mConfig.mMirrors.mbMirrorEntrInst = bInstalled;
                        }
                        if ( mono.mConfig.mMirrors.mnMirrorEntrType != nType )
                        {
                            bNeedUpdated = true;
                            mono.mConfig.mMirrors.mnMirrorEntrType = nType;
                        }
                        if ( mono.mConfig.mMirrors.mnMirrorEntrDefaultLoc != nDefaultLoc )
                        {
                            bNeedUpdated = true;
                            mono.mConfig.mMirrors.mnMirrorEntrDefaultLoc = nDefaultLoc;
                        }
                        if (bNeedUpdated)
                        {
                            mAlratoConfigs.SetConfigSaveRequired(true);
                        }
                        bRet = true;
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = String.Format("An error occurred during SetMonoDeviceMirrorsInfoEntrance({0}){1}Error: {2}",
                    nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(msg);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Exit-side counterpart of the entrance getter, using GetMirrorInfoExit. On failure it
        /// returns the same defaults: false, 0, 0.
        /// </summary>
        public void GetMonoDeviceMirrorsInfoExit(int nTokenMono, out bool bInstalled, out int nType, out int nDefaultLoc, out bool bRet)
        {
            try
            {
                if (nTokenMono >= 0 && nTokenMono < mAlratoConfigs.mListComponentMonos.Count)
                {
                    AlratoDevice device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    Mono mono = (Mono)device;
                    if (mono.mConfig.mMirrors != null)
                    {
                        mono.mConfig.mMirrors.GetMirrorInfoExit(out bInstalled, out nType, out nDefaultLoc);
                        bRet = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = String.Format("An error occurred during GetMonoDeviceMirrorsInfoExit({0}){1}Error: {2}",
                    nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(msg);
            }
            bInstalled = false;
            nType = 0;
            nDefaultLoc = 0;
            bRet = false;
        }

        /// <summary>
        /// Exit-side counterpart of the entrance setter, using the mbMirrorExitInst,
        /// mnMirrorExitType and mnMirrorExitDefaultLoc fields.
        /// </summary>
        public void SetMonoDeviceMirrorsInfoExit(int nTokenMono, bool bInstalled, int nType, int nDefaultLoc, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if (nTokenMono >= 0 && nTokenMono < mAlratoConfigs.mListComponentMonos.Count)
                {
                    AlratoDevice device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    Mono mono = (Mono)device;
                    if (mono.mConfig.mMirrors != null)
                    {
                        // The save-required flag is raised only if at least one exit field differs
                        // from its stored value.
                        bool bNeedUpdated = false;
                        if ( mono.mConfig.mMirrors.mbMirrorExitInst != bInstalled )
                        {
                            bNeedUpdated = true;
                            mono.mConfig.mMirrors.mbMirrorExitInst = bInstalled;
                        }
                        if (mono.mConfig.mMirrors.mnMirrorExitType != nType)
                        {
                            bNeedUpdated = true;
                            mono.mConfig.mMirrors.mnMirrorExitType = nType;
                        }
                        if ( mono.mConfig.mMirrors.mnMirrorExitDefaultLoc != nDefaultLoc )
                        {
                            bNeedUpdated = true;
                            mono.mConfig.mMirrors.mnMirrorExitDefaultLoc = nDefaultLoc;
                        }
                        if (bNeedUpdated)
                        {
                            mAlratoConfigs.SetConfigSaveRequired(true);
                        }
                        bRet = true;
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = String.Format("An error occurred during SetMonoDeviceMirrorsInfoExit({0}){1}Error: {2}",
                    nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(msg);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns the current number of Shutter objects in the mono's list, without taking the
        /// mutex. A null list gives 0 and false.
        /// </summary>
        public void GetMonoDeviceShuttersTotalNumber(int nTokenMono, out int nDevMonoShuttersTotalNumber, out bool bRet)
        {
            try
            {
                if (nTokenMono >= 0 && nTokenMono < mAlratoConfigs.mListComponentMonos.Count)
                {
                    AlratoDevice device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    Mono mono = (Mono)device;
                    if (mono.mConfig.Shutters != null)
                    {
                        nDevMonoShuttersTotalNumber = mono.mConfig.Shutters.Count;
                        bRet = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = String.Format("An error occurred during GetMonoDeviceShuttersTotalNumber({0}){1}Error: {2}",
                    nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(msg);
            }
            bRet = false;
            nDevMonoShuttersTotalNumber = 0;
        }

        /// <summary>
        /// Changes nothing and takes no mutex. bRet is true only when the given number equals the
        /// present shutter count; the list grows through SetMonoDeviceShutterInstalled.
        /// </summary>
        public void SetMonoDeviceShuttersTotalNumber(int nTokenMono, int nDevMonoShuttersTotalNumber, out bool bRet)
        {
            bRet = false;
            try
            {
                if (nTokenMono >= 0 && nTokenMono < mAlratoConfigs.mListComponentMonos.Count)
                {
                    AlratoDevice device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    Mono mono = (Mono)device;
                    // A null Shutters list throws NullReferenceException here, which is caught,
                    // leaving bRet false.
                    if (mono.mConfig.Shutters.Count == nDevMonoShuttersTotalNumber)
                    {
                        bRet = true;
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = String.Format("An error occurred during SetMonoDeviceShuttersTotalNumber({0}){1}Error: {2}",
                    nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(msg);
            }
        }

        /// <summary>
        /// Reads one shutter's installed flag. An index beyond the existing list gives false with
        /// bRet false, and no shutter is created.
        /// </summary>
        public void GetMonoDeviceShutterInstalled(int nTokenMono, int nTokenShutter, out bool bInstalled, out bool bRet)
        {
            try
            {
                if (nTokenMono >= 0 && nTokenMono < mAlratoConfigs.mListComponentMonos.Count)
                {
                    AlratoDevice device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    Mono mono = (Mono)device;
                    if (nTokenShutter >= 0 && nTokenShutter < mono.mConfig.Shutters.Count)
                    {
                        Shutter shutter = mono.mConfig.Shutters[nTokenShutter];
                        bInstalled = shutter.mbShutterInst;
                        bRet = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                string totalRef = String.Format("Mono{0}-Shutter{1}", nTokenMono, nTokenShutter);
                string msg = String.Format("An error occurred during GetMonoDeviceShutterInstalled({0}){1}Error: {2}",
                    totalRef, Environment.NewLine, ex.Message);
                Trace.WriteLine(msg);
            }
            bInstalled = false;
            bRet = false;
        }

        /// <summary>
        /// Sets one shutter's installed flag, padding the shutter list with default Shutter objects
        /// up to nTokenShutter if needed. Both padding and a changed flag raise the save-required
        /// flag.
        /// </summary>
        public void SetMonoDeviceShutterInstalled(int nTokenMono, int nTokenShutter, bool bInstalled, out bool bRet)
        {
            bRet = false;
            bool bNeedUpdate = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if (nTokenMono >= 0 && nTokenMono < mAlratoConfigs.mListComponentMonos.Count)
                {
                    AlratoDevice device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    Mono mono = (Mono)device;
                    // Only shutter indices 0 through 3 are accepted, a tighter limit than the 0..9
                    // used for slits and gratings.
                    if ( nTokenShutter >= 0 && nTokenShutter < 4 )
                    {
                        // For example, nTokenShutter = 3 with one shutter present appends three
                        // Shutter objects, giving Count 4.
                        if (nTokenShutter >= mono.mConfig.Shutters.Count)
                        {
                            bNeedUpdate = true;
                            while (nTokenShutter >= mono.mConfig.Shutters.Count)
                            {
                                Shutter tempShutter = new Shutter();
                                mono.mConfig.Shutters.Add(tempShutter);
                            };
                        }
                        // After padding, the index is valid, so the shutter can be read directly.
                        Shutter shutter = mono.mConfig.Shutters[nTokenShutter];
                        if (shutter.mbShutterInst != bInstalled)
                        {
                            bNeedUpdate = true;
                            shutter.mbShutterInst = bInstalled;
                        }
                        if (bNeedUpdate)
                        {
                            mAlratoConfigs.SetConfigSaveRequired(true);
                        }
                        bRet = true;
                    }
                }
            }
            catch (Exception ex)
            {
                string totalRef = String.Format("Mono{0}-Shutter{1}", nTokenMono, nTokenShutter);
                string msg = String.Format("An error occurred during SetMonoDeviceShutterInstalled({0}){1}Error: {2}",
                    totalRef, Environment.NewLine, ex.Message);
                Trace.WriteLine(msg);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns the axial exit-port detector id. A null stored id comes back as "" with bRet
        /// true, so "" with true means the mono exists but has no id stored.
        /// </summary>
        public void GetMonoDeviceExitPortDetectorUniqueIdAxial(int nTokenMono, out string sUniqueId, out bool bRet)
        {
            try
            {
                if (nTokenMono >= 0 && nTokenMono < mAlratoConfigs.mListComponentMonos.Count)
                {
                    AlratoDevice device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    Mono mono = (Mono)device;
                    // A null mExitPorts throws NullReferenceException inside the try, which leads
                    // to "" and bRet false.
                    if (mono.mConfig.mExitPorts.msMonoExitPortDetectorUniqueIdAxial != null)
                    {
                        sUniqueId = String.Copy(mono.mConfig.mExitPorts.msMonoExitPortDetectorUniqueIdAxial);
                    }
                    else
                    {
                        sUniqueId = String.Copy("");
                    }
                    bRet = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                string msg = String.Format("An error occurred during GetMonoDeviceExitPortDetectorUniqueIdAxial({0}){1}Error: {2}",
                    nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(msg);
            }
            // This path is reached only for a bad index or a caught exception; the null-id case
            // returns earlier with bRet true.
            sUniqueId = String.Copy("");
            bRet = false;
        }

        /// <summary>
        /// Stores the axial exit-port detector id. A null stored id is always overwritten, and a
        /// non-null one only when the new value differs.
        /// </summary>
        public void SetMonoDeviceExitPortDetectorUniqueIdAxial(int nTokenMono, object oUniqueId, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                string sNewValue = (string)oUniqueId;
                if (nTokenMono >= 0 && nTokenMono < mAlratoConfigs.mListComponentMonos.Count)
                {
                    AlratoDevice device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    Mono mono = (Mono)device;
                    // The null test comes first so that CompareTo is never called on a null stored
                    // id.
                    if (mono.mConfig.mExitPorts.msMonoExitPortDetectorUniqueIdAxial == null ||
                        mono.mConfig.mExitPorts.msMonoExitPortDetectorUniqueIdAxial.CompareTo(sNewValue) != 0 )
                    {
                        // If the argument is null, String.Copy throws ArgumentNullException before
                        // the assignment. The stored id then stays unchanged and bRet false.
                        mono.mConfig.mExitPorts.msMonoExitPortDetectorUniqueIdAxial = String.Copy(sNewValue);
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                string msg = String.Format("An error occurred during SetMonoDeviceExitPortDetectorUniqueIdAxial({0}){1}Error: {2}",
                    nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(msg);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Lateral counterpart of the axial getter, with the same rule that a null stored id gives
        /// "" with bRet true.
        /// </summary>
        public void GetMonoDeviceExitPortDetectorUniqueIdLateral(int nTokenMono, out string sUniqueId, out bool bRet)
        {
            try
            {
                if (nTokenMono >= 0 && nTokenMono < mAlratoConfigs.mListComponentMonos.Count)
                {
                    AlratoDevice device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    Mono mono = (Mono)device;
                    if (mono.mConfig.mExitPorts.msMonoExitPortDetectorUniqueIdLateral != null)
                    {
                        sUniqueId = String.Copy(mono.mConfig.mExitPorts.msMonoExitPortDetectorUniqueIdLateral);
                    }
                    else
                    {
                        sUniqueId = String.Copy("");
                    }
                    bRet = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                string msg = String.Format("An error occurred during GetMonoDeviceExitPortDetectorUniqueIdLateral({0}){1}Error: {2}",
                    nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(msg);
            }
            sUniqueId = String.Copy("");
            bRet = false;
        }

        /// <summary>
        /// Lateral counterpart of the axial setter. It overwrites when the stored id is null or
        /// differs, and a null argument leaves the value unchanged with bRet false.
        /// </summary>
        public void SetMonoDeviceExitPortDetectorUniqueIdLateral(int nTokenMono, object oUniqueId, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                string sNewValue = (string)oUniqueId;
                if (nTokenMono >= 0 && nTokenMono < mAlratoConfigs.mListComponentMonos.Count)
                {
                    AlratoDevice device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    Mono mono = (Mono)device;
                    if (mono.mConfig.mExitPorts.msMonoExitPortDetectorUniqueIdLateral == null ||
                        mono.mConfig.mExitPorts.msMonoExitPortDetectorUniqueIdLateral.CompareTo(sNewValue) != 0 )
                    {
                        mono.mConfig.mExitPorts.msMonoExitPortDetectorUniqueIdLateral = String.Copy(sNewValue);
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                string msg = String.Format("An error occurred during SetMonoDeviceExitPortDetectorUniqueIdLateral({0}){1}Error: {2}",
                    nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(msg);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Axial-intermediate counterpart of the exit-port id getters, following the same
        /// null-to-empty rule.
        /// </summary>
        public void GetMonoDeviceExitPortDetectorUniqueIdAxialIntermediate(int nTokenMono, out string sUniqueId, out bool bRet)
        {
            try
            {
                if (nTokenMono >= 0 && nTokenMono < mAlratoConfigs.mListComponentMonos.Count)
                {
                    AlratoDevice device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    Mono mono = (Mono)device;
                    if (mono.mConfig.mExitPorts.msMonoExitPortDetectorUniqueIdAxialIntermediate != null)
                    {
                        sUniqueId = String.Copy(mono.mConfig.mExitPorts.msMonoExitPortDetectorUniqueIdAxialIntermediate);
                    }
                    else
                    {
                        sUniqueId = String.Copy("");
                    }
                    bRet = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                string msg = String.Format("An error occurred during GetMonoDeviceExitPortDetectorUniqueIdAxialIntermediate({0}){1}Error: {2}",
                    nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(msg);
            }
            sUniqueId = String.Copy("");
            bRet = false;
        }

        /// <summary>
        /// Axial-intermediate counterpart of the exit-port id setters. The save-required flag is
        /// raised only after the new string has been stored.
        /// </summary>
        public void SetMonoDeviceExitPortDetectorUniqueIdAxialIntermediate(int nTokenMono, object oUniqueId, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                string sNewValue = (string)oUniqueId;
                if (nTokenMono >= 0 && nTokenMono < mAlratoConfigs.mListComponentMonos.Count)
                {
                    AlratoDevice device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    Mono mono = (Mono)device;
                    if (mono.mConfig.mExitPorts.msMonoExitPortDetectorUniqueIdAxialIntermediate == null ||
                        mono.mConfig.mExitPorts.msMonoExitPortDetectorUniqueIdAxialIntermediate.CompareTo(sNewValue) != 0 )
                    {
                        mono.mConfig.mExitPorts.msMonoExitPortDetectorUniqueIdAxialIntermediate = String.Copy(sNewValue);
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                string msg = String.Format("An error occurred during SetMonoDeviceExitPortDetectorUniqueIdAxialIntermediate({0}){1}Error: {2}",
                    nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(msg);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Lateral-intermediate counterpart of the exit-port id getters.
        /// </summary>
        public void GetMonoDeviceExitPortDetectorUniqueIdLateralIntermediate(int nTokenMono, out string sUniqueId, out bool bRet)
        {
            try
            {
                if (nTokenMono >= 0 && nTokenMono < mAlratoConfigs.mListComponentMonos.Count)
                {
                    AlratoDevice device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    Mono mono = (Mono)device;
                    if (mono.mConfig.mExitPorts.msMonoExitPortDetectorUniqueIdLateralIntermediate != null)
                    {
                        sUniqueId = String.Copy(mono.mConfig.mExitPorts.msMonoExitPortDetectorUniqueIdLateralIntermediate);
                    }
                    else
                    {
                        sUniqueId = String.Copy("");
                    }
                    bRet = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                string msg = String.Format("An error occurred during GetMonoDeviceExitPortDetectorUniqueIdLateralIntermediate({0}){1}Error: {2}",
                    nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(msg);
            }
            sUniqueId = String.Copy("");
            bRet = false;
        }

        /// <summary>
        /// Lateral-intermediate counterpart of the exit-port id setters, with the same null and
        /// compare rules.
        /// </summary>
        public void SetMonoDeviceExitPortDetectorUniqueIdLateralIntermediate(int nTokenMono, object oUniqueId, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                string sNewValue = (string)oUniqueId;
                if (nTokenMono >= 0 && nTokenMono < mAlratoConfigs.mListComponentMonos.Count)
                {
                    AlratoDevice device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    Mono mono = (Mono)device;
                    if (mono.mConfig.mExitPorts.msMonoExitPortDetectorUniqueIdLateralIntermediate == null ||
                        mono.mConfig.mExitPorts.msMonoExitPortDetectorUniqueIdLateralIntermediate.CompareTo(sNewValue) != 0 )
                    {
                        mono.mConfig.mExitPorts.msMonoExitPortDetectorUniqueIdLateralIntermediate = String.Copy(sNewValue);
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                string msg = String.Format("An error occurred during SetMonoDeviceExitPortDetectorUniqueIdLateralIntermediate({0}){1}Error: {2}",
                    nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(msg);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns the double-mono child id. Unlike the exit-port getters, a null or empty stored
        /// id counts as absent: the method returns "" with bRet false. bRet true therefore
        /// guarantees a non-empty id.
        /// </summary>
        public void GetMonoDeviceDoubleMonoUniqueIdChild(int nTokenMono, out string sUniqueId, out bool bRet)
        {
            try
            {
                if (nTokenMono >= 0 && nTokenMono < mAlratoConfigs.mListComponentMonos.Count)
                {
                    AlratoDevice device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    Mono mono = (Mono)device;
                    // The null test must come before CompareTo, otherwise a null id would throw
                    // instead of reporting absence.
                    if (mono.mConfig.mDoubleMono.msUniqueIdChild != null && mono.mConfig.mDoubleMono.msUniqueIdChild.CompareTo("")!=0 )
                    {
                        sUniqueId = String.Copy(mono.mConfig.mDoubleMono.msUniqueIdChild);
                        bRet = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = String.Format("An error occurred during GetMonoDeviceDoubleMonoUniqueIdChild({0}){1}Error: {2}",
                    nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(msg);
            }
            // Reached for a bad index, a missing or empty child id, or a caught exception such as
            // a null mDoubleMono.
            sUniqueId = String.Copy("");
            bRet = false;
        }

        #endregion
    }
}
