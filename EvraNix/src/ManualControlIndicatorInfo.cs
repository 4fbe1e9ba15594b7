/*
 * Stores the colors and tooltip for one indicator label and applies them on request. SetActiveInfo
 * attaches the label, records this object in the label's Tag, and chooses the active colors from a
 * five-color palette. SetControlActive or SetControlInactive then recolors the label and forces an
 * immediate repaint. The tooltip text can be replaced when the label goes inactive, and it is read
 * back as a copy.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace EvraNix
{
    class ManualControlIndicatorInfo
    {
        public Label mLabel;
        public Color mColorBackActive;
        public Color mColorForeActive;
        public Color mColorBackInactive;
        public Color mColorForeInactive;
        public string msToolTipText;

        ///// <summary>
        ///// ManualControlIndicatorInfo (Constructor)
        ///// </summary>
        public ManualControlIndicatorInfo()
        {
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
            // This method must run first, since the two state methods use mLabel directly.
            mLabel = label;
            label.Tag = this;
            msToolTipText = String.Copy(sToolTipText);
            // Lighter backgrounds (LightGreen, Yellow, Orange) get Black text, and DarkGreen and
            // Tomato get White. A color matches only if it is the named color itself, not one with
            // equal ARGB values.
            if (oColorBack == Color.LightGreen)
            {
                mColorBackActive = Color.LightGreen;
                mColorForeActive = Color.Black;
            }
            else if (oColorBack == Color.DarkGreen)
            {
                mColorBackActive = Color.DarkGreen;
                mColorForeActive = Color.White;
            }
            else if (oColorBack == Color.Yellow)
            {
                mColorBackActive = Color.Yellow;
                mColorForeActive = Color.Black;
            }
            else if (oColorBack == Color.Orange)
            {
                mColorBackActive = Color.Orange;
                mColorForeActive = Color.Black;
            }
            else if (oColorBack == Color.Tomato)
            {
                mColorBackActive = Color.Tomato;
                mColorForeActive = Color.White;
            }
            else
            {
                // Any other color keeps the previous active pair and replaces the inactive look
                // with the system control colors.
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
            // Enabled stays true in both states, so only the colors tell the two apart.
            mLabel.Enabled = true;
            mLabel.BackColor = mColorBackInactive;
            mLabel.ForeColor = mColorForeInactive;
            // A null argument keeps the old tooltip; any other text, including an empty string,
            // replaces it.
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
