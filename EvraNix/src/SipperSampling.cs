using System;
using System.Xml.Serialization;

namespace EvraNix
{
    /// <summary>
    /// /The Sipper Sampling settings
    /// </summary>
    /// 
    [Serializable]
    public class SipperSampling
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SipperSampling()
        {
        }
    }
}
