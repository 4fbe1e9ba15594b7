/*
 * Pairs one listed file name with its group; ToString returns the name for the list box, and the
 * dialog reads mRfi back from the selected row.
 */
namespace EvraNix
{
    public class ResumeItemInfoSipper
    {
        public string msFileName;

        public string msFileSampleBase;

        public ResumeFileInfoSipper mRfi;

        public ResumeItemInfoSipper(string sFileName, ResumeFileInfoSipper rfi)
        {
            this.msFileName = sFileName;
            this.mRfi = rfi;
            this.msFileSampleBase = rfi.DateSubString + rfi.SampleSubString;
        }

        public override string ToString()
        {
            return this.msFileName;
        }
    }
}
