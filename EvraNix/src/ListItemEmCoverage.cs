/*
 * Pairs a text label with a binned pixel count, and shows only the label wherever the item is
 * turned into text.
 */
using System;

namespace EvraNix
{
    public class ListItemEmCoverage
    {
        public string msWaveLenEmCoverageInc;
        public long mlNumPixelsBinned;

        public ListItemEmCoverage(string sWaveLenEmCoverageInc, long lNumPixelsBinned)
        {
            // String.Copy makes a separate string instance and throws ArgumentNullException if the
            // label is null.
            msWaveLenEmCoverageInc = String.Copy(sWaveLenEmCoverageInc);
            mlNumPixelsBinned = lNumPixelsBinned;
        }

        public override string ToString()
        {
            return msWaveLenEmCoverageInc;
        }
    }
}
