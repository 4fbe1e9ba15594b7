/*
 * Parses one output file name into a date prefix, a sample part and cycle numbers, and collects
 * the names of the files that share that prefix. The constructor first checks length, extension
 * and the "-B" marker at index 19, and only then calls ParseSampleQIndices. A parse failure zeroes
 * the cycles, clears IsFileSampleQOutputBasic and shows a message box. The resume dialog keeps one
 * instance per group, adds names with AddFileToCurrentQList and asks IsObjectLastInSampleQ whether
 * the group ends a queue.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace EvraNix
{

    public class ResumeFileInfoSipper
    {
        private bool mbIsFileBlank;

        private bool mbIsFileSampleQOutputBasic;

        private uint muBlankCycle;

        private uint muSampleCycle;

        private uint muSampleChanCycle;

        private uint muRepeatCycle;

        /// <summary>
        /// First 19 characters of the name; files with equal values are grouped together.
        /// </summary>
        private string msSampleQFileDateSub;

        /// <summary>
        /// Sample part shown as the resume point: the whole blank token such as B12, or a non-blank
        /// token cut after its last digit.
        /// </summary>
        private string msSampleQFileSampleSub;

        /// <summary>
        /// Name text after index 20, past the "-" that follows the date prefix; ParseSampleQIndices
        /// splits it.
        /// </summary>
        private string msSampleQFileIndicesSub;

        private string msSampleQBlankFileName;

        /// <summary>
        /// Bare file names of the group in the order added, each at most once.
        /// </summary>
        public List<string> mslCurrentQFiles;

        public bool IsFileBlank
        {
            get
            {
                return this.mbIsFileBlank;
            }
        }

        public bool IsFileSampleQOutputBasic
        {
            get
            {
                return this.mbIsFileSampleQOutputBasic;
            }
        }

        public uint BlankCycle
        {
            get
            {
                return this.muBlankCycle;
            }
        }

        public uint SampleCycle
        {
            get
            {
                return this.muSampleCycle;
            }
        }

        public uint SampleChanCycle
        {
            get
            {
                return this.muSampleChanCycle;
            }
        }

        public uint RepeatCycle
        {
            get
            {
                return this.muRepeatCycle;
            }
        }

        public string DateSubString
        {
            get
            {
                return this.msSampleQFileDateSub;
            }
        }

        public string SampleSubString
        {
            get
            {
                return this.msSampleQFileSampleSub;
            }
        }

        public string BlankFileName
        {
            get
            {
                return this.msSampleQBlankFileName;
            }
            set
            {
                this.msSampleQBlankFileName = string.Copy(value);
            }
        }

        public ResumeFileInfoSipper(string sFile)
        {
            this.mbIsFileBlank = false;
            this.mbIsFileSampleQOutputBasic = false;
            this.muBlankCycle = 0u;
            this.muSampleCycle = 0u;
            this.muSampleChanCycle = 0u;
            this.muRepeatCycle = 0u;
            this.msSampleQFileDateSub = "";
            this.msSampleQFileSampleSub = "";
            this.msSampleQFileIndicesSub = "";
            this.mslCurrentQFiles = new System.Collections.Generic.List<string>();
            this.mbIsFileSampleQOutputBasic = this.CheckBasicRequirementsForSampleQOutput(sFile);
            if (this.mbIsFileSampleQOutputBasic)
            {
                this.ParseSampleQIndices(sFile);
            }
        }

        /// <summary>
        /// Accepts names of at least 20 characters with extension .dat, .ogw or .blank whose text
        /// from index 19 starts with "-B", and on success stores the date prefix. Any exception,
        /// such as from building the FileInfo, counts as a rejection.
        /// </summary>
        private bool CheckBasicRequirementsForSampleQOutput(string sFile)
        {
            bool result = false;
            try
            {
                if (sFile.Length < 20)
                {
                    result = false;
                }
                else
                {
                    System.IO.FileInfo fileInfo = new System.IO.FileInfo(sFile);
                    if (fileInfo.Extension.CompareTo(".dat") != 0 && fileInfo.Extension.CompareTo(".ogw") != 0 && fileInfo.Extension.CompareTo(".blank") != 0)
                    {
                        result = false;
                    }
                    else
                    {
                        string remainder = sFile.Substring(19);
                        if (remainder == null || !remainder.StartsWith("-B"))
                        {
                            result = false;
                        }
                        else
                        {
                            this.msSampleQFileDateSub = sFile.Substring(0, 19);
                            result = true;
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Reads the token before the first '.' after the date prefix. A token of B plus digits
        /// marks a blank file and yields only the blank cycle. Any other token needs an R followed
        /// by the repeat digits near its end, and is then split on B, C, S, R and '.' to read the
        /// blank, sample and channel cycles by position.
        /// </summary>
        public void ParseSampleQIndices(string sFile)
        {
            try
            {
                this.msSampleQFileIndicesSub = sFile.Substring(20);
                char[] separator = ".".ToCharArray();
                string[] subStrs = this.msSampleQFileIndicesSub.Split(separator);
                int nCycleIndex = -1;
                int nLetterIndex = -1;
                string sCandidateNumber = subStrs[0];
                uint uCandidate = 0u;
                string sSubCandidate = sCandidateNumber.Substring(1);
                // Example: "B12" leaves "12", which parses, so the file is a blank with cycle 12
                // and sample part "B12"; the name check already ensures the token starts with B.
                if (uint.TryParse(sSubCandidate, out uCandidate))
                {
                    if (!subStrs[0].StartsWith("B"))
                    {
                        throw new System.Exception("Invalid Conversion");
                    }
                    this.mbIsFileBlank = true;
                    this.msSampleQFileSampleSub = sCandidateNumber;
                    string sCopy = string.Copy(subStrs[0]);
                    separator = "B".ToCharArray();
                    subStrs = sCopy.Split(separator);
                    if (!uint.TryParse(subStrs[1], out this.muBlankCycle))
                    {
                        throw new System.Exception("Invalid Conversion");
                    }
                }
                else
                {
                    this.mbIsFileBlank = false;
                    // Finds the last digit of the token, then walks left to the nearest 'R'.
                    // Example: "B1S2C3R4" gives last digit index 7, R at 6, repeat cycle 4, and
                    // the whole token as the sample part.
                    for (int i = sCandidateNumber.Length - 1; i > 0; i--)
                    {
                        char[] ch = sCandidateNumber.ToCharArray(i, 1);
                        if (char.IsDigit(ch[0]))
                        {
                            nCycleIndex = i;
                            this.msSampleQFileSampleSub = sCandidateNumber.Substring(0, nCycleIndex + 1);
                            while (i > 0)
                            {
                                i--;
                                nLetterIndex = i;
                                ch = sCandidateNumber.ToCharArray(i, 1);
                                if (!char.IsDigit(ch[0]) && ch[0] == 'R')
                                {
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    // A token with no R left of its last digit, or with no digit after index 0,
                    // fails the parse.
                    if (nCycleIndex == -1 || nLetterIndex == -1 || nLetterIndex <= 0 || nLetterIndex >= nCycleIndex)
                    {
                        throw new System.Exception("Invalid Conversion");
                    }
                    string sCandidate = sCandidateNumber.Substring(nLetterIndex + 1, nCycleIndex - nLetterIndex);
                    if (!uint.TryParse(sCandidate, out this.muRepeatCycle))
                    {
                        throw new System.Exception("Invalid Conversion");
                    }
                    // Position matters, not the letter. Example: "B1S2C3R4.dat" splits into "",
                    // "1", "2", "3", "4", "dat", giving blank 1, sample 2 and channel 3. Fewer
                    // than five parts only clears the basic flag, with no message.
                    separator = "BCSR.".ToCharArray();
                    subStrs = this.msSampleQFileIndicesSub.Split(separator);
                    if (subStrs.Length < 5)
                    {
                        this.mbIsFileSampleQOutputBasic = false;
                    }
                    else
                    {
                        if (!uint.TryParse(subStrs[1], out this.muBlankCycle))
                        {
                            throw new System.Exception("Invalid Conversion: Blank Cycle");
                        }
                        if (!uint.TryParse(subStrs[2], out this.muSampleCycle))
                        {
                            throw new System.Exception("Invalid Conversion: Sample Cycle");
                        }
                        // Only the leading digits of the channel part count, so "3x" reads as 3,
                        // while a part with no leading digit fails the parse.
                        string sChanCycle = string.Copy(subStrs[3]);
                        int length = sChanCycle.Length;
                        int nDigits;
                        for (nDigits = 0; nDigits < length; nDigits++)
                        {
                            char[] ch = sChanCycle.ToCharArray(nDigits, 1);
                            if (!char.IsDigit(ch[0]))
                            {
                                break;
                            }
                        }
                        string sChanCycleDigits = sChanCycle.Substring(0, nDigits);
                        if (!uint.TryParse(sChanCycleDigits, out this.muSampleChanCycle))
                        {
                            throw new System.Exception("Invalid Conversion: Sample Channel Cycle");
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any failure leaves all cycles at zero and drops the file from grouping by
                // clearing the basic flag.
                this.muBlankCycle = 0u;
                this.muSampleCycle = 0u;
                this.muSampleChanCycle = 0u;
                this.muRepeatCycle = 0u;
                this.mbIsFileSampleQOutputBasic = false;
                string sError = string.Format("An exception occurred while parsing the Sample Q Indices for file: {0}{1}{1}Exception: \"{2}\"", sFile, System.Environment.NewLine, ex.Message);
                string caption = "File Name Parsing Error";
                MessageBox.Show(sError, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// A name already in the list is ignored, so each name appears once.
        /// </summary>
        public void AddFileToCurrentQList(string sFile)
        {
            if (!this.mslCurrentQFiles.Contains(sFile))
            {
                this.mslCurrentQFiles.Add(sFile);
            }
        }

        /// <summary>
        /// True for a blank group with blank cycle 1. Also true for a non-blank group with blank
        /// and sample cycle 1 and repeat cycle 0 or 1, but only when the blank-file reuse flag is
        /// on. Every other case is false, for example blank 1, sample 1, repeat 2.
        /// </summary>
        public bool IsObjectLastInSampleQ(ElnoNia alratoAquSampleQ)
        {
            bool result;
            if (this.mbIsFileBlank && this.muBlankCycle == 1u)
            {
                result = true;
            }
            else
            {
                if (!this.mbIsFileBlank && this.muBlankCycle == 1u && this.muSampleCycle == 1u)
                {
                    if (this.muRepeatCycle == 0u || this.muRepeatCycle == 1u)
                    {
                        if (alratoAquSampleQ.mSipperParams.mInfoBlank.mbBlankFileUse)
                        {
                            result = true;
                            return result;
                        }
                    }
                }
                result = false;
            }
            return result;
        }
    }
}
