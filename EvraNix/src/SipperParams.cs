/*
 * Holds the sipper run settings that are saved and loaded as XML elements, and derives the layout
 * of a run from them. A run repeats a blank cycle munBlankCyclesCount times; each cycle has an
 * optional blank experiment, then munSampleCyclesPerBlankCount sample cycles, and each sample
 * cycle visits every active channel munSampleRepeats + 1 times. CalculateTotalExperiments counts
 * that layout, GetBlankSampleIndicesFromCurrentExp maps an experiment index back to its position,
 * GetExpFilePrefixFromIndices turns a position into a name prefix, and BuildSeqExpOpsSipper
 * expands the same layout into one operation list per experiment. They share
 * mListInfoBlankSamples, the active channels in order 1 to 4; only CalculateTotalExperiments
 * always rebuilds it, while the others fill it just when it is empty. Defining TRACE keeps the
 * System.Diagnostics.Trace calls in this file compiled in.
 */
#define TRACE

using System.Xml.Serialization;

using System.Collections.Generic;
using System.Text;


namespace EvraNix
{
    /// <summary>
    /// Storage class for Sipper Parameters
    /// </summary>
    [System.Serializable]
    public class SipperParams
    {
        /// <summary>
        /// XmlSerializer reads and writes these fields under the XmlElement names, not the field
        /// names, so renaming an element makes saved files lose that value and the field keeps its
        /// initializer.
        /// </summary>
        [XmlElement("FillBlankMins")]
        public double mdFillBlankMins = 0.5;

        [XmlElement("FillSampleMins")]
        public double mdFillSampleMins = 0.5;

        [XmlElement("FillStabilizationMins")]
        public double mdFillStabilizationMins = 0.5;

        [XmlElement("FillStabilizationEnable")]
        public bool mbFillStabilizationEnable = true;

        [XmlElement("SampleRinseMins")]
        public double mdSampleRinseMins = 0.5;

        [XmlElement("CleanMins")]
        public double mdCleanMins = 0.5;

        [XmlElement("CleanRinseMins")]
        public double mdCleanRinseMins = 0.5;

        [XmlElement("FillDeionizedWaterMins")]
        public double mdFillDeionizedWaterMins = 0.5;

        [XmlElement("WaitMins")]
        public double mdWaitMins = 0.5;

        [XmlElement("DrainMins")]
        public double mdDrainMins = 0.5;

        [XmlElement("SampleRinseEnable")]
        public bool mbSampleRinseEnable = true;

        [XmlElement("CleanEnable")]
        public bool mbCleanEnable = true;

        [XmlElement("CleanRinseEnable")]
        public bool mbCleanRinseEnable = true;

        [XmlElement("FillDeionizedWaterEnable")]
        public bool mbFillDeionizedWaterEnable = true;

        [XmlElement("WaitEnable")]
        public bool mbWaitEnable = true;

        [XmlElement("MultiSourceSamplerEnable")]
        public bool mbMultiSourceSamplerEnable = false;

        /// <summary>
        /// Multiplies the whole per-cycle experiment count and bounds the outer loop in
        /// BuildSeqExpOpsSipper; a value of 0 yields a total of 0 and no sequence lists.
        /// </summary>
        [XmlElement("BlankCyclesCount")]
        public uint munBlankCyclesCount = 1;

        /// <summary>
        /// Sample cycles inside each blank cycle; with 0, each blank cycle holds only its blank
        /// experiment, if any.
        /// </summary>
        [XmlElement("SampleCyclesPerBlankCount")]
        public uint munSampleCyclesPerBlankCount = 1;

        [XmlElement("RCRCycleIntitial")]
        public bool mbRCRCycleIntitial = true;

        /// <summary>
        /// These flags decide whether the rinse, clean and clean-rinse tail is added after the last
        /// experiment of a blank cycle, of a sample cycle, of a channel, or after the other
        /// repeats.
        /// </summary>
        [XmlElement("RCRCycleBlank")]
        public bool mbRCRCycleBlank = true;

        [XmlElement("RCRCycleSample")]
        public bool mbRCRCycleSample = true;

        [XmlElement("RCRCycleChannel")]
        public bool mbRCRCycleChannel = true;

        [XmlElement("RCRCycleRepeat")]
        public bool mbRCRCycleRepeat = true;

        /// <summary>
        /// Same four levels as the flags above, but for the deionized water fill and drain; when a
        /// level's flag is off, only the optional Wait is appended there.
        /// </summary>
        [XmlElement("FillDeionizedWaterCycleBlank")]
        public bool mbFillDeionizedWaterCycleBlank = true;

        [XmlElement("FillDeionizedWaterCycleSample")]
        public bool mbFillDeionizedWaterCycleSample = true;

        [XmlElement("FillDeionizedWaterCycleChannel")]
        public bool mbFillDeionizedWaterCycleChannel = true;

        [XmlElement("FillDeionizedWaterCycleRepeat")]
        public bool mbFillDeionizedWaterCycleRepeat = true;

        /// <summary>
        /// Its mbBlankFileUse decides whether each blank cycle starts with a blank acquisition;
        /// when true, no blank experiment is counted, indexed or sequenced.
        /// </summary>
        [XmlElement("InfoBlank")]
        public InfoBlankSampleSipper mInfoBlank = new InfoBlankSampleSipper();

        /// <summary>
        /// The four channel records take part in a run only when mbChannelActivate is true, and
        /// always in the order 1, 2, 3, 4.
        /// </summary>
        [XmlElement("InfoSrcChan1")]
        public InfoBlankSampleSipper mInfoSrcChan1 = new InfoBlankSampleSipper();

        [XmlElement("InfoSrcChan2")]
        public InfoBlankSampleSipper mInfoSrcChan2 = new InfoBlankSampleSipper();

        [XmlElement("InfoSrcChan3")]
        public InfoBlankSampleSipper mInfoSrcChan3 = new InfoBlankSampleSipper();

        [XmlElement("InfoSrcChan4")]
        public InfoBlankSampleSipper mInfoSrcChan4 = new InfoBlankSampleSipper();

        /// <summary>
        /// Set only by CalculateTotalExperiments; it stays 0 until that method runs.
        /// </summary>
        [XmlIgnore]
        public int mnTotalSamplesAndBlanksInExp = 0;
        /// <summary>
        /// Shared list of active channels; position in this list is what the index and sequence
        /// methods walk, so a stale list is used as is until CalculateTotalExperiments rebuilds it.
        /// </summary>
        [XmlIgnore]
        public List<InfoBlankSampleSipper> mListInfoBlankSamples = new List<InfoBlankSampleSipper>();
        /// <summary>
        /// One entry per experiment in run order, which is the same order the indices of
        /// GetBlankSampleIndicesFromCurrentExp count.
        /// </summary>
        [XmlIgnore]
        public List<SipperSequenceList> mlSipperSequenceListsTotal = new List<SipperSequenceList>();

        /// <summary>
        /// Store default values to params.
        /// </summary>
        public SipperParams()
        {
            // XmlSerializer runs this constructor before reading elements, so the records set up
            // here remain wherever a loaded file lacks the matching element.
            mInfoBlank.InitBlank();
            mInfoSrcChan1.InitSample(1);
            mInfoSrcChan2.InitSample(2);
            mInfoSrcChan3.InitSample(3);
            mInfoSrcChan4.InitSample(4);
        }

        /// <summary>
        /// Returns a bool indicating whether we were able to do a successful calculation.
        /// gets the blank and sample indices for the current experiment when in queue mode.
        /// </summary>
        public bool GetBlankSampleIndicesFromCurrentExp(int nCurrentExp, out int nBlank, out int nSample, out int nChannelIndex, out int nChannelNum, out int nRepeat, out bool bExpIsBlank)
        {
            // nBlank starts at 0 and is incremented at the top of each pass, so blank cycles are
            // numbered from 1.
            bool bRet = false;
            nBlank = 0;
            nSample = -1;
            nChannelIndex = -1;
            nChannelNum = -1;
            nRepeat = -1;
            bExpIsBlank = false;
            int nExpCount = 0;
            bool bDoLoop = true;

            // The list is rebuilt here only when it is null or empty. A non-empty list kept from an
            // earlier call is reused as is, even if channel activation has changed since then.
            if (mListInfoBlankSamples == null || mListInfoBlankSamples.Count <= 0)
            {
                mListInfoBlankSamples = new List<InfoBlankSampleSipper>();
                if (mInfoSrcChan1.mbChannelActivate == true)
                {
                    mListInfoBlankSamples.Add(mInfoSrcChan1);
                }
                if (mInfoSrcChan2.mbChannelActivate == true)
                {
                    mListInfoBlankSamples.Add(mInfoSrcChan2);
                }
                if (mInfoSrcChan3.mbChannelActivate == true)
                {
                    mListInfoBlankSamples.Add(mInfoSrcChan3);
                }
                if (mInfoSrcChan4.mbChannelActivate == true)
                {
                    mListInfoBlankSamples.Add(mInfoSrcChan4);
                }
            }

            //loop forever until we break this!
            while (bDoLoop)
            {
                // Each pass is one blank cycle, counted without checking munBlankCyclesCount.
                // Example with the blank not from file, 2 sample cycles, channel 1 with 0 repeats
                // and channel 3 with 1 repeat: index 0 is blank 1; 1 is sample 1, channel index 1,
                // repeat 0; 2 and 3 are channel index 2, repeats 1 and 2; 4 starts sample 2; 7 is
                // blank 2.
                nBlank++;
                nSample = -1;
                nRepeat = -1;
                nChannelIndex = -1;
                nChannelNum = -1;

                // The blank takes the first index of the cycle; on a match the sample, repeat and
                // channel outputs stay -1 from the reset above.
                if (mInfoBlank.mbBlankFileUse == false)
                {
                    if (nCurrentExp == nExpCount)
                    {
                        bExpIsBlank = true;
                        bRet = true;
                        break;
                    }
                    nExpCount++;
                }
                // Sample cycles are numbered from 1, matching the C part of the file prefix.
                for (int indxSample = 1; indxSample <= munSampleCyclesPerBlankCount; indxSample++)
                {
                    nSample = indxSample;
                    int cnt = 0;
                    foreach(InfoBlankSampleSipper infoSmpl in mListInfoBlankSamples)
                    {
                        nRepeat = -1;
                        cnt++;
                        // nChannelIndex is the 1-based position among active channels, not the
                        // channel number; with channels 1 and 3 active, channel 3 gets index 2.
                        nChannelIndex = cnt;

                        // A channel with no repeats takes one index and reports nRepeat 0; one
                        // with N repeats takes N + 1 indices and reports nRepeat 1 to N + 1, so
                        // both cases give munSampleRepeats + 1 experiments, as
                        // CalculateTotalExperiments counts.
                        if (infoSmpl.munSampleRepeats == 0)
                        {
                            nRepeat = (int)(infoSmpl.munSampleRepeats);
                            if (nExpCount == nCurrentExp)
                            {
                                // The channel number comes from the record itself, so it stays
                                // correct when lower channels are inactive.
                                nChannelNum = (int)(infoSmpl.munChannelNumber);
                                bRet = true;
                                return bRet;
                            }
                            nExpCount++;
                        }
                        else
                        {
                            // The loop bound is inclusive, so repeats 2 gives three experiments
                            // with nRepeat 1, 2 and 3.
                            for (uint indxRepeat = 0; indxRepeat <= infoSmpl.munSampleRepeats; indxRepeat++)
                            {
                                nRepeat = (int)(indxRepeat + 1);
                                if (nExpCount == nCurrentExp)
                                {
                                    nChannelNum = (int)(infoSmpl.munChannelNumber);
                                    bRet = true;
                                    return bRet;
                                }

                                nExpCount++;
                            }
                        }
                    }
                }
                // Reached only after a whole blank cycle without a match; since nExpCount rises by
                // one per experiment and a match is checked at each step, this holds for a
                // negative nCurrentExp, which returns false with nBlank, nSample and nRepeat at
                // -1.
                if (nCurrentExp < nExpCount)
                {
                    nBlank = -1;
                    nSample = -1;
                    nRepeat = -1;
                    break;
                }
            }
            return (bRet);
        }

        /// <summary>
        /// Calculates the total number of samples and blanks in the experiment
        /// </summary>
        public void CalculateTotalExperiments()
        {
            // Total = (sum over active channels of repeats + 1) × sample cycles, plus 1 when the
            // blank is not from file, × blank cycles. Example: repeats 0 and 1 give 3, × 2 sample
            // cycles = 6, + 1 blank = 7, × 3 blank cycles = 21.
            int nExpCount = 0;
            // Rebuilt every call, unlike the other methods, so this is where changed channel
            // activation reaches the shared list.
            mListInfoBlankSamples = new List<InfoBlankSampleSipper>();
            if (mInfoSrcChan1.mbChannelActivate == true)
            {
                mListInfoBlankSamples.Add(mInfoSrcChan1);
            }
            if (mInfoSrcChan2.mbChannelActivate == true)
            {
                mListInfoBlankSamples.Add(mInfoSrcChan2);
            }
            if (mInfoSrcChan3.mbChannelActivate == true)
            {
                mListInfoBlankSamples.Add(mInfoSrcChan3);
            }
            if (mInfoSrcChan4.mbChannelActivate == true)
            {
                mListInfoBlankSamples.Add(mInfoSrcChan4);
            }

            foreach (InfoBlankSampleSipper infoSmpl in mListInfoBlankSamples)
            {
                nExpCount += (int)(infoSmpl.munSampleRepeats) + 1;
            }
            nExpCount *= (int)(munSampleCyclesPerBlankCount);

            // The blank is added once per blank cycle, before the blank-cycle multiplier, so it is
            // counted munBlankCyclesCount times.
            if (mInfoBlank.mbBlankFileUse == false)
            {
                nExpCount += 1;
            }

            nExpCount *= (int)(munBlankCyclesCount);

            mnTotalSamplesAndBlanksInExp = nExpCount;
        }

        /// <summary>
        /// For a given experiment count, determine how many samples and blanks remain
        /// </summary>
        public void GetRemainingExperimentsFromCurrentExp(int nCurrentExp, out int nRemainingExp)
        {
            // Depends on CalculateTotalExperiments having run; with a total of 21 and index 5 the
            // result is 16, and before any calculation it is -nCurrentExp.
            nRemainingExp = mnTotalSamplesAndBlanksInExp - nCurrentExp;
        }

        /// <summary>
        /// Builds the file name prefix for the experiment from its indices
        /// </summary>
        public string GetExpFilePrefixFromIndices(int nBlank, int nSampleCycle, int nChannelIndex, int nRepeat)
        {
            // Every prefix starts with the blank cycle number, such as B2.
            StringBuilder sBldr = new StringBuilder();
            sBldr.AppendFormat("B{0}", nBlank);
            
            // A blank experiment is passed with nSampleCycle -1 by
            // GetBlankSampleIndicesFromCurrentExp, so it gets only the B part.
            if (nSampleCycle > 0)
            {
                // nChannelIndex indexes the list directly as a 0-based position; only the upper
                // bound is checked, and a negative value makes the list indexer throw
                // ArgumentOutOfRangeException.
                if(mListInfoBlankSamples != null && nChannelIndex < mListInfoBlankSamples.Count)
                {
                    InfoBlankSampleSipper infSmpl = mListInfoBlankSamples[nChannelIndex];
                    if(nRepeat >= 0)
                    {
                        // Example: blank 2, cycle 1, repeat 1 gives B2C1, then the record's
                        // msSampleNumber and msSampleID, then R1.
                        sBldr.AppendFormat("C{0}", nSampleCycle.ToString());
                        sBldr.AppendFormat("{0}{1}", infSmpl.msSampleNumber, infSmpl.msSampleID);
                        sBldr.AppendFormat("R{0}", nRepeat.ToString());
                    }
                    else if (nRepeat == -1)
                    {
                        // nRepeat -1 drops the R part and keeps cycle, sample number and sample
                        // ID.
                        sBldr.AppendFormat("C{0}{1}{2}", nSampleCycle.ToString(), infSmpl.msSampleNumber, infSmpl.msSampleID);
                    }
                    else
                    {
                        // Any other negative repeat, or an out-of-range channel below, gets the
                        // fixed S---- marker in place of the sample part.
                        sBldr.Append("S----");
                    }
                }
                else
                {
                    sBldr.Append("S----");
                }
            }
            string sRet = sBldr.ToString();
            return sRet;
        }

        public bool BuildSeqExpOpsSipper()
        {
            // Clearing before replacing also empties the old list object for any code still
            // holding a reference to it.
            if (mlSipperSequenceListsTotal != null)
            {
                mlSipperSequenceListsTotal.Clear();
            }
            mlSipperSequenceListsTotal = new List<SipperSequenceList>();
          
            bool bRet = false;

            try
            {
                // If the shared list is already filled, the no-channel check below is skipped and
                // the existing list is used.
                if (mListInfoBlankSamples == null || mListInfoBlankSamples.Count <= 0)
                {
                    mListInfoBlankSamples = new List<InfoBlankSampleSipper>();
                    if (mInfoSrcChan1.mbChannelActivate == true)
                    {
                        mListInfoBlankSamples.Add(mInfoSrcChan1);
                    }
                    if (mInfoSrcChan2.mbChannelActivate == true)
                    {
                        mListInfoBlankSamples.Add(mInfoSrcChan2);
                    }
                    if (mInfoSrcChan3.mbChannelActivate == true)
                    {
                        mListInfoBlankSamples.Add(mInfoSrcChan3);
                    }
                    if (mInfoSrcChan4.mbChannelActivate == true)
                    {
                        mListInfoBlankSamples.Add(mInfoSrcChan4);
                    }

                    if(mListInfoBlankSamples.Count <= 0)
                    {
                        string sMsg = "No Sipper channels are activated";
                        // Caught below, so the caller gets false after the message box, with the
                        // sequence list left empty.
                        throw new System.Exception(sMsg);
                    }
                }

                bool bSmplRinseActive = mbSampleRinseEnable;
                bool bCleanerActive = mbCleanEnable;
                bool bCleanRinseActive = mbCleanRinseEnable;
                for (int i = 1; i <= munBlankCyclesCount; i++)
                {
                    // A blank experiment fills, optionally stabilizes and acquires, with no drain
                    // or cleaning steps after it.
                    if (mInfoBlank.mbBlankFileUse == false)
                    {
                        SipperSequenceList seqExpOps = new SipperSequenceList();
                        seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.FillBlank);
                        if (mbFillStabilizationEnable == true)
                        {
                            seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.FillStablization);
                        }
                        seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.Acquisition);
                        mlSipperSequenceListsTotal.Add(seqExpOps);
                    }
                    for (int j = 1; j <= munSampleCyclesPerBlankCount; j++)
                    {
                        for (int k = 0; k < mListInfoBlankSamples.Count; k++)
                        {
                            InfoBlankSampleSipper infoBlankSampleSippr = mListInfoBlankSamples[k];
                            uint uMaxRepeats = infoBlankSampleSippr.munSampleRepeats;
                            // The inclusive bound gives munSampleRepeats + 1 experiments per
                            // channel, the same count used by CalculateTotalExperiments and the
                            // index mapping.
                            for (uint l = 0; l <= uMaxRepeats; l++)
                            {
                                SipperSequenceList seqExpOps = new SipperSequenceList();
                                // Every sample experiment starts with fill, optional
                                // stabilization, acquisition and a drain; only the tail after
                                // DrainPostAcq depends on position.
                                seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.FillSample);
                                if (mbFillStabilizationEnable == true)
                                {
                                    seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.FillStablization);
                                }
                                seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.Acquisition);
                                seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.DrainPostAcq);

                                // The tail is picked by position, most specific first, and the
                                // first match wins. With one channel, 0 repeats and 2 sample
                                // cycles, j = 1 takes the sample-cycle tail and j = 2 the
                                // blank-cycle tail; the channel and repeat tails are never used.
                                if (j >= munSampleCyclesPerBlankCount && k >= mListInfoBlankSamples.Count - 1 && l >= uMaxRepeats)
                                {
                                    // Each enabled step among sample rinse, cleaner and clean
                                    // rinse is added in that fixed order.
                                    if(mbRCRCycleBlank == true)
                                    {
                                        if (bSmplRinseActive)
                                        {
                                            seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.SampleRinse);
                                        }
                                        if (bCleanerActive)
                                        {
                                            seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.Cleaner);
                                        }
                                        if (bCleanRinseActive)
                                        {
                                            seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.CleanerRinse);
                                        }
                                        // The drain follows only when at least one of the three
                                        // cleaning steps was added, so a disabled tail adds
                                        // nothing.
                                        if ((bSmplRinseActive == true) || (bCleanerActive == true) || (bCleanRinseActive == true))
                                        {
                                            seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.DrainPostClean);
                                        }
                                    }
                                    // With the deionized water block on, the optional Wait sits
                                    // between the fill and its drain; with it off, the Wait alone
                                    // is appended.
                                    if(mbFillDeionizedWaterCycleBlank == true)
                                    {
                                        seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.FillDeionizedWater);
                                        if(mbWaitEnable == true)
                                        {
                                            seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.Wait);
                                        }
                                        seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.DrainPostDeionWat);
                                    }
                                    else
                                    {
                                        if(mbWaitEnable == true)
                                        {
                                            seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.Wait);
                                        }
                                    }
                                }
                                else if (k >= mListInfoBlankSamples.Count - 1 && l >= uMaxRepeats)
                                {
                                    if(mbRCRCycleSample == true)
                                    {
                                        if (bSmplRinseActive)
                                        {
                                            seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.SampleRinse);
                                        }
                                        if (bCleanerActive)
                                        {
                                            seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.Cleaner);
                                        }
                                        if (bCleanRinseActive)
                                        {
                                            seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.CleanerRinse);
                                        }
                                        if ((bSmplRinseActive == true) || (bCleanerActive == true) || (bCleanRinseActive == true))
                                        {
                                            seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.DrainPostClean);
                                        }
                                    }
                                    
                                    if(mbFillDeionizedWaterCycleSample == true)
                                    {
                                        seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.FillDeionizedWater);
                                        if(mbWaitEnable == true)
                                        {
                                            seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.Wait);
                                        }
                                        seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.DrainPostDeionWat);
                                    }
                                    else
                                    {
                                        if(mbWaitEnable == true)
                                        {
                                            seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.Wait);
                                        }
                                        
                                    }
                                }
                                else if (l >= uMaxRepeats)
                                {
                                    if (mbRCRCycleChannel == true)
                                    {
                                        if (bSmplRinseActive)
                                        {
                                            seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.SampleRinse);
                                        }
                                        if (bCleanerActive)
                                        {
                                            seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.Cleaner);
                                        }
                                        if (bCleanRinseActive)
                                        {
                                            seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.CleanerRinse);
                                        }
                                        if ((bSmplRinseActive == true) || (bCleanerActive == true) || (bCleanRinseActive == true))
                                        {
                                            seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.DrainPostClean);
                                        }
                                    }

                                    if (mbFillDeionizedWaterCycleChannel == true)
                                    {
                                        seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.FillDeionizedWater);
                                        if (mbWaitEnable == true)
                                        {
                                            seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.Wait);
                                        }
                                        seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.DrainPostDeionWat);
                                    }
                                    else
                                    {
                                        if (mbWaitEnable == true)
                                        {
                                            seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.Wait);
                                        }

                                    }
                                }
                                else
                                {
                                    if (mbRCRCycleRepeat == true)
                                    {
                                        if (bSmplRinseActive)
                                        {
                                            seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.SampleRinse);
                                        }
                                        if (bCleanerActive)
                                        {
                                            seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.Cleaner);
                                        }
                                        if (bCleanRinseActive)
                                        {
                                            seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.CleanerRinse);
                                        }
                                        if ((bSmplRinseActive == true) || (bCleanerActive == true) || (bCleanRinseActive == true))
                                        {
                                            seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.DrainPostClean);
                                        }
                                    }

                                    if (mbFillDeionizedWaterCycleRepeat == true)
                                    {
                                        seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.FillDeionizedWater);
                                        if (mbWaitEnable == true)
                                        {
                                            seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.Wait);
                                        }
                                        seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.DrainPostDeionWat);
                                    }
                                    else
                                    {
                                        if (mbWaitEnable == true)
                                        {
                                            seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.Wait);
                                        }
                                        
                                    }
                                }

                                // Exactly one list is added per sample experiment, keeping the
                                // list in step with the experiment indices.
                                mlSipperSequenceListsTotal.Add(seqExpOps);
                            }
                        }
                    }
                }
                // Each experiment is traced on its own line as Exp[nnn] followed by its
                // operations, numbered from 000 in list order.
                uint cnt = 0;
                string sDbgMsg;
                foreach (SipperSequenceList seqExpOps in mlSipperSequenceListsTotal)
                {
                    sDbgMsg = string.Format("{0}Exp[{1}] ", System.Environment.NewLine, cnt.ToString("000"));
                    foreach (SipperSequence seqSup in seqExpOps.mlSipperSeqExpOps)
                    {
                        sDbgMsg += seqSup.ToString();
                        sDbgMsg += ", ";
                    }
                    System.Diagnostics.Trace.Write(sDbgMsg);
                    cnt++;
                }
                bRet = true;
            }
            catch (System.Exception exc)
            {
                // Any failure while building shows a modal Windows Forms error box and returns
                // false; entries added before the throw stay in the list.
                string sMsgBox = string.Format("Error building list of Sipper Experiment Sequences:{0}{0}Exception:{0}{1}", System.Environment.NewLine, exc.Message);
                System.Windows.Forms.MessageBox.Show(sMsgBox, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                bRet = false;
            }

            return bRet;
        }

        public SipperSequenceList BuildInitialCleanSipperSeqOps()
        {
            // Stands alone from the run layout: it gives the same rinse, clean and clean-rinse
            // tail with its drain, without deionized water or Wait, and uses no shared state.
            SipperSequenceList seqExpOps = new SipperSequenceList();
            bool bSmplRinseActive = mbSampleRinseEnable;
            bool bCleanerActive = mbCleanEnable;
            bool bCleanRinseActive = mbCleanRinseEnable;
            if (bSmplRinseActive)
            {
                seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.SampleRinse);
            }
            if (bCleanerActive)
            {
                seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.Cleaner);
            }
            if (bCleanRinseActive)
            {
                seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.CleanerRinse);
            }
            if ((bSmplRinseActive == true) || (bCleanerActive == true) || (bCleanRinseActive == true))
            {
                seqExpOps.mlSipperSeqExpOps.Add(SipperSequence.DrainPostClean);
            }

            // With all three cleaning flags off the returned list is empty, not null.
            return seqExpOps;
        }
    }
}
