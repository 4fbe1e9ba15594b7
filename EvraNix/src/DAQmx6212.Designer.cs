namespace EvraNix
{
    partial class DAQmx6212
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mTimerReadDigitalInputs = new System.Windows.Forms.Timer(this.components);
            this.mTimerPumpRamp = new System.Windows.Forms.Timer(this.components);
            this.mTimerPumpDuration = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // mTimerReadDigitalInputs
            // 
            this.mTimerReadDigitalInputs.Interval = 500;
            this.mTimerReadDigitalInputs.Tick += new System.EventHandler(this.mTimerReadDigitalInputs_Tick);
            // 
            // mTimerPumpRamp
            // 
            this.mTimerPumpRamp.Interval = 1;
            this.mTimerPumpRamp.Tick += new System.EventHandler(this.mTimerPumpRamp_Tick);
            // 
            // mTimerPumpDuration
            // 
            this.mTimerPumpDuration.Interval = 50;
            this.mTimerPumpDuration.Tick += new System.EventHandler(this.mTimerPumpDuration_Tick);
            // 
            // DAQmx6212
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DAQmx6212";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Timer mTimerReadDigitalInputs;
        private System.Windows.Forms.Timer mTimerPumpRamp;
        private System.Windows.Forms.Timer mTimerPumpDuration;
    }
}
