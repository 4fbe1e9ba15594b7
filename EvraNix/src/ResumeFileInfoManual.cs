/*
 * Classifies a result file name as a blank or a sample and extracts its numeric cycle indices. The
 * constructor first runs a shape check that tests the extension, splits the name into an optional
 * date-time prefix and a part starting at 'B', and records which prefix format was seen; only if
 * that passes does ParseSampleQIndices read the blank, sample and repeat numbers from the 'B'
 * part. Both steps swallow exceptions and report failure through IsFileSampleQOutputBasic, and a
 * parse that throws zeroes the cycle numbers. IsObjectLastInSampleQ then judges position from
 * those numbers, and a de-duplicated list of related file names is kept alongside.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvraNix
{
    // The following are the typical file names
    //
    // Blank:
    // 20201019144136-B19.dat.ogw
    // B1.ogw
    // 
    // Sample:
    // 20201019144238-SR20-C1-S1R1.dat.dat
    // SR16-20201019154047-R0-S3-C1.dat.dat
    //
    public class ResumeFileInfoManual
    {
        bool mbIsFileBlank = false;
        /// <summary>
        /// Set by the shape check and cleared again by any later parse failure, so the cycle
        /// properties should only be relied on while it is true.
        /// </summary>
        bool mbIsFileSampleQOutputBasic = false;
        uint muBlankCycle = 0;
        uint muSampleCycle = 0;
        uint muRepeatCycle = 0;
        /// <summary>
        /// Date prefix including its trailing '-', left empty for names starting with 'B'; the
        /// sample part starts as everything from 'B' onward and is trimmed later by
        /// ParseSampleQIndices.
        /// </summary>
        string msSampleQFileDateSub = "";
        string msSampleQFileSampleSub = "";
        string msSampleQBlankFileName;
        public List<string> mslCurrentQFiles = new List<string>();
        public ManualDateTimeFileType mDateTimeFileType = ManualDateTimeFileType.None;

        public bool IsFileBlank {
            get {
                return mbIsFileBlank;
            }
        }
        public bool IsFileSampleQOutputBasic {
            get {
                return mbIsFileSampleQOutputBasic;
            } 
        }

        public uint BlankCycle {
            get {
                return muBlankCycle; 
            }
        }


        public uint SampleCycle {
            get {
                return muSampleCycle; 
            }
        }


        public uint RepeatCycle {
            get {
                return muRepeatCycle; 
            }
        }

        public string DateSubString {
            get {
                return msSampleQFileDateSub;
            }

        }

        public string SampleSubString {
            get {
                return msSampleQFileSampleSub;
            }
        }

        public string BlankFileName {
            get {
                return msSampleQBlankFileName;
            }
            // string.Copy throws on null, so null cannot be assigned here; the field stays null
            // until first set.
            set {
                msSampleQBlankFileName = string.Copy(value);
            }
        }


        public ResumeFileInfoManual(string sFile)
        {
            mbIsFileSampleQOutputBasic = CheckBasicRequirementsForSampleQOutput(sFile);
            if (mbIsFileSampleQOutputBasic)
            {
                ParseSampleQIndices(sFile);
            }
        }

        /*
         20201019144136-B19.dat.ogw
         B1.ogw

        SR16-20201019154047-R0-S3-C1.dat.dat
        20201019144238-SR20-C1-S1R1.dat.dat
        */
        private bool CheckBasicRequirementsForSampleQOutput(string sFile)
        {
            bool bRet = false;
            try
            {
                // Extension holds only the last dot-separated suffix, so a double-extension name
                // is judged by its final part, and the comparisons are case-sensitive.
                System.IO.FileInfo fi = new System.IO.FileInfo(sFile);
                if ((fi.Extension.CompareTo(".dat") != 0) && (fi.Extension.CompareTo(".ogw") != 0) && (fi.Extension.CompareTo(".blank") != 0))
                {
                    return bRet;
                }

                int nSubIndex = -1; ;
                // A name beginning with 'B' has no date prefix; the whole string becomes the
                // sample part.
                if (sFile.StartsWith("B"))
                {
                    mDateTimeFileType = ManualDateTimeFileType.NotUsed;
                    msSampleQFileSampleSub = sFile;
                }
                else
                {
                    if (sFile.Contains("-B") == false)
                    {
                        return bRet;
                    }


                    nSubIndex = sFile.IndexOf("-B"); // Parse after the -B found. 

                    if (nSubIndex < 0)
                    {
                        return bRet;
                    }
                    else
                    {
                        // Stepping past '-' keeps the hyphen in the date prefix and makes the
                        // sample part start at 'B'.
                        nSubIndex++;
                    }


                    msSampleQFileDateSub = sFile.Substring(0, nSubIndex);
                    msSampleQFileSampleSub = sFile.Substring(nSubIndex, sFile.Length - nSubIndex);

                    // Prefix length, hyphen included, selects the format: '-B' found at index 19
                    // gives nSubIndex 20 and a 20-character prefix, so DateTime1; a 16-character
                    // prefix gives DateTime2; any other length rejects the name.
                    if (msSampleQFileDateSub.Length == 20)
                    {
                        mDateTimeFileType = ManualDateTimeFileType.DateTime1;
                    }
                    else if (msSampleQFileDateSub.Length == 16)
                    {
                        mDateTimeFileType = ManualDateTimeFileType.DateTime2;
                    }
                    else
                    {
                        return bRet;
                    }

                }
                bRet = true;
            }
            catch (Exception e)
            {
                // Any exception, such as FileInfo refusing the path, counts as a failed check.
                string sError = e.Message;
                bRet = false;
            }
            return bRet;
        }


        /*
         Search backwards for the last letter having a character and then pass that character. 
        Then expect what is left to convert into an integer. 
        Failure means that the sample is a zero number.Go up to the last number as zero.
         */
        public void ParseSampleQIndices(string sFile)
        {
            try
            {

                string sSplitStr = ".";
                char[] delimiterChars = sSplitStr.ToCharArray();

                // B8.ogw
                string[] subStrs = null;
                // Only the text before the first '.' is examined, e.g. 'B19.dat.ogw' yields 'B19'.
                subStrs = msSampleQFileSampleSub.Split(delimiterChars);

                // BSR001.dat
                int nLetterIndex = -1;
                int nCycleIndex = -1;
                char[] ch;

                string sCandidateNumber = subStrs[0];

                uint uCandidate = 0;
                // If everything after the first character parses as an unsigned number the name is
                // a blank; an empty stem makes Substring throw and ends in the catch below.
                string sSubCandidate = sCandidateNumber.Substring(1);
                if (uint.TryParse(sSubCandidate, out uCandidate))
                {
                    if (!subStrs[0].StartsWith("B"))
                    {
                        throw new Exception("Invalid Conversion");
                    }

                    mbIsFileBlank = true;
                    msSampleQFileSampleSub = sCandidateNumber;

                    string sCopy = string.Copy(subStrs[0]);
                    sSplitStr = "B";
                    delimiterChars = sSplitStr.ToCharArray();
                    // Splitting 'B19' on 'B' yields an empty first piece and '19', so the blank
                    // cycle becomes 19.
                    subStrs = sCopy.Split(delimiterChars);
                    if (!uint.TryParse(subStrs[1], out muBlankCycle))
                    {
                        throw new Exception("Invalid Conversion");
                    }
                }
                else
                {
                    mbIsFileBlank = false;
                    bool bHasRCycle = false;

                    // ends in number and has an R
                    for (int x = sCandidateNumber.Length - 1; x > 0; x--)
                    {
                        // Scans from the end for the last digit, then keeps walking left for an
                        // 'R' or 'S' marker, skipping other non-digits; if no marker turns up the
                        // inner walk stops with nLetterIndex at 0, which the check below rejects.
                        ch = sCandidateNumber.ToCharArray(x, 1);
                        if (char.IsDigit(ch[0]))
                        {
                            // x is the variable that the sample index#s ends in.   
                            // this must be preceeded by an R or S. and then 
                            // preceeded or nothing. Then grab the number in between.

                            nCycleIndex = x; // get the substring to here.
                            // Characters after the last digit are dropped from the sample part.
                            msSampleQFileSampleSub = sCandidateNumber.Substring(0, nCycleIndex + 1);

                            bool bFound = false;
                            while (x > 0)
                            {
                                x = x - 1;
                                nLetterIndex = x;

                                ch = sCandidateNumber.ToCharArray(x, 1);

                                if (!char.IsDigit(ch[0]))
                                {
                                    if (ch[0] == 'R')
                                    {
                                        bHasRCycle = true;

                                        // found the Rcycle.
                                        bFound = true;
                                        break;
                                    }
                                    else if (ch[0] == 'S')
                                    {
                                        // found the cycle cycle.
                                        bFound = true;
                                        break;
                                    }

                                }
                            }

                            if (bFound)
                            {
                                break;
                            }



                        }
                    }

                    // Conversion problem.
                    if ((nCycleIndex == -1) || (nLetterIndex == -1) || (nLetterIndex <= 0) ||
                        (nLetterIndex >= nCycleIndex))
                    {
                        // Rejected when no digit or marker was found, when the marker sits at
                        // index 0, or when it does not come before the last digit.
                        throw new Exception("Invalid Conversion");
                    }

                    // Length nCycleIndex - nLetterIndex covers indices nLetterIndex+1 through
                    // nCycleIndex, i.e. the digits between the marker and the last digit.
                    string sCandidate = sCandidateNumber.Substring(nLetterIndex + 1, (nCycleIndex - nLetterIndex));

                    // Only an 'R' marker sets the repeat cycle; an 'S' marker leaves it at its
                    // current value.
                    if (bHasRCycle)
                    {
                        if (!uint.TryParse(sCandidate, out muRepeatCycle))
                        {
                            throw new Exception("Invalid Conversion");
                        }
                    }

                    // For 'B1S2R3' the last digit is at 5 and 'R' at 4, so the repeat cycle is 3;
                    // splitting on B, S, R and '.' gives '', '1', '2', '3', hence blank cycle 1
                    // and sample cycle 2. A stem without an R part, such as 'B1S2', gives three
                    // pieces and is marked not basic here without zeroing anything.
                    sSplitStr = "BSR.";
                    delimiterChars = sSplitStr.ToCharArray();
                    subStrs = msSampleQFileSampleSub.Split(delimiterChars);
                    if (subStrs.Length < 4)
                    {
                        mbIsFileSampleQOutputBasic = false;
                        return;
                    }

                    if (!uint.TryParse(subStrs[1], out muBlankCycle))
                    {
                        throw new Exception("Invalid Conversion: Blank Cycle");
                    }

                    if (!uint.TryParse(subStrs[2], out muSampleCycle))
                    {
                        throw new Exception("Invalid Conversion: Sample Cycle");
                    }
                }
            }
            catch (Exception e)
            {
                string sError = e.Message;
                // A thrown failure zeroes all three cycles and marks the name as not basic;
                // mbIsFileBlank is not reset.
                muBlankCycle = 0;
                muSampleCycle = 0;
                muRepeatCycle = 0;
                mbIsFileSampleQOutputBasic = false;
            }

        }

        public void AddFileToCurrentQList(string sFile)
        {
            // List.Contains compares with case-sensitive string equality in a linear scan, so
            // exact duplicates are skipped.
            if (!mslCurrentQFiles.Contains(sFile))
            {
                mslCurrentQFiles.Add(sFile);
            }
        }

        public bool IsObjectLastInSampleQ(ElnoNia alratoAquSampleQ)
        {
            // A blank with cycle 1 is last; a non-blank with blank and sample cycles 1 and repeat
            // 0 or 1 is last only when the argument's blank-file flag is set, and every other case
            // is false. The argument is dereferenced only in that second case.
            if ((mbIsFileBlank == true) && (muBlankCycle == 1))
            {
                return true;
            }

            if ((mbIsFileBlank == false) && (muBlankCycle == 1) && (muSampleCycle == 1))
            {
                if ((muRepeatCycle == 0) || (muRepeatCycle == 1))
                {
                    if (alratoAquSampleQ.mSipperParams.mInfoBlank.mbBlankFileUse)
                    {
                        return true;
                    }
                    else
                    {
                        // this is not last one if Blank1 is not being used.
                        return false;
                    }
                }
            }

            return false;
        }

    }
}
