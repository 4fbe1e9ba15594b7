/*
 * Holds the display state of one indicator label: which label it drives, an active color pair
 * chosen from a fixed palette, an inactive color pair, and its tooltip text. SetActiveInfo binds
 * the label and picks the colors. After that, SetControlActive and SetControlInactive recolor and
 * repaint the label, and GetToolTipText returns the current text. The label keeps this object in
 * its Tag, so a handler that receives only the label can reach it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace EvraNix
{
    class InjectorControlIndicatorInfo
    {
        public Label mLabel;
        public Color mColorBackActive;
        public Color mColorForeActive;
        public Color mColorBackInactive;
        public Color mColorForeInactive;
        public string msToolTipText;

        ///// <summary>
        ///// InjectorControlIndicatorInfo (Constructor)
        ///// </summary>
        public InjectorControlIndicatorInfo()
        {
            // White with black text is the default inactive look; only an unrecognized color
            // passed to SetActiveInfo replaces it.
            mColorBackInactive = Color.White;
            mColorForeInactive = Color.Black;
            msToolTipText = "";
        }
        ///// <summary>
        ///// SetActiveInfo 
        ///// </summary>
        ///// <param name="label"> (Label)</param>
        ///// <param name="oColorBack"> (Color)</param>
        ///// <param name="sToolTipText"> (string)</param>
        public void SetActiveInfo(Label label, Color oColorBack, string sToolTipText)
        {
            // This call must come before SetControlActive or SetControlInactive, because both use
            // mLabel directly.
            mLabel = label;
            label.Tag = this;
            msToolTipText = String.Copy(sToolTipText);
            // Each palette entry pairs a background with a readable text color; for example,
            // RoyalBlue gets White text and Aqua gets Black. Color equality also compares names,
            // so a color built from the same ARGB values as a named color falls to the else
            // branch.
            if (oColorBack == Color.Aqua)
            {
                mColorBackActive = Color.Aqua;
                mColorForeActive = Color.Black;
            }
            else if (oColorBack == Color.DeepSkyBlue)
            {
                mColorBackActive = Color.DeepSkyBlue;
                mColorForeActive = Color.Black;
            }
            else if (oColorBack == Color.RoyalBlue)
            {
                mColorBackActive = Color.RoyalBlue;
                mColorForeActive = Color.White;
            }
            else if (oColorBack == Color.Goldenrod)
            {
                mColorBackActive = Color.Goldenrod;
                mColorForeActive = Color.Black;
            }
            else if (oColorBack == Color.DarkGoldenrod)
            {
                mColorBackActive = Color.DarkGoldenrod;
                mColorForeActive = Color.White;
            }
            else if (oColorBack == Color.LightGreen)
            {
                mColorBackActive = Color.LightGreen;
                mColorForeActive = Color.Black;
            }
            else if (oColorBack == Color.DarkGreen)
            {
                mColorBackActive = Color.DarkGreen;
                mColorForeActive = Color.White;
            }
            else
            {
                // An unlisted color leaves the active pair as it was and instead switches the
                // inactive pair to the system control colors.
                mColorBackInactive = SystemColors.Control;
                mColorForeInactive = SystemColors.ControlText;
            }
        }
        ///// <summary>
        ///// SetControlInactive (Inactive Control)
        ///// </summary>
        ///// <param name="sLabelText"> (string)</param>
        public void SetControlInactive(string sLabelText)
        {
            // The label is enabled in both states; active and inactive differ only in color.
            mLabel.Enabled = true;
            mLabel.BackColor = mColorBackInactive;
            mLabel.ForeColor = mColorForeInactive;
            // A null argument keeps the previous tooltip text.
            if (null != sLabelText)
            {
                msToolTipText = sLabelText;
            }
            mLabel.Refresh();
        }
        ///// <summary>
        ///// SetControlActive 
        ///// </summary>
        public void SetControlActive()
        {
            mLabel.Enabled = true;
            mLabel.BackColor = mColorBackActive;
            mLabel.ForeColor = mColorForeActive;
            mLabel.Refresh();
        }
        ///// <summary>
        ///// GetToolTipText
        ///// </summary>
        public string GetToolTipText()
        {
            return String.Copy(msToolTipText);
        }
    }
}
