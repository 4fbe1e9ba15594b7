namespace EvraNix
{
    partial class UserCtrlMethodSetupDataProcess
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxPostProcessingOpts = new System.Windows.Forms.GroupBox();
            this.Normalize_Panel = new System.Windows.Forms.Panel();
            this.Normalize_Factor_TxtBox = new System.Windows.Forms.TextBox();
            this.Normalize_Factor_RBtn = new System.Windows.Forms.RadioButton();
            this.Normalize_Max_RBtn = new System.Windows.Forms.RadioButton();
            this.RM_Panel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.RB_RM_1st2ndOrder = new System.Windows.Forms.RadioButton();
            this.RM_SUMSW_TxtBox = new System.Windows.Forms.TextBox();
            this.RB_RM_1stOrder = new System.Windows.Forms.RadioButton();
            this.Normalize_ChkBox = new System.Windows.Forms.CheckBox();
            this.RM_ChkBox = new System.Windows.Forms.CheckBox();
            this.IFE_ChkBox = new System.Windows.Forms.CheckBox();
            this.groupBoxFileExportOpts = new System.Windows.Forms.GroupBox();
            this.groupBoxWorksheetOpts = new System.Windows.Forms.GroupBox();
            this.Exp_SEMsampleXYY_ChkBox = new System.Windows.Forms.CheckBox();
            this.ProcessedSampBlk_GrpBox = new System.Windows.Forms.Panel();
            this.Exp_CEMprocessedXYZcontour_ChkBox = new System.Windows.Forms.CheckBox();
            this.labelSampleBlankProcessed = new System.Windows.Forms.Label();
            this.Exp_BEMblankXYY_ChkBox = new System.Windows.Forms.CheckBox();
            this.Exp_PCT_ChkBox = new System.Windows.Forms.CheckBox();
            this.RawSampBlk_GrpBox = new System.Windows.Forms.Panel();
            this.Exp_SCMrawXYZ_ChkBox = new System.Windows.Forms.CheckBox();
            this.Exp_SYMrawXYY_ChkBox = new System.Windows.Forms.CheckBox();
            this.labelSampleBlankRaw = new System.Windows.Forms.Label();
            this.groupBoxWorkbookContourOpts = new System.Windows.Forms.GroupBox();
            this.Exp_AddContourPlots_ChkBox = new System.Windows.Forms.CheckBox();
            this.Exp_OGWworkbook_ChkBox = new System.Windows.Forms.CheckBox();
            this.groupBoxAqualogDataStreamOpts = new System.Windows.Forms.GroupBox();
            this.Exp_ABS_ChkBox = new System.Windows.Forms.CheckBox();
            this.Exp_PEM_ChkBox = new System.Windows.Forms.CheckBox();
            this.groupBoxEEMInterpolationOpts = new System.Windows.Forms.GroupBox();
            this.EemInterpStep_comboBox = new System.Windows.Forms.ComboBox();
            this.EemInterpStopValue_Label = new System.Windows.Forms.Label();
            this.EemInterpStartValue_Label = new System.Windows.Forms.Label();
            this.EemInterpIncValue_Label = new System.Windows.Forms.Label();
            this.EemInterpInc_Label = new System.Windows.Forms.Label();
            this.EemInterpStop_Label = new System.Windows.Forms.Label();
            this.EemInterpStep_Label = new System.Windows.Forms.Label();
            this.EemInterpStart_Label = new System.Windows.Forms.Label();
            this.Interpolate_EEM_ChkBox = new System.Windows.Forms.CheckBox();
            this.toolTipEemInterpStep = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxPostProcessingOpts.SuspendLayout();
            this.Normalize_Panel.SuspendLayout();
            this.RM_Panel.SuspendLayout();
            this.groupBoxFileExportOpts.SuspendLayout();
            this.groupBoxWorksheetOpts.SuspendLayout();
            this.ProcessedSampBlk_GrpBox.SuspendLayout();
            this.RawSampBlk_GrpBox.SuspendLayout();
            this.groupBoxWorkbookContourOpts.SuspendLayout();
            this.groupBoxAqualogDataStreamOpts.SuspendLayout();
            this.groupBoxEEMInterpolationOpts.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxPostProcessingOpts
            // 
            this.groupBoxPostProcessingOpts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxPostProcessingOpts.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxPostProcessingOpts.Controls.Add(this.Normalize_Panel);
            this.groupBoxPostProcessingOpts.Controls.Add(this.RM_Panel);
            this.groupBoxPostProcessingOpts.Controls.Add(this.Normalize_ChkBox);
            this.groupBoxPostProcessingOpts.Controls.Add(this.RM_ChkBox);
            this.groupBoxPostProcessingOpts.Controls.Add(this.IFE_ChkBox);
            this.groupBoxPostProcessingOpts.Location = new System.Drawing.Point(8, 8);
            this.groupBoxPostProcessingOpts.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxPostProcessingOpts.Name = "groupBoxPostProcessingOpts";
            this.groupBoxPostProcessingOpts.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxPostProcessingOpts.Size = new System.Drawing.Size(492, 143);
            this.groupBoxPostProcessingOpts.TabIndex = 0;
            this.groupBoxPostProcessingOpts.TabStop = false;
            this.groupBoxPostProcessingOpts.Text = "Post Processing Options";
            // 
            // Normalize_Panel
            // 
            this.Normalize_Panel.Controls.Add(this.Normalize_Factor_TxtBox);
            this.Normalize_Panel.Controls.Add(this.Normalize_Factor_RBtn);
            this.Normalize_Panel.Controls.Add(this.Normalize_Max_RBtn);
            this.Normalize_Panel.Location = new System.Drawing.Point(308, 52);
            this.Normalize_Panel.Name = "Normalize_Panel";
            this.Normalize_Panel.Size = new System.Drawing.Size(182, 79);
            this.Normalize_Panel.TabIndex = 27;
            // 
            // Normalize_Factor_TxtBox
            // 
            this.Normalize_Factor_TxtBox.Location = new System.Drawing.Point(31, 44);
            this.Normalize_Factor_TxtBox.Name = "Normalize_Factor_TxtBox";
            this.Normalize_Factor_TxtBox.Size = new System.Drawing.Size(86, 20);
            this.Normalize_Factor_TxtBox.TabIndex = 2;
            this.Normalize_Factor_TxtBox.Text = "1";
            this.Normalize_Factor_TxtBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Normalize_Factor_TxtBox.TextChanged += new System.EventHandler(this.TxtBox_TextChanged);
            this.Normalize_Factor_TxtBox.Validating += new System.ComponentModel.CancelEventHandler(this.Normalize_Factor_TxtBox_Validating);
            // 
            // Normalize_Factor_RBtn
            // 
            this.Normalize_Factor_RBtn.Checked = true;
            this.Normalize_Factor_RBtn.Location = new System.Drawing.Point(9, 23);
            this.Normalize_Factor_RBtn.Name = "Normalize_Factor_RBtn";
            this.Normalize_Factor_RBtn.Size = new System.Drawing.Size(120, 20);
            this.Normalize_Factor_RBtn.TabIndex = 1;
            this.Normalize_Factor_RBtn.TabStop = true;
            this.Normalize_Factor_RBtn.Text = "To Specified Value";
            this.Normalize_Factor_RBtn.UseVisualStyleBackColor = true;
            this.Normalize_Factor_RBtn.CheckedChanged += new System.EventHandler(this.Normalize_Factor_RBtn_CheckedChanged);
            // 
            // Normalize_Max_RBtn
            // 
            this.Normalize_Max_RBtn.Location = new System.Drawing.Point(9, 2);
            this.Normalize_Max_RBtn.Name = "Normalize_Max_RBtn";
            this.Normalize_Max_RBtn.Size = new System.Drawing.Size(115, 20);
            this.Normalize_Max_RBtn.TabIndex = 0;
            this.Normalize_Max_RBtn.Text = "To Maximum";
            this.Normalize_Max_RBtn.UseVisualStyleBackColor = true;
            this.Normalize_Max_RBtn.CheckedChanged += new System.EventHandler(this.Normalize_Max_RBtn_CheckedChanged);
            // 
            // RM_Panel
            // 
            this.RM_Panel.Controls.Add(this.label1);
            this.RM_Panel.Controls.Add(this.RB_RM_1st2ndOrder);
            this.RM_Panel.Controls.Add(this.RM_SUMSW_TxtBox);
            this.RM_Panel.Controls.Add(this.RB_RM_1stOrder);
            this.RM_Panel.Location = new System.Drawing.Point(146, 52);
            this.RM_Panel.Name = "RM_Panel";
            this.RM_Panel.Size = new System.Drawing.Size(142, 86);
            this.RM_Panel.TabIndex = 26;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(63, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 35);
            this.label1.TabIndex = 0;
            this.label1.Text = "Sum of slit\r\nwidths (nm)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RB_RM_1st2ndOrder
            // 
            this.RB_RM_1st2ndOrder.AutoSize = true;
            this.RB_RM_1st2ndOrder.Checked = true;
            this.RB_RM_1st2ndOrder.Location = new System.Drawing.Point(9, 26);
            this.RB_RM_1st2ndOrder.Name = "RB_RM_1st2ndOrder";
            this.RB_RM_1st2ndOrder.Size = new System.Drawing.Size(98, 17);
            this.RB_RM_1st2ndOrder.TabIndex = 1;
            this.RB_RM_1st2ndOrder.TabStop = true;
            this.RB_RM_1st2ndOrder.Text = "1st && 2nd Order";
            this.RB_RM_1st2ndOrder.UseVisualStyleBackColor = true;
            this.RB_RM_1st2ndOrder.CheckedChanged += new System.EventHandler(this.RB_RM_1st2ndOrder_CheckedChanged);
            // 
            // RM_SUMSW_TxtBox
            // 
            this.RM_SUMSW_TxtBox.Location = new System.Drawing.Point(9, 51);
            this.RM_SUMSW_TxtBox.Name = "RM_SUMSW_TxtBox";
            this.RM_SUMSW_TxtBox.Size = new System.Drawing.Size(50, 20);
            this.RM_SUMSW_TxtBox.TabIndex = 2;
            this.RM_SUMSW_TxtBox.Text = "10";
            this.RM_SUMSW_TxtBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.RM_SUMSW_TxtBox.TextChanged += new System.EventHandler(this.TxtBox_TextChanged);
            this.RM_SUMSW_TxtBox.Validating += new System.ComponentModel.CancelEventHandler(this.RM_SUMSW_TxtBox_Validating);
            // 
            // RB_RM_1stOrder
            // 
            this.RB_RM_1stOrder.AutoSize = true;
            this.RB_RM_1stOrder.Location = new System.Drawing.Point(9, 2);
            this.RB_RM_1stOrder.Name = "RB_RM_1stOrder";
            this.RB_RM_1stOrder.Size = new System.Drawing.Size(68, 17);
            this.RB_RM_1stOrder.TabIndex = 0;
            this.RB_RM_1stOrder.Text = "1st Order";
            this.RB_RM_1stOrder.UseVisualStyleBackColor = true;
            this.RB_RM_1stOrder.CheckedChanged += new System.EventHandler(this.RB_RM_1stOrder_CheckedChanged);
            // 
            // Normalize_ChkBox
            // 
            this.Normalize_ChkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Normalize_ChkBox.AutoSize = true;
            this.Normalize_ChkBox.Checked = true;
            this.Normalize_ChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Normalize_ChkBox.Location = new System.Drawing.Point(298, 29);
            this.Normalize_ChkBox.Margin = new System.Windows.Forms.Padding(2);
            this.Normalize_ChkBox.Name = "Normalize_ChkBox";
            this.Normalize_ChkBox.Size = new System.Drawing.Size(72, 17);
            this.Normalize_ChkBox.TabIndex = 2;
            this.Normalize_ChkBox.Text = "Normalize";
            this.Normalize_ChkBox.UseVisualStyleBackColor = true;
            this.Normalize_ChkBox.CheckedChanged += new System.EventHandler(this.Normalize_ChkBox_CheckedChanged);
            // 
            // RM_ChkBox
            // 
            this.RM_ChkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RM_ChkBox.AutoSize = true;
            this.RM_ChkBox.Checked = true;
            this.RM_ChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.RM_ChkBox.Location = new System.Drawing.Point(133, 29);
            this.RM_ChkBox.Margin = new System.Windows.Forms.Padding(2);
            this.RM_ChkBox.Name = "RM_ChkBox";
            this.RM_ChkBox.Size = new System.Drawing.Size(110, 17);
            this.RM_ChkBox.TabIndex = 1;
            this.RM_ChkBox.Text = "Rayleigh Masking";
            this.RM_ChkBox.UseVisualStyleBackColor = true;
            this.RM_ChkBox.CheckedChanged += new System.EventHandler(this.RM_ChkBox_CheckedChanged);
            // 
            // IFE_ChkBox
            // 
            this.IFE_ChkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IFE_ChkBox.AutoSize = true;
            this.IFE_ChkBox.Checked = true;
            this.IFE_ChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.IFE_ChkBox.Location = new System.Drawing.Point(6, 29);
            this.IFE_ChkBox.Margin = new System.Windows.Forms.Padding(2);
            this.IFE_ChkBox.Name = "IFE_ChkBox";
            this.IFE_ChkBox.Size = new System.Drawing.Size(111, 17);
            this.IFE_ChkBox.TabIndex = 0;
            this.IFE_ChkBox.Text = "Inner Filter Effects";
            this.IFE_ChkBox.UseVisualStyleBackColor = true;
            this.IFE_ChkBox.CheckedChanged += new System.EventHandler(this.IFE_ChkBox_CheckedChanged);
            // 
            // groupBoxFileExportOpts
            // 
            this.groupBoxFileExportOpts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxFileExportOpts.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxFileExportOpts.Controls.Add(this.groupBoxWorksheetOpts);
            this.groupBoxFileExportOpts.Controls.Add(this.groupBoxWorkbookContourOpts);
            this.groupBoxFileExportOpts.Controls.Add(this.groupBoxAqualogDataStreamOpts);
            this.groupBoxFileExportOpts.Location = new System.Drawing.Point(8, 237);
            this.groupBoxFileExportOpts.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxFileExportOpts.Name = "groupBoxFileExportOpts";
            this.groupBoxFileExportOpts.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxFileExportOpts.Size = new System.Drawing.Size(492, 234);
            this.groupBoxFileExportOpts.TabIndex = 26;
            this.groupBoxFileExportOpts.TabStop = false;
            this.groupBoxFileExportOpts.Text = "File Export Options";
            // 
            // groupBoxWorksheetOpts
            // 
            this.groupBoxWorksheetOpts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxWorksheetOpts.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxWorksheetOpts.Controls.Add(this.Exp_SEMsampleXYY_ChkBox);
            this.groupBoxWorksheetOpts.Controls.Add(this.ProcessedSampBlk_GrpBox);
            this.groupBoxWorksheetOpts.Controls.Add(this.Exp_BEMblankXYY_ChkBox);
            this.groupBoxWorksheetOpts.Controls.Add(this.Exp_PCT_ChkBox);
            this.groupBoxWorksheetOpts.Controls.Add(this.RawSampBlk_GrpBox);
            this.groupBoxWorksheetOpts.Location = new System.Drawing.Point(16, 141);
            this.groupBoxWorksheetOpts.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxWorksheetOpts.Name = "groupBoxWorksheetOpts";
            this.groupBoxWorksheetOpts.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxWorksheetOpts.Size = new System.Drawing.Size(462, 76);
            this.groupBoxWorksheetOpts.TabIndex = 2;
            this.groupBoxWorksheetOpts.TabStop = false;
            this.groupBoxWorksheetOpts.Text = "Worksheet Options";
            // 
            // Exp_SEMsampleXYY_ChkBox
            // 
            this.Exp_SEMsampleXYY_ChkBox.Location = new System.Drawing.Point(93, 46);
            this.Exp_SEMsampleXYY_ChkBox.Name = "Exp_SEMsampleXYY_ChkBox";
            this.Exp_SEMsampleXYY_ChkBox.Size = new System.Drawing.Size(88, 17);
            this.Exp_SEMsampleXYY_ChkBox.TabIndex = 2;
            this.Exp_SEMsampleXYY_ChkBox.Text = "Sample XYY";
            this.Exp_SEMsampleXYY_ChkBox.UseVisualStyleBackColor = true;
            this.Exp_SEMsampleXYY_ChkBox.CheckedChanged += new System.EventHandler(this.ChkBox_CheckedChanged);
            this.Exp_SEMsampleXYY_ChkBox.MouseHover += new System.EventHandler(this.ExpChkBoxOnMouseHover);
            // 
            // ProcessedSampBlk_GrpBox
            // 
            this.ProcessedSampBlk_GrpBox.Controls.Add(this.Exp_CEMprocessedXYZcontour_ChkBox);
            this.ProcessedSampBlk_GrpBox.Controls.Add(this.labelSampleBlankProcessed);
            this.ProcessedSampBlk_GrpBox.Location = new System.Drawing.Point(186, 42);
            this.ProcessedSampBlk_GrpBox.Margin = new System.Windows.Forms.Padding(2);
            this.ProcessedSampBlk_GrpBox.Name = "ProcessedSampBlk_GrpBox";
            this.ProcessedSampBlk_GrpBox.Size = new System.Drawing.Size(272, 24);
            this.ProcessedSampBlk_GrpBox.TabIndex = 27;
            // 
            // Exp_CEMprocessedXYZcontour_ChkBox
            // 
            this.Exp_CEMprocessedXYZcontour_ChkBox.Location = new System.Drawing.Point(215, 4);
            this.Exp_CEMprocessedXYZcontour_ChkBox.Name = "Exp_CEMprocessedXYZcontour_ChkBox";
            this.Exp_CEMprocessedXYZcontour_ChkBox.Size = new System.Drawing.Size(50, 17);
            this.Exp_CEMprocessedXYZcontour_ChkBox.TabIndex = 0;
            this.Exp_CEMprocessedXYZcontour_ChkBox.Text = "XYZ";
            this.Exp_CEMprocessedXYZcontour_ChkBox.UseVisualStyleBackColor = true;
            this.Exp_CEMprocessedXYZcontour_ChkBox.CheckedChanged += new System.EventHandler(this.ChkBox_CheckedChanged);
            this.Exp_CEMprocessedXYZcontour_ChkBox.MouseHover += new System.EventHandler(this.ExpChkBoxOnMouseHover);
            // 
            // labelSampleBlankProcessed
            // 
            this.labelSampleBlankProcessed.Location = new System.Drawing.Point(2, 4);
            this.labelSampleBlankProcessed.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelSampleBlankProcessed.Name = "labelSampleBlankProcessed";
            this.labelSampleBlankProcessed.Size = new System.Drawing.Size(148, 17);
            this.labelSampleBlankProcessed.TabIndex = 0;
            this.labelSampleBlankProcessed.Text = "Sample-Blank Processed";
            this.labelSampleBlankProcessed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Exp_BEMblankXYY_ChkBox
            // 
            this.Exp_BEMblankXYY_ChkBox.Location = new System.Drawing.Point(9, 46);
            this.Exp_BEMblankXYY_ChkBox.Name = "Exp_BEMblankXYY_ChkBox";
            this.Exp_BEMblankXYY_ChkBox.Size = new System.Drawing.Size(80, 17);
            this.Exp_BEMblankXYY_ChkBox.TabIndex = 1;
            this.Exp_BEMblankXYY_ChkBox.Text = "Blank XYY";
            this.Exp_BEMblankXYY_ChkBox.UseVisualStyleBackColor = true;
            this.Exp_BEMblankXYY_ChkBox.CheckedChanged += new System.EventHandler(this.ChkBox_CheckedChanged);
            this.Exp_BEMblankXYY_ChkBox.MouseHover += new System.EventHandler(this.ExpChkBoxOnMouseHover);
            // 
            // Exp_PCT_ChkBox
            // 
            this.Exp_PCT_ChkBox.Location = new System.Drawing.Point(9, 23);
            this.Exp_PCT_ChkBox.Name = "Exp_PCT_ChkBox";
            this.Exp_PCT_ChkBox.Size = new System.Drawing.Size(46, 17);
            this.Exp_PCT_ChkBox.TabIndex = 0;
            this.Exp_PCT_ChkBox.Text = "%T";
            this.Exp_PCT_ChkBox.UseVisualStyleBackColor = true;
            this.Exp_PCT_ChkBox.CheckedChanged += new System.EventHandler(this.ChkBox_CheckedChanged);
            this.Exp_PCT_ChkBox.MouseHover += new System.EventHandler(this.ExpChkBoxOnMouseHover);
            // 
            // RawSampBlk_GrpBox
            // 
            this.RawSampBlk_GrpBox.Controls.Add(this.Exp_SCMrawXYZ_ChkBox);
            this.RawSampBlk_GrpBox.Controls.Add(this.Exp_SYMrawXYY_ChkBox);
            this.RawSampBlk_GrpBox.Controls.Add(this.labelSampleBlankRaw);
            this.RawSampBlk_GrpBox.Location = new System.Drawing.Point(186, 18);
            this.RawSampBlk_GrpBox.Margin = new System.Windows.Forms.Padding(2);
            this.RawSampBlk_GrpBox.Name = "RawSampBlk_GrpBox";
            this.RawSampBlk_GrpBox.Size = new System.Drawing.Size(272, 24);
            this.RawSampBlk_GrpBox.TabIndex = 3;
            // 
            // Exp_SCMrawXYZ_ChkBox
            // 
            this.Exp_SCMrawXYZ_ChkBox.Location = new System.Drawing.Point(215, 4);
            this.Exp_SCMrawXYZ_ChkBox.Name = "Exp_SCMrawXYZ_ChkBox";
            this.Exp_SCMrawXYZ_ChkBox.Size = new System.Drawing.Size(50, 17);
            this.Exp_SCMrawXYZ_ChkBox.TabIndex = 1;
            this.Exp_SCMrawXYZ_ChkBox.Text = "XYZ";
            this.Exp_SCMrawXYZ_ChkBox.UseVisualStyleBackColor = true;
            this.Exp_SCMrawXYZ_ChkBox.CheckedChanged += new System.EventHandler(this.ChkBox_CheckedChanged);
            this.Exp_SCMrawXYZ_ChkBox.MouseHover += new System.EventHandler(this.ExpChkBoxOnMouseHover);
            // 
            // Exp_SYMrawXYY_ChkBox
            // 
            this.Exp_SYMrawXYY_ChkBox.Location = new System.Drawing.Point(158, 4);
            this.Exp_SYMrawXYY_ChkBox.Name = "Exp_SYMrawXYY_ChkBox";
            this.Exp_SYMrawXYY_ChkBox.Size = new System.Drawing.Size(50, 17);
            this.Exp_SYMrawXYY_ChkBox.TabIndex = 0;
            this.Exp_SYMrawXYY_ChkBox.Text = "XYY";
            this.Exp_SYMrawXYY_ChkBox.UseVisualStyleBackColor = true;
            this.Exp_SYMrawXYY_ChkBox.CheckedChanged += new System.EventHandler(this.ChkBox_CheckedChanged);
            this.Exp_SYMrawXYY_ChkBox.MouseHover += new System.EventHandler(this.ExpChkBoxOnMouseHover);
            // 
            // labelSampleBlankRaw
            // 
            this.labelSampleBlankRaw.Location = new System.Drawing.Point(2, 4);
            this.labelSampleBlankRaw.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelSampleBlankRaw.Name = "labelSampleBlankRaw";
            this.labelSampleBlankRaw.Size = new System.Drawing.Size(148, 17);
            this.labelSampleBlankRaw.TabIndex = 12;
            this.labelSampleBlankRaw.Text = "Sample-Blank Raw";
            this.labelSampleBlankRaw.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxWorkbookContourOpts
            // 
            this.groupBoxWorkbookContourOpts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxWorkbookContourOpts.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxWorkbookContourOpts.Controls.Add(this.Exp_AddContourPlots_ChkBox);
            this.groupBoxWorkbookContourOpts.Controls.Add(this.Exp_OGWworkbook_ChkBox);
            this.groupBoxWorkbookContourOpts.Location = new System.Drawing.Point(16, 81);
            this.groupBoxWorkbookContourOpts.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxWorkbookContourOpts.Name = "groupBoxWorkbookContourOpts";
            this.groupBoxWorkbookContourOpts.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxWorkbookContourOpts.Size = new System.Drawing.Size(462, 55);
            this.groupBoxWorkbookContourOpts.TabIndex = 1;
            this.groupBoxWorkbookContourOpts.TabStop = false;
            this.groupBoxWorkbookContourOpts.Text = "Workbook and Contour Plot Options";
            // 
            // Exp_AddContourPlots_ChkBox
            // 
            this.Exp_AddContourPlots_ChkBox.Location = new System.Drawing.Point(219, 23);
            this.Exp_AddContourPlots_ChkBox.Name = "Exp_AddContourPlots_ChkBox";
            this.Exp_AddContourPlots_ChkBox.Size = new System.Drawing.Size(180, 17);
            this.Exp_AddContourPlots_ChkBox.TabIndex = 1;
            this.Exp_AddContourPlots_ChkBox.Text = "Add Contour Plots";
            this.Exp_AddContourPlots_ChkBox.UseVisualStyleBackColor = true;
            this.Exp_AddContourPlots_ChkBox.CheckedChanged += new System.EventHandler(this.Exp_AddContourPlots_ChkBox_CheckedChanged);
            // 
            // Exp_OGWworkbook_ChkBox
            // 
            this.Exp_OGWworkbook_ChkBox.Checked = true;
            this.Exp_OGWworkbook_ChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Exp_OGWworkbook_ChkBox.Location = new System.Drawing.Point(9, 23);
            this.Exp_OGWworkbook_ChkBox.Name = "Exp_OGWworkbook_ChkBox";
            this.Exp_OGWworkbook_ChkBox.Size = new System.Drawing.Size(180, 17);
            this.Exp_OGWworkbook_ChkBox.TabIndex = 0;
            this.Exp_OGWworkbook_ChkBox.Text = "Workbook (*.ogw)";
            this.Exp_OGWworkbook_ChkBox.UseVisualStyleBackColor = true;
            this.Exp_OGWworkbook_ChkBox.CheckedChanged += new System.EventHandler(this.ChkBox_CheckedChanged);
            // 
            // groupBoxAqualogDataStreamOpts
            // 
            this.groupBoxAqualogDataStreamOpts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxAqualogDataStreamOpts.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxAqualogDataStreamOpts.Controls.Add(this.Exp_ABS_ChkBox);
            this.groupBoxAqualogDataStreamOpts.Controls.Add(this.Exp_PEM_ChkBox);
            this.groupBoxAqualogDataStreamOpts.Location = new System.Drawing.Point(16, 21);
            this.groupBoxAqualogDataStreamOpts.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxAqualogDataStreamOpts.Name = "groupBoxAqualogDataStreamOpts";
            this.groupBoxAqualogDataStreamOpts.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxAqualogDataStreamOpts.Size = new System.Drawing.Size(462, 55);
            this.groupBoxAqualogDataStreamOpts.TabIndex = 0;
            this.groupBoxAqualogDataStreamOpts.TabStop = false;
            this.groupBoxAqualogDataStreamOpts.Text = "Default for Aqualog Datastream";
            // 
            // Exp_ABS_ChkBox
            // 
            this.Exp_ABS_ChkBox.Checked = true;
            this.Exp_ABS_ChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Exp_ABS_ChkBox.Location = new System.Drawing.Point(219, 23);
            this.Exp_ABS_ChkBox.Name = "Exp_ABS_ChkBox";
            this.Exp_ABS_ChkBox.Size = new System.Drawing.Size(180, 17);
            this.Exp_ABS_ChkBox.TabIndex = 1;
            this.Exp_ABS_ChkBox.Text = "Absorbance (*ABS.dat)";
            this.Exp_ABS_ChkBox.UseVisualStyleBackColor = true;
            this.Exp_ABS_ChkBox.CheckedChanged += new System.EventHandler(this.ChkBox_CheckedChanged);
            this.Exp_ABS_ChkBox.MouseHover += new System.EventHandler(this.ExpChkBoxOnMouseHover);
            // 
            // Exp_PEM_ChkBox
            // 
            this.Exp_PEM_ChkBox.Checked = true;
            this.Exp_PEM_ChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Exp_PEM_ChkBox.Location = new System.Drawing.Point(9, 23);
            this.Exp_PEM_ChkBox.Name = "Exp_PEM_ChkBox";
            this.Exp_PEM_ChkBox.Size = new System.Drawing.Size(180, 17);
            this.Exp_PEM_ChkBox.TabIndex = 0;
            this.Exp_PEM_ChkBox.Text = "Processed EEM (*PEM.dat)";
            this.Exp_PEM_ChkBox.UseVisualStyleBackColor = true;
            this.Exp_PEM_ChkBox.CheckedChanged += new System.EventHandler(this.Exp_PEM_ChkBox_CheckedChanged);
            // 
            // groupBoxEEMInterpolationOpts
            // 
            this.groupBoxEEMInterpolationOpts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxEEMInterpolationOpts.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxEEMInterpolationOpts.Controls.Add(this.EemInterpStep_comboBox);
            this.groupBoxEEMInterpolationOpts.Controls.Add(this.EemInterpStopValue_Label);
            this.groupBoxEEMInterpolationOpts.Controls.Add(this.EemInterpStartValue_Label);
            this.groupBoxEEMInterpolationOpts.Controls.Add(this.EemInterpIncValue_Label);
            this.groupBoxEEMInterpolationOpts.Controls.Add(this.EemInterpInc_Label);
            this.groupBoxEEMInterpolationOpts.Controls.Add(this.EemInterpStop_Label);
            this.groupBoxEEMInterpolationOpts.Controls.Add(this.EemInterpStep_Label);
            this.groupBoxEEMInterpolationOpts.Controls.Add(this.EemInterpStart_Label);
            this.groupBoxEEMInterpolationOpts.Controls.Add(this.Interpolate_EEM_ChkBox);
            this.groupBoxEEMInterpolationOpts.Location = new System.Drawing.Point(8, 156);
            this.groupBoxEEMInterpolationOpts.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxEEMInterpolationOpts.Name = "groupBoxEEMInterpolationOpts";
            this.groupBoxEEMInterpolationOpts.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxEEMInterpolationOpts.Size = new System.Drawing.Size(492, 76);
            this.groupBoxEEMInterpolationOpts.TabIndex = 1;
            this.groupBoxEEMInterpolationOpts.TabStop = false;
            this.groupBoxEEMInterpolationOpts.Text = "EEM Interpolation Options";
            // 
            // EemInterpStep_comboBox
            // 
            this.EemInterpStep_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EemInterpStep_comboBox.FormattingEnabled = true;
            this.EemInterpStep_comboBox.Location = new System.Drawing.Point(165, 40);
            this.EemInterpStep_comboBox.Name = "EemInterpStep_comboBox";
            this.EemInterpStep_comboBox.Size = new System.Drawing.Size(60, 21);
            this.EemInterpStep_comboBox.TabIndex = 1;
            this.EemInterpStep_comboBox.SelectedIndexChanged += new System.EventHandler(this.EemInterpStep_comboBox_SelectedIndexChanged);
            this.EemInterpStep_comboBox.MouseEnter += new System.EventHandler(this.EemInterpStep_comboBox_MouseEnter);
            this.EemInterpStep_comboBox.MouseLeave += new System.EventHandler(this.EemInterpStep_comboBox_MouseLeave);
            // 
            // EemInterpStopValue_Label
            // 
            this.EemInterpStopValue_Label.Location = new System.Drawing.Point(240, 41);
            this.EemInterpStopValue_Label.Name = "EemInterpStopValue_Label";
            this.EemInterpStopValue_Label.Size = new System.Drawing.Size(70, 20);
            this.EemInterpStopValue_Label.TabIndex = 39;
            this.EemInterpStopValue_Label.Text = "800";
            this.EemInterpStopValue_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EemInterpStartValue_Label
            // 
            this.EemInterpStartValue_Label.Location = new System.Drawing.Point(320, 41);
            this.EemInterpStartValue_Label.Name = "EemInterpStartValue_Label";
            this.EemInterpStartValue_Label.Size = new System.Drawing.Size(70, 20);
            this.EemInterpStartValue_Label.TabIndex = 38;
            this.EemInterpStartValue_Label.Text = "250";
            this.EemInterpStartValue_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EemInterpIncValue_Label
            // 
            this.EemInterpIncValue_Label.Location = new System.Drawing.Point(394, 41);
            this.EemInterpIncValue_Label.Name = "EemInterpIncValue_Label";
            this.EemInterpIncValue_Label.Size = new System.Drawing.Size(80, 20);
            this.EemInterpIncValue_Label.TabIndex = 37;
            this.EemInterpIncValue_Label.Text = "111";
            this.EemInterpIncValue_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EemInterpInc_Label
            // 
            this.EemInterpInc_Label.Location = new System.Drawing.Point(394, 17);
            this.EemInterpInc_Label.Name = "EemInterpInc_Label";
            this.EemInterpInc_Label.Size = new System.Drawing.Size(80, 20);
            this.EemInterpInc_Label.TabIndex = 36;
            this.EemInterpInc_Label.Text = "Increment #";
            this.EemInterpInc_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EemInterpStop_Label
            // 
            this.EemInterpStop_Label.Location = new System.Drawing.Point(240, 17);
            this.EemInterpStop_Label.Name = "EemInterpStop_Label";
            this.EemInterpStop_Label.Size = new System.Drawing.Size(70, 20);
            this.EemInterpStop_Label.TabIndex = 34;
            this.EemInterpStop_Label.Text = "Stop λ nm";
            this.EemInterpStop_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EemInterpStep_Label
            // 
            this.EemInterpStep_Label.Location = new System.Drawing.Point(159, 17);
            this.EemInterpStep_Label.Name = "EemInterpStep_Label";
            this.EemInterpStep_Label.Size = new System.Drawing.Size(70, 20);
            this.EemInterpStep_Label.TabIndex = 32;
            this.EemInterpStep_Label.Text = "Step λ nm";
            this.EemInterpStep_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EemInterpStart_Label
            // 
            this.EemInterpStart_Label.Location = new System.Drawing.Point(320, 17);
            this.EemInterpStart_Label.Name = "EemInterpStart_Label";
            this.EemInterpStart_Label.Size = new System.Drawing.Size(70, 20);
            this.EemInterpStart_Label.TabIndex = 30;
            this.EemInterpStart_Label.Text = "Start λ nm";
            this.EemInterpStart_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Interpolate_EEM_ChkBox
            // 
            this.Interpolate_EEM_ChkBox.Checked = true;
            this.Interpolate_EEM_ChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Interpolate_EEM_ChkBox.Location = new System.Drawing.Point(25, 30);
            this.Interpolate_EEM_ChkBox.Name = "Interpolate_EEM_ChkBox";
            this.Interpolate_EEM_ChkBox.Size = new System.Drawing.Size(110, 20);
            this.Interpolate_EEM_ChkBox.TabIndex = 0;
            this.Interpolate_EEM_ChkBox.Text = "Interpolate EEM";
            this.Interpolate_EEM_ChkBox.UseVisualStyleBackColor = true;
            this.Interpolate_EEM_ChkBox.CheckedChanged += new System.EventHandler(this.Interpolate_EEM_ChkBox_CheckedChanged);
            // 
            // toolTipEemInterpStep
            // 
            this.toolTipEemInterpStep.ShowAlways = true;
            this.toolTipEemInterpStep.ToolTipTitle = "Recommended (Interpolation: CCD bin):";
            // 
            // UserCtrlMethodSetupDataProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxEEMInterpolationOpts);
            this.Controls.Add(this.groupBoxFileExportOpts);
            this.Controls.Add(this.groupBoxPostProcessingOpts);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "UserCtrlMethodSetupDataProcess";
            this.Size = new System.Drawing.Size(507, 483);
            this.Load += new System.EventHandler(this.UserCtrlMethodSetupDataProcess_Load);
            this.groupBoxPostProcessingOpts.ResumeLayout(false);
            this.groupBoxPostProcessingOpts.PerformLayout();
            this.Normalize_Panel.ResumeLayout(false);
            this.Normalize_Panel.PerformLayout();
            this.RM_Panel.ResumeLayout(false);
            this.RM_Panel.PerformLayout();
            this.groupBoxFileExportOpts.ResumeLayout(false);
            this.groupBoxWorksheetOpts.ResumeLayout(false);
            this.ProcessedSampBlk_GrpBox.ResumeLayout(false);
            this.RawSampBlk_GrpBox.ResumeLayout(false);
            this.groupBoxWorkbookContourOpts.ResumeLayout(false);
            this.groupBoxAqualogDataStreamOpts.ResumeLayout(false);
            this.groupBoxEEMInterpolationOpts.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxPostProcessingOpts;
        private System.Windows.Forms.CheckBox Normalize_ChkBox;
        private System.Windows.Forms.CheckBox RM_ChkBox;
        private System.Windows.Forms.CheckBox IFE_ChkBox;
        private System.Windows.Forms.GroupBox groupBoxFileExportOpts;
        private System.Windows.Forms.Panel RM_Panel;
        private System.Windows.Forms.RadioButton RB_RM_1st2ndOrder;
        private System.Windows.Forms.RadioButton RB_RM_1stOrder;
        private System.Windows.Forms.TextBox RM_SUMSW_TxtBox;
        private System.Windows.Forms.Panel Normalize_Panel;
        private System.Windows.Forms.TextBox Normalize_Factor_TxtBox;
        private System.Windows.Forms.RadioButton Normalize_Factor_RBtn;
        private System.Windows.Forms.RadioButton Normalize_Max_RBtn;
        private System.Windows.Forms.GroupBox groupBoxAqualogDataStreamOpts;
        private System.Windows.Forms.CheckBox Exp_PEM_ChkBox;
        private System.Windows.Forms.GroupBox groupBoxWorkbookContourOpts;
        private System.Windows.Forms.CheckBox Exp_ABS_ChkBox;
        private System.Windows.Forms.CheckBox Exp_OGWworkbook_ChkBox;
        private System.Windows.Forms.GroupBox groupBoxWorksheetOpts;
        private System.Windows.Forms.CheckBox Exp_AddContourPlots_ChkBox;
        private System.Windows.Forms.CheckBox Exp_PCT_ChkBox;
        private System.Windows.Forms.CheckBox Exp_BEMblankXYY_ChkBox;
        private System.Windows.Forms.Panel RawSampBlk_GrpBox;
        private System.Windows.Forms.CheckBox Exp_SCMrawXYZ_ChkBox;
        private System.Windows.Forms.CheckBox Exp_SYMrawXYY_ChkBox;
        private System.Windows.Forms.Label labelSampleBlankRaw;
        private System.Windows.Forms.Panel ProcessedSampBlk_GrpBox;
        private System.Windows.Forms.CheckBox Exp_CEMprocessedXYZcontour_ChkBox;
        private System.Windows.Forms.Label labelSampleBlankProcessed;
        private System.Windows.Forms.CheckBox Exp_SEMsampleXYY_ChkBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxEEMInterpolationOpts;
        private System.Windows.Forms.Label EemInterpInc_Label;
        private System.Windows.Forms.Label EemInterpStop_Label;
        private System.Windows.Forms.Label EemInterpStep_Label;
        private System.Windows.Forms.Label EemInterpStart_Label;
        private System.Windows.Forms.CheckBox Interpolate_EEM_ChkBox;
        private System.Windows.Forms.Label EemInterpIncValue_Label;
        private System.Windows.Forms.Label EemInterpStopValue_Label;
        private System.Windows.Forms.Label EemInterpStartValue_Label;
        private System.Windows.Forms.ComboBox EemInterpStep_comboBox;
        private System.Windows.Forms.ToolTip toolTipEemInterpStep;
    }
}
