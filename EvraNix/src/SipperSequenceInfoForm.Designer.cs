namespace EvraNix
{
    partial class SipperSequenceInfoForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // object declarations
        private System.Windows.Forms.TabControl tabControlInfo;
        private System.Windows.Forms.TabPage tabPageOrderChart;
        private System.Windows.Forms.PictureBox pictureBoxSipperSeqFlowchart;
        private System.Windows.Forms.TabPage tabPageFlowchart;
        private System.Windows.Forms.PictureBox pictureBoxSipperSeqOrderchart;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.TabPage tabPageFileOutputNameConcat;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabPage tabPageCleanAndFillOperations;
        private System.Windows.Forms.PictureBox pictureBoxCleanAndFillOperations;
    }
}
