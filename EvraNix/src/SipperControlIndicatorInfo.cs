/*
 * Keeps one indicator label's colors and tooltip. SetActiveInfo binds the label, stores this
 * object in its Tag, and picks the active colors from a seven-color palette. SetControlInactive
 * applies the inactive colors and reduces the label text to one of two tooltip words.
 * SetControlActive applies the active colors without forcing a repaint, so the change shows at the
 * next normal paint. GetToolTipText returns a copy of the current tooltip.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace EvraNix
{
    class SipperControlIndicatorInfo
    {
        public Label mLabel;
        public Color mColorBackActive;
        public Color mColorForeActive;
        public Color mColorBackInactive;
        public Color mColorForeInactive;
        public string msToolTipText;

        ///// <summary>
        ///// SipperControlIndicatorInfo (Constructor)
        ///// </summary>
        public SipperControlIndicatorInfo()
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
            // This call has to precede SetControlActive and SetControlInactive, which use mLabel
            // directly.
            mLabel = label;
            label.Tag = this;
            msToolTipText = String.Copy(sToolTipText);
            // Aqua, Orange, Yellow and LightGreen get Black text; DarkGreen, RoyalBlue and Tomato
            // get White. Only the named colors themselves match.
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
            else if (oColorBack == Color.Aqua)
            {
                mColorBackActive = Color.Aqua;
                mColorForeActive = Color.Black;
            }
            else if (oColorBack == Color.Orange)
            {
                mColorBackActive = Color.Orange;
                mColorForeActive = Color.Black;
            }
            else if (oColorBack == Color.Yellow)
            {
                mColorBackActive = Color.Yellow;
                mColorForeActive = Color.Black;
            }
            else if (oColorBack == Color.RoyalBlue)
            {
                mColorBackActive = Color.RoyalBlue;
                mColorForeActive = Color.White;
            }
            else if (oColorBack == Color.Tomato)
            {
                mColorBackActive = Color.Tomato;
                mColorForeActive = Color.White;
            }
            else
            {
                // For an unlisted color, the active pair keeps its earlier value and the inactive
                // pair becomes the system control colors.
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
            mLabel.Enabled = true;
            mLabel.BackColor = mColorBackInactive;
            mLabel.ForeColor = mColorForeInactive;
            // A null argument leaves the tooltip unchanged. Otherwise, text comparing equal to
            // "Blk" gives "Blank", and any other text, including an empty string, gives "Sample".
            if (null != sLabelText)
            {
                if (0 == sLabelText.CompareTo("Blk"))
                {
                    msToolTipText = "Blank";
                }
                else
                {
                    msToolTipText = "Sample";
                }
            }
            mLabel.Refresh();
        }
        ///// <summary>
        ///// SetControlActive 
        ///// </summary>
        public void SetControlActive()
        {
            // Unlike SetControlInactive, this method makes no Refresh call afterwards.
            mLabel.Enabled = true;
            mLabel.BackColor = mColorBackActive;
            mLabel.ForeColor = mColorForeActive;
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
