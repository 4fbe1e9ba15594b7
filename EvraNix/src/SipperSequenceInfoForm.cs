/*
 * Shows a dialog with four tabs, each holding a zoomed picture loaded from the form's resources,
 * and closes when OK is clicked.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace EvraNix
{
    public partial class SipperSequenceInfoForm : Form
    {
        ///// <summary>
        ///// SipperSequenceInfoForm (Constructor)
        ///// </summary>
        public SipperSequenceInfoForm()
        {
            InitializeComponent();
        }
        ///// <summary>
        ///// buttonOK_Click (OK button click)
        ///// </summary>
        ///// <param name="sender">(Object)</param>
        ///// <param name="e">(EventArgs)</param>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // On a modeless form, Close also disposes it; on a form shown with ShowDialog, Close
            // only hides it and lets ShowDialog return.
            Close();
        }
        ///// <summary>
        ///// Dispose (released resources)
        ///// </summary>
        ///// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SipperSequenceInfoForm));
            this.tabControlInfo = new System.Windows.Forms.TabControl();
            this.tabPageOrderChart = new System.Windows.Forms.TabPage();
            this.pictureBoxSipperSeqFlowchart = new System.Windows.Forms.PictureBox();
            this.tabPageFlowchart = new System.Windows.Forms.TabPage();
            this.pictureBoxSipperSeqOrderchart = new System.Windows.Forms.PictureBox();
            this.tabPageFileOutputNameConcat = new System.Windows.Forms.TabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabPageCleanAndFillOperations = new System.Windows.Forms.TabPage();
            this.pictureBoxCleanAndFillOperations = new System.Windows.Forms.PictureBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.tabControlInfo.SuspendLayout();
            this.tabPageOrderChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSipperSeqFlowchart)).BeginInit();
            this.tabPageFlowchart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSipperSeqOrderchart)).BeginInit();
            this.tabPageFileOutputNameConcat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPageCleanAndFillOperations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCleanAndFillOperations)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlInfo
            // 
            this.tabControlInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlInfo.Controls.Add(this.tabPageOrderChart);
            this.tabControlInfo.Controls.Add(this.tabPageFlowchart);
            this.tabControlInfo.Controls.Add(this.tabPageFileOutputNameConcat);
            this.tabControlInfo.Controls.Add(this.tabPageCleanAndFillOperations);
            this.tabControlInfo.Location = new System.Drawing.Point(10, 11);
            this.tabControlInfo.Margin = new System.Windows.Forms.Padding(2);
            this.tabControlInfo.Name = "tabControlInfo";
            this.tabControlInfo.SelectedIndex = 0;
            this.tabControlInfo.Size = new System.Drawing.Size(718, 777);
            this.tabControlInfo.TabIndex = 0;
            // 
            // tabPageOrderChart
            // 
            this.tabPageOrderChart.Controls.Add(this.pictureBoxSipperSeqFlowchart);
            this.tabPageOrderChart.Location = new System.Drawing.Point(4, 22);
            this.tabPageOrderChart.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageOrderChart.Name = "tabPageOrderChart";
            this.tabPageOrderChart.Padding = new System.Windows.Forms.Padding(2);
            this.tabPageOrderChart.Size = new System.Drawing.Size(710, 751);
            this.tabPageOrderChart.TabIndex = 0;
            this.tabPageOrderChart.Text = "Sequence Order Chart";
            this.tabPageOrderChart.UseVisualStyleBackColor = true;
            // 
            // pictureBoxSipperSeqFlowchart
            // 
            this.pictureBoxSipperSeqFlowchart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxSipperSeqFlowchart.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSipperSeqFlowchart.Image")));
            this.pictureBoxSipperSeqFlowchart.Location = new System.Drawing.Point(2, 2);
            this.pictureBoxSipperSeqFlowchart.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxSipperSeqFlowchart.Name = "pictureBoxSipperSeqFlowchart";
            this.pictureBoxSipperSeqFlowchart.Size = new System.Drawing.Size(704, 749);
            this.pictureBoxSipperSeqFlowchart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxSipperSeqFlowchart.TabIndex = 0;
            this.pictureBoxSipperSeqFlowchart.TabStop = false;
            // 
            // tabPageFlowchart
            // 
            this.tabPageFlowchart.Controls.Add(this.pictureBoxSipperSeqOrderchart);
            this.tabPageFlowchart.Location = new System.Drawing.Point(4, 22);
            this.tabPageFlowchart.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageFlowchart.Name = "tabPageFlowchart";
            this.tabPageFlowchart.Padding = new System.Windows.Forms.Padding(2);
            this.tabPageFlowchart.Size = new System.Drawing.Size(710, 751);
            this.tabPageFlowchart.TabIndex = 1;
            this.tabPageFlowchart.Text = "Sequence Flowchart";
            this.tabPageFlowchart.UseVisualStyleBackColor = true;
            // 
            // pictureBoxSipperSeqOrderchart
            // 
            this.pictureBoxSipperSeqOrderchart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxSipperSeqOrderchart.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSipperSeqOrderchart.Image")));
            this.pictureBoxSipperSeqOrderchart.Location = new System.Drawing.Point(2, 2);
            this.pictureBoxSipperSeqOrderchart.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxSipperSeqOrderchart.Name = "pictureBoxSipperSeqOrderchart";
            this.pictureBoxSipperSeqOrderchart.Size = new System.Drawing.Size(706, 747);
            this.pictureBoxSipperSeqOrderchart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxSipperSeqOrderchart.TabIndex = 2;
            this.pictureBoxSipperSeqOrderchart.TabStop = false;
            // 
            // tabPageFileOutputNameConcat
            // 
            this.tabPageFileOutputNameConcat.Controls.Add(this.pictureBox1);
            this.tabPageFileOutputNameConcat.Location = new System.Drawing.Point(4, 22);
            this.tabPageFileOutputNameConcat.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageFileOutputNameConcat.Name = "tabPageFileOutputNameConcat";
            this.tabPageFileOutputNameConcat.Size = new System.Drawing.Size(710, 751);
            this.tabPageFileOutputNameConcat.TabIndex = 2;
            this.tabPageFileOutputNameConcat.Text = "File Output & Name Concatenation";
            this.tabPageFileOutputNameConcat.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(710, 751);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // tabPageCleanAndFillOperations
            // 
            this.tabPageCleanAndFillOperations.Controls.Add(this.pictureBoxCleanAndFillOperations);
            this.tabPageCleanAndFillOperations.Location = new System.Drawing.Point(4, 22);
            this.tabPageCleanAndFillOperations.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageCleanAndFillOperations.Name = "tabPageCleanAndFillOperations";
            this.tabPageCleanAndFillOperations.Padding = new System.Windows.Forms.Padding(2);
            this.tabPageCleanAndFillOperations.Size = new System.Drawing.Size(710, 751);
            this.tabPageCleanAndFillOperations.TabIndex = 3;
            this.tabPageCleanAndFillOperations.Text = "Clean and Fill Operations";
            this.tabPageCleanAndFillOperations.UseVisualStyleBackColor = true;
            // 
            // pictureBoxCleanAndFillOperations
            // 
            this.pictureBoxCleanAndFillOperations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxCleanAndFillOperations.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCleanAndFillOperations.Image")));
            this.pictureBoxCleanAndFillOperations.Location = new System.Drawing.Point(2, 2);
            this.pictureBoxCleanAndFillOperations.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxCleanAndFillOperations.Name = "pictureBoxCleanAndFillOperations";
            this.pictureBoxCleanAndFillOperations.Size = new System.Drawing.Size(706, 747);
            this.pictureBoxCleanAndFillOperations.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxCleanAndFillOperations.TabIndex = 0;
            this.pictureBoxCleanAndFillOperations.TabStop = false;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonOK.Location = new System.Drawing.Point(340, 792);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(2);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(56, 19);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // SipperSequenceInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(736, 821);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.tabControlInfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "SipperSequenceInfoForm";
            this.Text = "Sipper Sequence Information";
            this.tabControlInfo.ResumeLayout(false);
            this.tabPageOrderChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSipperSeqFlowchart)).EndInit();
            this.tabPageFlowchart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSipperSeqOrderchart)).EndInit();
            this.tabPageFileOutputNameConcat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPageCleanAndFillOperations.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCleanAndFillOperations)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
