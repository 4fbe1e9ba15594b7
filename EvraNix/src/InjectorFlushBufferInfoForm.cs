using System.Windows.Forms;

namespace EvraNix
{
    /// <summary>
    /// Help on the three flush buffers of the injector method page.
    /// </summary>
    public class InjectorFlushBufferInfoForm : Form
    {
        /// <summary>
        /// Fixed help text. Enter or OK closes it with DialogResult.OK.
        /// </summary>
        public InjectorFlushBufferInfoForm()
        {
            Text = "Flush Buffers";
            ClientSize = new System.Drawing.Size(420, 200);
            StartPosition = FormStartPosition.CenterParent;
            Label labelInfo = new Label();
            labelInfo.Dock = DockStyle.Fill;
            labelInfo.Padding = new Padding(8);
            labelInfo.Text =
                "Flush buffers are extra liquid taken from the vial around the portions that are measured in the flow cell (uL)." +
                "\r\n\r\nFirst: taken before the first portion; it flushes the tubing and the flow cell." +
                " It is not used when the flow cell is auto-centred." +
                "\r\n\r\nRepeat: taken before each repeat portion of a sample." +
                "\r\n\r\nEnd: taken after the last portion.";
            Button buttonOK = new Button();
            buttonOK.Text = "OK";
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.Dock = DockStyle.Bottom;
            // The label is added before the bottom-docked button, so the button is laid out first
            // and the filled label takes the space above it.
            Controls.Add(labelInfo);
            Controls.Add(buttonOK);
            AcceptButton = buttonOK;
        }
    }
}
