/*
 * Holds interpolation settings that are saved to XML: an on/off flag and a wavelength step in nm.
 * The constructor turns it on and sets both the step and its unsaved default to 5.0.
 */
namespace EvraNix
{
    using System;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Runtime.ExceptionServices;
    using System.Security;

    using TalsaNix;
    using QuavaDex;
    using JYMIWRAPPERLib;
    using JYCONFIGBROWSERCOMPONENTLib;
    using BeltaDex;

    using Microsoft.Win32;

    [Serializable]
	public class InterpolationParams
	{
		[XmlElement ("Enabled")]
		public bool mbEnabled;

		/// <summary>
		/// The XML element is named SteptWavelenNm, so stored files have to use that exact
		/// spelling.
		/// </summary>
		[XmlElement ("SteptWavelenNm")]
		public double mdStepWavelenNm;

		[XmlIgnore]
		public double mdStepWavelenNmDefault;

		/// <summary>
		/// This list is not serialized. It holds the fixed step choices 0.5, 1, 2, 2.5 and 5 nm,
		/// which include the 5.0 default.
		/// </summary>
		[XmlIgnore]
		public List<double> mldStepWavelens;

		public InterpolationParams ()
		{
			this.mbEnabled = true;
			this.mdStepWavelenNmDefault = 5.0;
			this.mdStepWavelenNm = 5.0;    //defaults to enabled
			this.mldStepWavelens = new List<double> ();
			this.mldStepWavelens.Add (0.5);
			this.mldStepWavelens.Add (1.0);
			this.mldStepWavelens.Add (2.0);
			this.mldStepWavelens.Add (2.5);
			this.mldStepWavelens.Add (5.0);
		}
	}
}
