/*
 * Pairs a file name with its parsed ResumeFileInfoManual, storing the date prefix joined to the
 * sample part as a base key; ToString returns the name.
 */
namespace EvraNix
{
    public class ResumeItemInfoManual
    {
        public string msFileName;
        public string msFileSampleBase;
        public ResumeFileInfoManual mRfi;

        public ResumeItemInfoManual(string sFileName, ResumeFileInfoManual rfi)
        {
            msFileName = sFileName;
            mRfi = rfi;
            msFileSampleBase = rfi.DateSubString + rfi.SampleSubString;
        }

        public override string ToString()
        {
            return msFileName;
        }
    }
}
