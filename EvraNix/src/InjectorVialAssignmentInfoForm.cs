using System;
using System.Windows.Forms;

namespace EvraNix
{
    /// <summary>
    /// Lists which blank or sample goes into which tray vial. It is created once and shown with
    /// ShowDialog, so closing it hides it and keeps it for the next showing.
    /// </summary>
    public class InjectorVialAssignmentInfoForm : Form
    {
        private TextBox textBoxInfo;
        private string msAqualogSampleQFile = "";

        public InjectorVialAssignmentInfoForm()
        {
            Text = "Vial Assignments";
            ClientSize = new System.Drawing.Size(460, 400);
            StartPosition = FormStartPosition.CenterParent;
            textBoxInfo = new TextBox();
            textBoxInfo.Multiline = true;
            textBoxInfo.ReadOnly = true;
            textBoxInfo.ScrollBars = ScrollBars.Vertical;
            textBoxInfo.Dock = DockStyle.Fill;
            Button buttonOK = new Button();
            buttonOK.Text = "OK";
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.Dock = DockStyle.Bottom;
            Controls.Add(textBoxInfo);
            Controls.Add(buttonOK);
            AcceptButton = buttonOK;
        }

        /// <summary>
        /// The SampleQ file the assignments belong to; it is shown in the title.
        /// </summary>
        public string AqualogSampleQFile
        {
            get { return msAqualogSampleQFile; }
            set
            {
                msAqualogSampleQFile = value;
                Text = "Vial Assignments - " + System.IO.Path.GetFileName(value);
            }
        }

        public void ClearInfo()
        {
            textBoxInfo.Clear();
        }

        public void AddStringToTextBox(string sText)
        {
            textBoxInfo.AppendText(sText + Environment.NewLine);
        }

        public void AddSampleVialInfoItem(bool bIsBlank, string sDescription, string sPosition)
        {
            AddStringToTextBox(string.Format("{0}: {1} {2}", sPosition, bIsBlank ? "Blank" : "Sample", sDescription));
        }
    }
}
