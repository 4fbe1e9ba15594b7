using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Cryptography;

using NationalInstruments.DAQmx;


namespace EvraNix
{
    /// <summary>
    /// Injector parameters container class
    /// </summary>
    [Serializable]
    public class InjectorParams
    {
        /// <summary>
        /// Hardware setup written as the InjectorConfig element; its volume and tray sub-configs
        /// begin null and are read by the vial, tray and liquid methods below.
        /// </summary>
        [XmlElement("InjectorConfig")]
        public InjectorConfig mInjectorConfig;

        /// <summary>
        /// Flush, wash, air-gap and speed settings; the volume estimates read its flush and air-gap
        /// values for every vial.
        /// </summary>
        [XmlElement("InjectorMethods")]
        public InjectorMethods mInjectorMethods;

        /// <summary>
        /// Ordered blank groups, each owning its SampleGroups. List order is the run order that
        /// every walk below follows. With no XmlElement attribute, the list is serialized under the
        /// field's own name.
        /// </summary>
        public List<BlankGroup> BlankGroups;

        /// <summary>
        /// Experiment count cached by CalculateTotalExperiments and read by
        /// GetRemainingExperimentsFromCurrentExp; it is not saved to XML, so it is zero after
        /// loading until recalculated.
        /// </summary>
        [XmlIgnore]
        public int mnTotalSamplesAndBlanksInExp;

        /// <summary>
        /// Set by CheckVialSamplesAndVolumes when any sample vial's estimated use exceeds the vial
        /// volume, or when the configs are missing.
        /// </summary>
        [XmlIgnore]
        public bool mbVialVolumeExceeded;

        /// <summary>
        /// Set by CheckVialSamplesAndVolumes when the vials needed exceed two trays' worth, or when
        /// the configs are missing.
        /// </summary>
        [XmlIgnore]
        public bool mbMaxSamplesPerVialsExceeded;

        /// <summary>
        /// Class constructor
        /// </summary>
        public InjectorParams()
        {
            // The config and methods objects exist from the start, but the volume and tray configs
            // inside mInjectorConfig stay null until assigned; both check flags start clear.
            mnTotalSamplesAndBlanksInExp = 0;
            mInjectorConfig = new InjectorConfig();
            mInjectorMethods = new InjectorMethods();
            BlankGroups = new List<BlankGroup>();
            mbVialVolumeExceeded = false;
            mbMaxSamplesPerVialsExceeded = false; 
        }


        /// <summary>
        /// Method to clear blank groups list
        /// </summary>
        public void ClearBlankGroups()
        { BlankGroups.Clear(); }

        /// <summary>
        /// Method to add a blank group at end of blank group list and
        /// return index of new group
        /// </summary>
        /// <param name="dgv">data grid</param>
        public int AddBlankGroup(System.Windows.Forms.DataGridView dgv)
        {
            // The new group always goes at the end, so the returned index is the old Count; with
            // two groups it returns 2 and labels the group 3 through uBlankNum. The list entry is
            // added before the grid rows, so if the grid call fails the group stays in the list
            // and its index is still returned.
            int nReturnIndex = 0;

            //Create new BlankGroup
            BlankGroup newBlankGroup = new BlankGroup();

            //Add new BlankGroup at END of list
            BlankGroups.Add(newBlankGroup);

            //Get return index
            nReturnIndex = BlankGroups.IndexOf(newBlankGroup);

            // Blank numbers shown in the grid are one-based while list indices are zero-based.
            uint uBlankNum = (uint)(nReturnIndex + 1);

            //add blank group to list
            try
            {
                newBlankGroup.AddBlankGroup(dgv, nReturnIndex, uBlankNum);
            }
            catch (Exception e)
            {
                string sTemp = e.Message;
            }

            return nReturnIndex;
        }

        /// <summary>
        /// Method to add a sample group at end of the sample group list
        /// of the given blank group
        /// </summary>
        /// <param name="dgv">data grid</param>
        /// <param name="nBlankIndex">blank index</param>
        /// <param name="nSampleIndex">sample index</param>
        /// <param name="unSampleId">sample id</param>
        /// <param name="dRepeatsPerSample">sample repeat count</param>
        public void AddSampleGroup(DataGridView dgv, int nBlankIndex, 
            int nSampleIndex, uint unSampleId, decimal dRepeatsPerSample)
        {
            // An out-of-range blank index returns without adding anything. A negative index passes
            // this test but throws at the indexer, and the catch below absorbs that, so nothing is
            // added in that case either.
            if (BlankGroups.Count <= 0 || nBlankIndex >= BlankGroups.Count)
                return;

            try
            {
                //Get the blank group
                BlankGroup currentBlankGroup = BlankGroups[nBlankIndex];

                //Add current sample group
                currentBlankGroup.AddSampleGroup(dgv, nSampleIndex, unSampleId, dRepeatsPerSample);
            }
            catch (Exception e)
            {
                string sTemp = e.Message;
            }
        }

        /// <summary>
        /// Method to insert a blank group into sample run data grid
        /// </summary>
        /// <param name="dgv">data grid</param>
        /// <param name="nInsertionRow">row to insert info</param>
        /// <param name="nGroupIndexBlank">blank index to insert before row</param>
        /// <returns>TRUE for success, FALSE for error</returns>
        public bool InsertBlankGroup(DataGridView dgv, int nInsertionRow,
            int nGroupIndexBlank)
        {
            // A negative row or group index is rejected before the list is touched.
            if (nInsertionRow < 0 || nGroupIndexBlank < 0)
            {
                return false;
            }

            try
            { 
                // An index equal to Count is allowed and appends, as List.Insert does; anything
                // larger fails. With three groups, index 3 appends and index 4 returns false.
                if (nGroupIndexBlank > BlankGroups.Count)
                {
                    return false;
                }

                BlankGroup newBlankGroup = new BlankGroup();
                // The list changes before the grid; if the grid call throws, the new group stays
                // in the list although false is returned. Groups after the insertion point shift
                // up one index, and ReorganizeBlankSampleValues walks the list to pass them their
                // new numbers.
                BlankGroups.Insert(nGroupIndexBlank, newBlankGroup);

                // The new group gets the one-based number nGroupIndexBlank + 1, so inserting at
                // index 0 labels it 1.
                newBlankGroup.InsertBlankGroup(dgv, nInsertionRow, nGroupIndexBlank,
                    (uint)(nGroupIndexBlank + 1));
            }
            catch (Exception e)
            {
                string sTemp = e.Message;
                return false;
            }

            return true;
        }

 
        /// <summary>
        /// Method to insert a sample group into sample run data grid
        /// </summary>
        /// <param name="dgv">data grid</param>
        /// <param name="nInsertionRow">row to insert info</param>
        /// <param name="nGroupIndexBlank">blank group index to insert after row</param> 
        /// <param name="nGroupIndexSample">sample index to insert after row</param>
        /// <param name="dRepeatsPerSample">sample repeat count</param>
        /// <returns>TRUE for success, FALSE for error</returns>
        public bool InsertSampleGroup(DataGridView dgv, int nInsertionRow,
            int nGroupIndexBlank, int nGroupIndexSample, decimal dRepeatsPerSample)
        {
            // Unlike InsertBlankGroup, the blank index must name an existing group (strictly less
            // than Count) because the sample goes inside it. The sample index and repeat count are
            // handed to that group with no check beyond the index being non-negative.
            if (nInsertionRow < 0 || nGroupIndexBlank < 0 || nGroupIndexSample < 0)
            {
                return false;
            }

            try
            {
                //Check for valid blank count
                if (nGroupIndexBlank >= BlankGroups.Count)
                {
                    return false;
                }

                //Get the blank
                BlankGroup oCurrentBlankGroup = BlankGroups[nGroupIndexBlank];

                //Add the sample to the blank
                oCurrentBlankGroup.InsertSampleGroup(dgv, nInsertionRow,
                    nGroupIndexSample, dRepeatsPerSample);
             }
            catch (Exception e)
            {
                string sTemp = e.Message;
                return false;
            }

            return true;
        }



        /// <summary>
        /// Method to reorganize blank and sample values in sample grid after row
        /// insertion or deletion
        /// </summary>
        /// <param name="dgv">sample run data grid</param>
        public void ReorganizeBlankSampleValues(System.Windows.Forms.DataGridView dgv)
        {
            // Three counters label each row: nBlank is the zero-based list position, nBlankNum the
            // one-based number (always nBlank + 1), and nSampleNum a one-based count that runs on
            // across blank groups instead of restarting.
            int nBlank = 0;
            int nBlankNum = 1;
            int nSampleNum = 1;

            if (BlankGroups.Count <= 0)
            {
                return;
            }

            int nSampleIndex;
            foreach (BlankGroup blankGroup in BlankGroups)
            {
                blankGroup.SetBlankValues(dgv, nBlank, nBlankNum);

                // The sample index restarts at zero in each blank group while nSampleNum keeps
                // climbing. With groups holding two samples and one sample, the samples get
                // (index, number) pairs (0,1), (1,2), then (0,3).
                nSampleIndex = 0;
                foreach (SampleGroup sampleGroup in blankGroup.SampleGroups)
                {
                    sampleGroup.SetSampleValues(dgv, nBlank, nSampleIndex, nSampleNum);
                    nSampleIndex++;
                    nSampleNum++;
                }
                nBlank++;
                nBlankNum++;
            }
        }

        /// <summary>
        /// Method to check vial samples and volumes to verify that vial
        /// volumes are not exceeded when completing a blank or sample run
        /// </summary>
        /// <returns>TRUE if vial volumes and max samples per vial not exceeded, FALSE otherwise</returns>
        public bool CheckVialSamplesAndVolumes()
        {
            // Returns true only when both flags end false. A missing volume or tray config sets
            // both flags and fails at once, so callers reading the flags see a failure rather than
            // stale values.
            bool bReturnValue = false;

            if (mInjectorConfig == null || mInjectorConfig.mInjectorVolumeConfig == null ||
                mInjectorConfig.mInjectorSampleTrayConfig == null)
            {
                mbVialVolumeExceeded = true;
                mbMaxSamplesPerVialsExceeded = true;

                return bReturnValue;
            }

            // Flags are reset here so that each call reflects only the current groups.
            mbVialVolumeExceeded = false;
            mbMaxSamplesPerVialsExceeded = false;

            InjectorVolumeConfig oVolConfig = mInjectorConfig.mInjectorVolumeConfig;
            InjectorSampleTrayConfig oTrayConfig = mInjectorConfig.mInjectorSampleTrayConfig;
            uint unVialVolumeReqd = 0;
            uint unTotalVialsReqd = 0;

            // Blanks count toward vials only. Volume is checked only for sample vials: one vial
            // per sample group, whatever its repeat count.
            foreach (BlankGroup blankGroup in BlankGroups)
            {
                if (!blankGroup.mbUseBlankFile)
                {
                    //increment total vials required
                    unTotalVialsReqd++;
                }

                foreach (SampleGroup sampleGroup in blankGroup.SampleGroups)
                {
                    //increment total vials required for each sample
                    unTotalVialsReqd++;

                    //calc volume required per sample vial
                    unVialVolumeReqd = oTrayConfig.VialVolume_uL;

                    // The limit is the whole vial in microlitres, taken from the tray config. Use
                    // adds the first flush (or the auto-center volume), one flow-cell fill per
                    // injection including repeats, one repeat flush per repeat, and the end flush.
                    uint unVolUsed = 0;

                    if (mInjectorMethods.mbUseAutoCenterFlowCell)
                    {
                        // With auto-centering, the first-flush term is half of what the vial holds
                        // after the injections and repeat flushes. With a 10000 uL vial, an 80 uL
                        // flow cell, a 1000 uL repeat flush and 2 repeats: (10000 - 3*80 - 2*1000)
                        // / 2 = 3880.
                        uint dv = unVialVolumeReqd;
                        dv -= (sampleGroup.munSampleRepeatCount + 1) * oVolConfig.munVolFlowCell;
                        dv -= mInjectorMethods.muFlushBufferRepeat * sampleGroup.munSampleRepeatCount;                          
                        dv /= 2;
                        unVolUsed += dv;
                    }
                    else
                    {
                        unVolUsed += mInjectorMethods.muFlushBufferFirst;
                    }

                    // Each sample is injected repeat count + 1 times and fills the flow cell each
                    // time; with 2 repeats and 80 uL that is 240 uL.
                    unVolUsed += oVolConfig.munVolFlowCell * (sampleGroup.munSampleRepeatCount + 1);

                    if (mInjectorMethods.muFlushBufferRepeat > 0)
                    {
                        unVolUsed += mInjectorMethods.muFlushBufferRepeat * sampleGroup.munSampleRepeatCount;
                    }

                    // Finishing the 2-repeat example without auto-centering: 2000 first + 240 +
                    // 2000 repeat flush + 2000 end = 6240 uL, under a 10000 uL vial, so the flag
                    // stays clear. With auto-centering the total is 3880 + 240 + 2000 + 2000 =
                    // 8120.
                    unVolUsed += mInjectorMethods.muFlushBufferEnd;

                    if (unVolUsed > unVialVolumeReqd)
                    {
                        mbVialVolumeExceeded = true;
                    }
                }
            }

            // The vial limit is twice the tray vial count, the same two trays the tray-string
            // methods place vials on; with the default 12-vial tray, a 25th vial sets the flag.
            if (unTotalVialsReqd > (oTrayConfig.munTrayVialCount * 2))
            {
               mbMaxSamplesPerVialsExceeded = true;
            }

            if (mbVialVolumeExceeded == true || mbMaxSamplesPerVialsExceeded == true)
            {
                bReturnValue = false;
            }
            else
            {
                bReturnValue = true;
            }

            return bReturnValue;
        }

        /// <summary>
        /// Method to calc total experiments in current experiment set
        /// </summary>
        public void CalculateTotalExperiments()
        {
            // Counts one experiment for each blank group that measures its own blank (not using a
            // blank file), and for each sample one run plus one per repeat. A blank group without
            // a blank file holding samples with 0 and 2 repeats gives 1 + 1 + 3 = 5.
            // GetBlankSampleIndicesFromCurrentExp and GetTrayVialStringFromIndices(int) number
            // experiments in the same order.
            int nTotalSamplesAndBlanksInExp = 0;

            foreach (BlankGroup blankGroup in BlankGroups)
            {
                if (!blankGroup.mbUseBlankFile)
                {
                    nTotalSamplesAndBlanksInExp++;
                }

                foreach (SampleGroup sampleGroup in blankGroup.SampleGroups)
                {
                    nTotalSamplesAndBlanksInExp++;

                    if (sampleGroup.munSampleRepeatCount > 0)
                    {
                        nTotalSamplesAndBlanksInExp += ((int)sampleGroup.munSampleRepeatCount);
                    }
                }
            }

            mnTotalSamplesAndBlanksInExp = nTotalSamplesAndBlanksInExp;
        }

        /// <summary>
        /// Method to get remaining experiments to perform from current experiment index
        /// </summary>
        /// <param name="nCurrentExp">current experiment index</param>
        /// <param name="nRemainingExp">remaining experiment count</param>
        public void GetRemainingExperimentsFromCurrentExp(int nCurrentExp, out int nRemainingExp)
        {
            // Valid only after CalculateTotalExperiments; a total of 5 and current 2 gives 3. No
            // bounds are applied, so a current index past the total gives a negative count.
            nRemainingExp = mnTotalSamplesAndBlanksInExp - nCurrentExp;  
        }

        /// <summary>
        /// Method to get blank and sample indices from current experiment index
        /// </summary>
        /// <param name="nCurrentExp">current expriment index</param>
        /// <param name="nBlank">blank index</param>
        /// <param name="nSample">sample index</param>
        /// <param name="nRepeat">repeat index</param>
        /// <param name="bExpIsBlank">TRUE if experiment is blank file</param>
        /// <returns>TRUE if exp indices are valid, FALSE otherwise</returns>
        public bool GetBlankSampleIndicesFromCurrentExp(int nCurrentExp,
            out int nBlank, out int nSample, out int nRepeat, out bool bExpIsBlank)
        {
            // Walks the run order with nTempExp as the experiment number where the next blank or
            // sample starts, and stops at the entry covering nCurrentExp. Outputs default to blank
            // 0 with sample and repeat -1, which is also what a blank hit leaves in nSample and
            // nRepeat.
            int nTempExp = 0;
            bool bReturnValue = false;

            nBlank = 0;
            nSample = -1;
            nRepeat = -1;
            bExpIsBlank = false;

            if (BlankGroups == null || BlankGroups.Count == 0)
            {
                return bReturnValue;
            }

            foreach (BlankGroup blankGroup in BlankGroups)
            {
                // A blank group that uses a blank file takes no experiment number of its own, so
                // only its samples are numbered.
                if (!blankGroup.mbUseBlankFile)
                {                    
                    //Look for blank file
                    if (nCurrentExp == nTempExp)
                    {
                        // The returned blank index is the group's own mnBlankIndex, not its list
                        // position. The break below leaves the outer loop, so the method reaches
                        // the final return with true.
                        nBlank = blankGroup.mnBlankIndex;
                        bExpIsBlank = true;
                        bReturnValue = true;
                        break;   //out of foreach loop         
                    }
                    nTempExp++;
                }

                foreach (SampleGroup sampleGroup in blankGroup.SampleGroups)
                {
                    // A sample with r repeats spans experiments nTempExp through nTempExp + r. In
                    // the 5-experiment example the blank is 0, sample 0 is 1, and sample 1 covers
                    // 2 to 4. Experiment 4 gives sample 1, repeat 2, and experiment 5 matches
                    // nothing and returns false.
                    int nRepeatsPerSample = (int)sampleGroup.munSampleRepeatCount;

                    //Look for sample file in range using repeats
                    if (nTempExp + nRepeatsPerSample >= nCurrentExp)
                    {
                        nBlank = blankGroup.mnBlankIndex;
                        nSample = sampleGroup.mnSampleIndex;
                        // The repeat is zero-based within the sample, so a sample's first run is
                        // repeat 0.
                        nRepeat = (nCurrentExp - nTempExp);
                        bReturnValue = true;
                        return bReturnValue;   //sample file found
                    }

                    nTempExp += nRepeatsPerSample;  //skip repeats
                    nTempExp++;  //increment for each new sample
                }
            }                    
            return bReturnValue;   // if false, no file found
        }

        /// <summary>
        /// Method to get the resume experiment index from a result file's indices. The groups
        /// count experiments as ManualParams counts its own, so its walk is used on these groups.
        /// </summary>
        public int GetResumeExpIndexFromIndices(int nBlank, int nSampleCycle, int nRepeat)
        {
            ManualParams manParams = new ManualParams();
            manParams.BlankGroups = BlankGroups;
            return manParams.GetResumeExpIndexFromIndices(nBlank, nSampleCycle, nRepeat);
        }

        /// <summary>
        /// Method to get expected file prefix from given experiment indices
        /// </summary>
        /// <param name="nBlank">blank index</param>
        /// <param name="nSampleCycle">sample index</param>
        /// <param name="nRepeat">repeat index</param>
        /// <returns>prefix string if found, EMPTY STRING otherwise</returns>
        public string GetExpFilePrefixFromIndices(int nBlank,
            int nSampleCycle, int nRepeat)
        {
            // Builds the prefix piece by piece and returns what has been built once an index runs
            // past the list. An out-of-range blank gives "B4----" for nBlank 3. An out-of-range
            // sample appends "S{n+1}----" after the blank label.
            string sReturnValue = "";
            StringBuilder sbFilePrefix = new StringBuilder();

            try
            {
                if (nBlank >= BlankGroups.Count)
                {
                    sbFilePrefix.AppendFormat("B{0}", ((nBlank) + 1));
                    sbFilePrefix.Append("----");
                    sReturnValue = sbFilePrefix.ToString();
                    return sReturnValue;
                }

                //Get blank group
                BlankGroup blankGroup = BlankGroups[nBlank];
                // Within range, the blank part is the group's msSampleNum text rather than a
                // computed B number.
                sbFilePrefix.AppendFormat("{0}", blankGroup.msSampleNum);

                // A negative sample cycle asks for the blank's own prefix only.
                if (nSampleCycle < 0)
                {
                    sReturnValue = sbFilePrefix.ToString();
                    return sReturnValue;
                }
                
                if (nSampleCycle >= blankGroup.SampleGroups.Count)
                {
                    sbFilePrefix.AppendFormat("S{0}", (nSampleCycle + 1));
                    sbFilePrefix.Append("----");
                    sReturnValue = sbFilePrefix.ToString();
                    return sReturnValue;
                }
                
                SampleGroup sampleGroup = 
                    blankGroup.SampleGroups[nSampleCycle];
                // A sample adds its number and ID text directly after the blank label, with no
                // separator.
                sbFilePrefix.AppendFormat("{0}{1}", sampleGroup.msSampleNum, sampleGroup.msSampleID);
                
                // The suffix uses the repeat exactly as given, so the first run of a repeated
                // sample ends in R0. Samples with no repeats, and an nRepeat of -1 as returned for
                // blanks, get no suffix.
                if (sampleGroup.munSampleRepeatCount > 0 && nRepeat > -1)
                {
                    sbFilePrefix.AppendFormat("R{0}", nRepeat);
                }
            }
            catch (Exception e)
            {
                string sTemp = e.Message;
                // A negative index throws at the list indexer and lands here, so the result is the
                // text built so far followed by ERROR; nBlank -1 gives just ERROR.
                sbFilePrefix.Append("ERROR");
            }

            sReturnValue = sbFilePrefix.ToString();
            return sReturnValue;
        }

        /// <summary>
        /// Method to get tray and vial string for figuring out where to resume.
        /// </summary>
        /// <param name="rfi">resume file info</param>
        /// <returns>tray and vial string if found, NULL otherwise</returns>
        public string GetTrayVialStringFromIndices(ResumeFileInfoManual rfi)
        {
            // Finds the one-based vial position of the file described by rfi and turns it into a
            // tray, column and row letter; returns null when nothing matches.
            string trayVialString = null;
            string subString = rfi.SampleSubString;
            int rPos = 0;
            UInt32 ui32VialNum = 0;

            // For sample files the repeat suffix is cut at the last R, so every repeat of a sample
            // maps to the same vial; an R at position 0 is left in place.
            if (rfi.IsFileBlank == false)
            {
                rPos = subString.LastIndexOf('R');
                if (rPos > 0)
                {
                    subString = subString.Substring(0, rPos);
                }
            }

            Boolean bFileFound = false;
            foreach (BlankGroup bGroup in BlankGroups)
            {
                // BlankCycle is one-based, so it is compared with mnBlankIndex + 1. Each group
                // before the match adds its whole vial count: one for a measured blank plus one
                // per sample.
                if (rfi.BlankCycle != ((UInt32)(bGroup.mnBlankIndex + 1)))
                {
                    if (!bGroup.mbUseBlankFile)
                    {
                        ui32VialNum++;
                    }
                    ui32VialNum += (UInt16)bGroup.SampleGroups.Count;
                }
                else //It's in this blank group
                {
                    // In the matching group the vial counter advances before each comparison, so
                    // on a hit it already points at that file's vial.
                    if (!bGroup.mbUseBlankFile)
                    {
                        ui32VialNum++;
                        String temp = String.Format("B{0}", (bGroup.mnBlankIndex + 1));
                        if (subString.CompareTo(temp) == 0)
                        {
                            bFileFound = true;
                            break;
                        }
                    }
                    foreach (SampleGroup sGroup in bGroup.SampleGroups)
                    {
                        ui32VialNum++;
                        // Sample strings are matched as B, the one-based blank number, then the
                        // sample's number and ID text.
                        String temp = String.Format("B{0}{1}{2}", (bGroup.mnBlankIndex + 1), sGroup.msSampleNum, sGroup.msSampleID);
                        if (subString.CompareTo(temp) == 0)
                        {
                            bFileFound = true;
                            break;
                        }
                    }
                }
                // The inner breaks leave only the sample loop, so this check is what also stops
                // the outer walk.
                if (bFileFound)
                {
                    break;
                }
            }

            InjectorSampleTrayConfig tConfig = mInjectorConfig.mInjectorSampleTrayConfig;
            if (bFileFound)
            {
                UInt16 tray = 1;
                // Positions beyond the first tray move to tray 2; no third tray is considered. On
                // the default 12-vial, 3-column tray, vial 14 becomes tray 2 vial 2, column 1,
                // letter B, giving "Tray 2: 1B". Vial 7 stays on tray 1 and is reduced from 7 to 4
                // to 1 over columns 2 and 3, giving "Tray 1: 3A".
                if (ui32VialNum > tConfig.munTrayVialCount)
                {
                    ui32VialNum -= tConfig.munTrayVialCount;
                    tray = 2;
                }
                trayVialString = String.Format("Tray {0}: ", tray);
                UInt16 tCol = 1;
                while (ui32VialNum > tConfig.munTrayVialCols)
                {
                    ui32VialNum -= tConfig.munTrayVialCols;
                    tCol++;
                }
                char cVial = 'A';
                // The remainder, 1 up to the column count, becomes a letter counted from A, so 1
                // is A and 3 is C.
                cVial = (char)(((UInt16)cVial) + ((UInt16)(ui32VialNum - 1)));
                trayVialString += String.Format("{0}{1}", tCol, cVial);
            }

            return trayVialString;
        }

        /// <summary>
        /// Locates the vial holding experiment nCurrentExp, walking in the same order as
        /// GetBlankSampleIndicesFromCurrentExp but counting one vial per measured blank and per
        /// sample, whatever the repeats. It formats the result like the other overload, without a
        /// space after the colon. With a measured blank and samples of 0 and 2 repeats, experiments
        /// 2 to 4 all map to vial 3, giving "Tray 1:1C" on the default tray. Returns null for an
        /// empty list or an experiment past the end.
        /// </summary>
        public string GetTrayVialStringFromIndices(int nCurrentExp)
        {
            int nExp = 0;
            uint unVial = 0;
            bool bFileFound = false;
            string sReturnValue = null;

            if (BlankGroups == null || BlankGroups.Count == 0)
            {
                return sReturnValue;
            }

            foreach (BlankGroup blankGroup in BlankGroups)
            {
                if (!blankGroup.mbUseBlankFile)
                {                    
                    unVial++;

                    //Look for blank file
                    if (nCurrentExp == nExp)
                    {                       
                        bFileFound = true;
                        break;   //out of foreach loop         
                    }
                    nExp++;
                }

                foreach (SampleGroup sampleGroup in blankGroup.SampleGroups)
                {
                    unVial++;

                    int nRepeats = (int)sampleGroup.munSampleRepeatCount;
                    // i runs from 0 up to and including the repeat count, so a sample spans
                    // repeats + 1 experiments.
                    for (int i = 0; i <= nRepeats; i++)
                    {
                        //Look for sample file in range using repeats
                        if (nCurrentExp == nExp)
                        {                           
                            bFileFound = true;
                            break;   //out of for loop
                        }
                        nExp++;

                        if (bFileFound)
                        {
                            break; //out of for loop
                        }
                    }
                    if (bFileFound)
                    {
                        break; //out of foreach loop
                    }
                }
                if (bFileFound)
                {
                    break; //out of foreach loop
                }
            }

            InjectorSampleTrayConfig sampleTrayConfig = mInjectorConfig.mInjectorSampleTrayConfig;
            if (bFileFound)
            {
                ushort usTray = 1;                

                // Same tray and column reduction as the other overload: tray 2 past the tray
                // count, then one column per full column of vials.
                if (unVial > sampleTrayConfig.munTrayVialCount)
                {
                    unVial -= sampleTrayConfig.munTrayVialCount;                    
                    usTray = 2;
                }
                sReturnValue = string.Format("Tray {0}:", usTray);
                ushort usCol = 1;
                while (unVial > sampleTrayConfig.munTrayVialCols)
                {
                    unVial -= sampleTrayConfig.munTrayVialCols;                  
                    usCol++;
                }
                char cVial = 'A';
                cVial = (char)(((UInt16)cVial) + ((UInt16)(unVial - 1)));
                sReturnValue += string.Format("{0}{1}", usCol, cVial);
            }            

            return sReturnValue;
        }

        /// <summary>
        /// Estimates the wash and transport liquid for the whole run by summing microlitres for
        /// each measured blank and each sample, and reports it in whole millilitres plus one. It
        /// also counts vials and reports 2 plates when they exceed one tray. The volume and tray
        /// configs must be set, since both are read without a null check.
        /// </summary>
        public void GetWashTransportLiquidML(
            out uint uRequiredVialCount,
            out uint uRequiredPlateCount,
            out uint uWashTransportLiquidML)
        {
            // The plate count starts at 1 and can only rise to 2.
            uRequiredVialCount = 0;
            uRequiredPlateCount = 1;
            uWashTransportLiquidML = 0;

            uint uAutoCenterVol = 0;
            uint uTotalVolume = 0;
            bool bInitLiquidAdded = false;

            InjectorVolumeConfig oVolConfig = mInjectorConfig.mInjectorVolumeConfig;

            uint uSyringeVol = oVolConfig.munVolSyringe;

            //calc initial vol to prime syringe = 2 x syringe volume
            uTotalVolume += (uSyringeVol * 2);

            foreach (BlankGroup blankGroup in BlankGroups)
            {
                if (!blankGroup.mbUseBlankFile)
                {
                    //increment total vials required
                    uRequiredVialCount++;

                    //calc blank wash vol
                    uTotalVolume += this.mInjectorMethods.mMethodBlankWash.muVolume;

                    // The 100 uL for the initial aspirate is added at most once per run, at the
                    // first blank or sample, and only when the wash count is 1 or less.
                    if (this.mInjectorMethods.muWashCount <= 1 && !bInitLiquidAdded)
                    {
                        //add liquid at initial aspirate start
                        bInitLiquidAdded = true;
                        uTotalVolume += 100;
                    }

                    // For a blank, auto-centering takes half the vial volume left after one
                    // flow-cell fill: with 10000 uL and 80 uL that is 4960. The same amount, or
                    // the first flush, is added again after the end flush.
                    uAutoCenterVol = 0;
                    if (mInjectorMethods.mbUseAutoCenterFlowCell)
                    {
                        uAutoCenterVol = this.mInjectorConfig.mInjectorSampleTrayConfig.VialVolume_uL;
                        uAutoCenterVol -= oVolConfig.munVolFlowCell;                       
                        uAutoCenterVol /= 2;
                        uTotalVolume += uAutoCenterVol;
                    }
                    else
                    {
                        uTotalVolume += this.mInjectorMethods.muFlushBufferFirst;
                    }

                    //add rinse cycle
                    uTotalVolume += this.mInjectorConfig.mInjectorVolumeConfig.munVolFlowCell;
                    
                    //add wash injector needle
                    uTotalVolume += this.mInjectorConfig.mInjectorVolumeConfig.munVolNeedle;

                    uTotalVolume += this.mInjectorMethods.muFlushBufferEnd;

                    if (mInjectorMethods.mbUseAutoCenterFlowCell)
                    {
                        uTotalVolume += uAutoCenterVol;
                    }
                    else
                    {
                        uTotalVolume += this.mInjectorMethods.muFlushBufferFirst;
                    }

                    uTotalVolume += this.mInjectorConfig.mInjectorVolumeConfig.munVolFlowcellTubing;

                    uTotalVolume += this.mInjectorConfig.mInjectorVolumeConfig.munVolFlowCell;

                    //Add airgap <add airgap here, not in foreach loop below!> 
                    if (mInjectorMethods.mMethodBlankAirGap.mbUseMethod)
                    {
                        // Only the Before part of the air gap is counted: the gap volume is added
                        // once per measured blank when the blank air-gap action is in use.
                        if (this.mInjectorMethods.meAirGapType == AirGapType.Before ||
                            this.mInjectorMethods.meAirGapType == AirGapType.BeforeAndAfter)
                        {
                            uTotalVolume += this.mInjectorMethods.mMethodBlankAirGap.muVolume;
                        }                       
                    }                    
                    // Each vial also adds two syringe volumes. With default configs, no
                    // auto-centering and one measured blank with no samples: 5000 prime + 0 wash +
                    // 100 + 2000 + 80 + 60 + 2000 + 2000 + 700 + 80 + 100 air gap + 5000 = 17120
                    // uL, reported as 17 + 1 = 18 mL.
                    uTotalVolume += (uSyringeVol * 2);
                }

                foreach (SampleGroup sampleGroup in blankGroup.SampleGroups)
                {
                    //increment total vials required for each sample
                    uRequiredVialCount++;

                    //calc sample wash vol
                    uTotalVolume += this.mInjectorMethods.mMethodSampleWash.muVolume;

                    if (this.mInjectorMethods.muWashCount <=1 && !bInitLiquidAdded)
                    {
                        //add liquid at initial aspirate start
                        bInitLiquidAdded = true;
                        uTotalVolume += 100;                    
                    }

                    // Sample auto-centering uses the same half-of-remainder rule as
                    // CheckVialSamplesAndVolumes, including the repeat injections and repeat
                    // flushes.
                    uAutoCenterVol = 0;
                    if (mInjectorMethods.mbUseAutoCenterFlowCell)
                    {
                        uAutoCenterVol = this.mInjectorConfig.mInjectorSampleTrayConfig.VialVolume_uL;
                        uAutoCenterVol -= ((sampleGroup.munSampleRepeatCount + 1) * oVolConfig.munVolFlowCell);
                        uAutoCenterVol -= mInjectorMethods.muFlushBufferRepeat * sampleGroup.munSampleRepeatCount;
                        uAutoCenterVol /= 2;
                        uTotalVolume += uAutoCenterVol;
                    }
                    else
                    {
                        uTotalVolume += this.mInjectorMethods.muFlushBufferFirst;
                    }

                    //add sample rinse
                    uTotalVolume += this.mInjectorConfig.mInjectorVolumeConfig.munVolFlowCell;

                    //add sample injector
                    uTotalVolume += this.mInjectorConfig.mInjectorVolumeConfig.munVolNeedle;

                    // Each repeat adds a repeat flush and a flow-cell fill here, and again after
                    // the air gap below.
                    if (sampleGroup.munSampleRepeatCount > 0)
                    {
                        for (uint i = 0; i < sampleGroup.munSampleRepeatCount; i++)
                        {
                            uTotalVolume += mInjectorMethods.muFlushBufferRepeat;
                            uTotalVolume += this.mInjectorConfig.mInjectorVolumeConfig.munVolFlowCell;
                        }
                    }

                    uTotalVolume += this.mInjectorMethods.muFlushBufferEnd;

                    if (mInjectorMethods.mbUseAutoCenterFlowCell)
                    {
                        uTotalVolume += uAutoCenterVol;
                    }
                    else
                    {
                        uTotalVolume += this.mInjectorMethods.muFlushBufferFirst;
                    }

                    uTotalVolume += this.mInjectorConfig.mInjectorVolumeConfig.munVolFlowcellTubing;

                    uTotalVolume += this.mInjectorConfig.mInjectorVolumeConfig.munVolFlowCell;

                    //Add airgap 
                    if (mInjectorMethods.mMethodSampleAirGap.mbUseMethod)
                    {
                        if (this.mInjectorMethods.meAirGapType == AirGapType.Before ||
                            this.mInjectorMethods.meAirGapType == AirGapType.BeforeAndAfter)
                        {
                            uTotalVolume += this.mInjectorMethods.mMethodSampleAirGap.muVolume;
                        }                       
                    }

                    if (sampleGroup.munSampleRepeatCount > 0)
                    {
                        for (uint i = 0; i < sampleGroup.munSampleRepeatCount; i++)
                        {
                            uTotalVolume += mInjectorMethods.muFlushBufferRepeat;
                            uTotalVolume += this.mInjectorConfig.mInjectorVolumeConfig.munVolFlowCell;
                        }
                    }

                    uTotalVolume += (uSyringeVol * 2);
                }
            }

            // Integer division drops the remainder and the added 1 rounds up, so 17120 uL gives 18
            // mL; exactly 17000 uL also gives 18.
            uint uTotalvolumeML = uTotalVolume / 1000;
            uTotalvolumeML++;  //add extra to ensure enough liquid
            uWashTransportLiquidML = uTotalvolumeML;

            // More vials than one tray holds means a second plate; the vial count itself is not
            // capped.
            if (uRequiredVialCount > mInjectorConfig.mInjectorSampleTrayConfig.munTrayVialCount)
            {
                uRequiredPlateCount = 2;
            }
        }

    }//end class InjectorParams

    /***********************************/

    /// <summary>
    /// Injector config class
    /// </summary>
    [Serializable]
    public class InjectorConfig
    {
        /// <summary>
        /// Name of the communication port, empty until configured.
        /// </summary>
        [XmlElement("ComPort")]
        public string msComPort;

        [XmlElement("SaveUserPrograms")]
        public bool mbSaveUserPrograms;

        /// <summary>
        /// The volume and tray configs are null after construction and stay null unless set from
        /// XML or assigned; InjectorParams reads both for its checks and estimates.
        /// </summary>
        [XmlElement("InjectorVolumeConfig")]
        public InjectorVolumeConfig mInjectorVolumeConfig;

        [XmlElement("InjectorSampleTrayConfig")]
        public InjectorSampleTrayConfig mInjectorSampleTrayConfig;

        public InjectorConfig()
        {
            msComPort = "";
            mbSaveUserPrograms = true;
            mInjectorVolumeConfig = null;
            mInjectorSampleTrayConfig = null;
        }
    }//end class InjectorConfig

    /***********************************/

    /// <summary>
    /// Injector volume config class
    /// </summary>
    [Serializable]
    public class InjectorVolumeConfig
    {
        /// <summary>
        /// Named set of fluid-path volumes in microlitres; the name is what ToString returns.
        /// </summary>
        [XmlElement("VolumeConfigName")]
        public string msVolConfigName;

        [XmlElement("VolNeedle_uL")]
        public uint munVolNeedle;

        [XmlElement("VolBufferTubing_uL")]
        public uint munVolBufferTubing;

        [XmlElement("VolVolSyringe_uL")]
        public uint munVolSyringe;

        [XmlElement("VolWashPort2Tubing_uL")]
        public uint munVolWashPort2Tubing;

        [XmlElement("VolSampleLoop_uL")]
        public uint munVolSampleLoop;

        [XmlElement("VolFlowcellTubing_uL")]
        public uint munVolFlowcellTubing;

        [XmlElement("VolFlowCell_uL")]
        public uint munVolFlowCell;

        public override string ToString()
        {
            return this.msVolConfigName;
        }

        /// <summary>
        /// The defaults give a 2500 uL syringe, an 80 uL flow cell and a 60 uL needle, and these
        /// feed the volume estimates in InjectorParams.
        /// </summary>
        public InjectorVolumeConfig()
        {
            msVolConfigName = "Default Volume Config";
            munVolNeedle = 60;
            munVolBufferTubing = 2000;
            munVolSyringe = 2500;
            munVolWashPort2Tubing = 133;
            munVolSampleLoop = 10000;
            munVolFlowcellTubing = 700;
            munVolFlowCell = 80;
        }
 
        /// <summary>
        /// Returns the labels of the volumes that differ from oCompareConfig, comma-separated in
        /// fixed field order, or an empty string when all seven volumes match; the name is not
        /// compared. A differing needle and flow cell give "Needle Vol, Flow Cell Vol". The
        /// argument must not be null.
        /// </summary>
        public string CompareConfig(InjectorVolumeConfig oCompareConfig)
        {
           string sReturn = "";

            if (this.munVolNeedle != oCompareConfig.munVolNeedle)
            {
                // The separator is added only when something is already listed, so no leading
                // comma appears.
                sReturn += string.Format("{0}Needle Vol",
                    ((sReturn.Length == 0) ? "" : ", "));
            }

            if (this.munVolBufferTubing != oCompareConfig.munVolBufferTubing)
            {
                sReturn += string.Format("{0}Buffer Tubing Vol",
                    ((sReturn.Length == 0) ? "" : ", "));
            }

            if (this.munVolSyringe != oCompareConfig.munVolSyringe)
            {
                sReturn += string.Format("{0}Syringe Vol",
                    ((sReturn.Length == 0) ? "" : ", "));
            }

            if (this.munVolWashPort2Tubing != oCompareConfig.munVolWashPort2Tubing)
            {
                sReturn += string.Format("{0}Wash Port 2 Tubing Vol",
                    ((sReturn.Length == 0) ? "" : ", "));
            }

            if (this.munVolSampleLoop != oCompareConfig.munVolSampleLoop)
            {
                sReturn += string.Format("{0}Sample Loop Vol",
                    ((sReturn.Length == 0) ? "" : ", "));
            }

            if (this.munVolFlowcellTubing != oCompareConfig.munVolFlowcellTubing)
            {
                sReturn += string.Format("{0}Flow Cell Tubing Vol",
                    ((sReturn.Length == 0) ? "" : ", "));
            }

            if (this.munVolFlowCell != oCompareConfig.munVolFlowCell)
            {
                sReturn += string.Format("{0}Flow Cell Vol",
                    ((sReturn.Length == 0) ? "" : ", "));
            }

            return sReturn;
        }
    }//end class InjectorVolumeConfig

    /***********************************/

    /// <summary>
    /// Injector sample tray config class
    /// </summary>
    [Serializable]
    public class InjectorSampleTrayConfig
    {

        /// <summary>
        /// Tray layout and vial size. The vial volume is stored in millilitres and exposed in
        /// microlitres for the volume checks.
        /// </summary>
        [XmlElement("SampleTrayName")]
        public string msSampleTrayName;

        /// <summary>
        /// Vials per tray. The tray-string methods put positions past it on tray 2, and the vial
        /// check allows twice this many.
        /// </summary>
        [XmlElement("TrayVialCount")]
        public uint munTrayVialCount;

        /// <summary>
        /// The tray-string methods subtract this from a vial position until it fits, counting
        /// columns and leaving the row letter.
        /// </summary>
        [XmlElement("TrayVialColumns")]
        public uint munTrayVialCols;

        [XmlElement("TrayVialRows")]
        public uint munTrayVialRows;

        [XmlElement("VialVolume_mL")]
        public double mdVialVolumemL;

        [XmlElement("NeedleHeight_mm")]
        public double mdNeedleHeightmm;

        public double VialVolume_mL
        {
            get { return this.mdVialVolumemL; }
        }
        
        /// <summary>
        /// Converts to microlitres by truncating: 10.0 mL gives 10000 and 0.0125 mL gives 12.
        /// </summary>
        public uint VialVolume_uL 
        {
            get { return ((uint) (mdVialVolumemL * ((double) 1000))); } 
        }

        public override string ToString()
        {
            return this.msSampleTrayName;
        }

        public InjectorSampleTrayConfig()
        {
            msSampleTrayName = "Default Sample Tray Config";
            munTrayVialCount = 12;
            munTrayVialCols = 3;
            munTrayVialRows = 4;
            mdVialVolumemL = 10.0;
            mdNeedleHeightmm = 2.0;
        }

        /// <summary>
        /// Follows the volume compare: lists the labels of the five tray settings that differ. The
        /// name is ignored, and the doubles are compared exactly, so values that differ only by
        /// rounding are listed.
        /// </summary>
        public string CompareConfig(InjectorSampleTrayConfig oCompareConfig)
        {
            string sReturn = "";

            if (this.munTrayVialCount != oCompareConfig.munTrayVialCount)
            {
                sReturn += string.Format("{0}Tray Vial Count",
                    ((sReturn.Length == 0) ? "" : ", "));
            }

            if (this.munTrayVialCols != oCompareConfig.munTrayVialCols)
            {
                sReturn += string.Format("{0}Tray Vial Columns",
                    ((sReturn.Length == 0) ? "" : ", "));
            }

            if (this.munTrayVialRows != oCompareConfig.munTrayVialRows)
            {
                sReturn += string.Format("{0}Tray Vial Rows",
                    ((sReturn.Length == 0) ? "" : ", "));
            }

            if (this.mdVialVolumemL != oCompareConfig.mdVialVolumemL)
            {
                sReturn += string.Format("{0}Vial Volume",
                    ((sReturn.Length == 0) ? "" : ", "));
            }

            if (this.mdNeedleHeightmm != oCompareConfig.mdNeedleHeightmm)
            {
                sReturn += string.Format("{0}Needle Height",
                    ((sReturn.Length == 0) ? "" : ", "));
            }


            return sReturn;
        }
    }//end class InjectorSampleTrayConfig    

    /***********************************/

    /// <summary>
    /// Injector methods class
    /// </summary>
    [Serializable]
    public class InjectorMethods
    {
        /// <summary>
        /// When true, the InjectorParams estimates replace the first flush with the half-remainder
        /// auto-center volume.
        /// </summary>
        [XmlElement("AutoCenterFlowCell")]
        public bool mbUseAutoCenterFlowCell;

        /// <summary>
        /// Not written to XML, so loading resets it to the constructor's 0.
        /// </summary>
        [XmlIgnore]
        public uint muFlushBufferFirstAutoCenter;

        /// <summary>
        /// Flush volumes in microlitres: the first before a vial's injections, the repeat before
        /// each repeat injection, the end after them; the defaults are 2000, 1000 and 2000.
        /// </summary>
        [XmlElement("FlushBufferFirst_uL")]
        public uint muFlushBufferFirst;

        [XmlElement("FlushBufferRepeat_uL")]
        public uint muFlushBufferRepeat;

        [XmlElement("FlushBufferEnd_uL")]
        public uint muFlushBufferEnd;

        /// <summary>
        /// When the wash count is 1 or less, the liquid estimate adds a one-time 100 uL.
        /// </summary>
        [XmlElement("WashCount")]
        public uint muWashCount;

        /// <summary>
        /// Only Before and BeforeAndAfter add air-gap volume to the liquid estimate.
        /// </summary>
        [XmlElement("AirGapType")]
        public AirGapType meAirGapType;   //airgap type

        [XmlElement("CoolingHeatingUse")]
        public bool mbCoolingHeatingUse;

        [XmlElement("CoolingHeatingTempDegC")]
        public uint muCoolingHeatingTempDegC;

        [XmlElement("EquilibrateBeforeAcqUse")]
        public bool mbEquilibrateBeforeAcq;

        [XmlElement("EquilibrateBeforeAcqSec")]
        public uint muEquilibrateBeforeAcqSec;

        [XmlElement("XenonLampOffAfterCompletion")]
        public bool mbXenonLampOffAfterCompletion;

        [XmlElement("MethodBlankWash")]
        public InjectorMethodAction mMethodBlankWash;

        [XmlElement("MethodBlankAirGap")]
        public InjectorMethodAction mMethodBlankAirGap;

        [XmlElement("MethodBlank")]
        public InjectorMethodAction mMethodBlank;

        [XmlElement("MethodSampleWash")]
        public InjectorMethodAction mMethodSampleWash;

        [XmlElement("MethodSampleAirGap")]
        public InjectorMethodAction mMethodSampleAirGap;

        [XmlElement("MethodSample")]
        public InjectorMethodAction mMethodSample;

        /// <summary>
        /// Class constructor
        /// </summary>
        public InjectorMethods()
        {
            mbUseAutoCenterFlowCell = false;
            muFlushBufferFirstAutoCenter = 0;
            muFlushBufferFirst = 2000;
            muFlushBufferRepeat = 1000;
            muFlushBufferEnd = 2000;
            muWashCount = 1;
            meAirGapType = AirGapType.BeforeAndAfter;
            mbCoolingHeatingUse = true;
            muCoolingHeatingTempDegC = 20;
            mbEquilibrateBeforeAcq = false;
            muEquilibrateBeforeAcqSec = 30;

            // Each action is created, typed through SetMethod, then given its speeds. Air-gap
            // volumes are set after SetMethod, because SetMethod zeroes the volume of blank,
            // sample and repeat actions. Wash volumes keep the action default of 0.
            mMethodBlankWash = new InjectorMethodAction();
            mMethodBlankWash.SetMethod(InjectorMethod.Wash);
            mMethodBlankWash.muSpeedAspirate = 7;
            mMethodBlankWash.muSpeedDispense = 7;

            mMethodBlankAirGap = new InjectorMethodAction();
            mMethodBlankAirGap.SetMethod(InjectorMethod.AirGap);
            mMethodBlankAirGap.muVolume = 100;
            mMethodBlankAirGap.muSpeedAspirate = 5;
            mMethodBlankAirGap.muSpeedDispense = 5;

            mMethodBlank = new InjectorMethodAction();
            mMethodBlank.SetMethod(InjectorMethod.Blank);
            mMethodBlank.muSpeedAspirate = 3;
            mMethodBlank.muSpeedDispense = 3;

            mMethodSampleWash = new InjectorMethodAction();
            mMethodSampleWash.SetMethod(InjectorMethod.Wash);
            mMethodSampleWash.muSpeedAspirate = 7;
            mMethodSampleWash.muSpeedDispense = 7;

            mMethodSampleAirGap = new InjectorMethodAction();
            mMethodSampleAirGap.SetMethod(InjectorMethod.AirGap);
            mMethodSampleAirGap.muVolume = 100;
            mMethodSampleAirGap.muSpeedAspirate = 5;
            mMethodSampleAirGap.muSpeedDispense = 5;

            mMethodSample = new InjectorMethodAction();
            mMethodSample.SetMethod(InjectorMethod.Sample);
            mMethodSample.muSpeedAspirate = 3;
            mMethodSample.muSpeedDispense = 3;

            mbXenonLampOffAfterCompletion = false;
        }
    }//end class InjectorMethods

    /***********************************/

    /// <summary>
    /// Injector method action class
    /// </summary>
    [Serializable]
    public class InjectorMethodAction
    {
        /// <summary>
        /// One step of an injector method: its type, whether it runs, its volume in microlitres,
        /// and its aspirate and dispense speeds.
        /// </summary>
        [XmlElement("MethodType")]
        public InjectorMethod meMethodType;

        [XmlElement("UseMethod")]
        public bool mbUseMethod;

        [XmlElement("Volume_uL")]
        public uint muVolume;

        [XmlElement("SpeedAspirate")]
        public uint muSpeedAspirate;

        [XmlElement("SpeedDispense")]
        public uint muSpeedDispense;

        /// <summary>
        /// Not stored in XML. It becomes true only through SetMethod(AirGap) on that instance, so
        /// an action built by its constructor or read from XML keeps false.
        /// </summary>
        [XmlIgnore]
        public bool mbAllowMethodDisable;

        public InjectorMethod MethodType
        { get { return (meMethodType); } }

        /// <summary>
        /// A new action has no type, is enabled, has volume 0 and uses speed 4 both ways.
        /// </summary>
        public InjectorMethodAction()
        {
            meMethodType = InjectorMethod.MethodNotSet;
            mbUseMethod = true;
            muVolume = 0;
            muSpeedAspirate = 4;
            muSpeedDispense = 4;
            mbAllowMethodDisable = false;
        }

        /// <summary>
        /// Sets the type and applies per-type rules: an air gap may be disabled; blank, sample and
        /// repeat steps get volume 0; a wash keeps its volume.
        /// </summary>
        public void SetMethod(InjectorMethod method)
        {
            this.meMethodType = method;

            switch (method)
            {
                case InjectorMethod.AirGap:
                    mbAllowMethodDisable = true;
                    break;
                case InjectorMethod.Blank:
                case InjectorMethod.Sample:
                case InjectorMethod.Repeat:
                    muVolume = 0;
                    break;
                case InjectorMethod.Wash:
                    break;
                default:
                    break;
            }
        }


    }//end class InjectorMethodAction

    /***********************************/

    /// <summary>
    /// Injector temperature control class
    /// </summary>
    [Serializable]
    public class InjectorTempControl
    {
        /// <summary>
        /// Temperature control switch and set point in degrees Celsius; off at 20 by default.
        /// </summary>
        [XmlElement("UseTemperatureControl")]
        public bool mbUseTempCtrl;

        [XmlElement("Temperature_C")]
        public uint muTemp_C;

        public InjectorTempControl()
        {
            mbUseTempCtrl = false;
            muTemp_C = 20;
        }
    }
}
