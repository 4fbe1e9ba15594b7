/*
 * Shows a modal prompt that can ask the user to change samples, count down an experiment delay, or
 * both, and returns OK to go on or Cancel to stop. The constructor only stores its inputs. Load
 * decides which parts apply, hides the unused labels by moving the controls below them up and
 * shrinking the form, and starts a 250 ms timer when a delay is given. When both parts apply, the
 * sample prompt comes first, and Continue hides it while the countdown keeps running. The timer
 * closes the form with OK once the delay has passed, unless the sample prompt is still showing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvraNix
{
	/// <summary>
	/// Summary description for AquSampleQSampleInsertDelayForm.
	/// </summary>
	public class AquSampleQSampleInsertDelayForm : System.Windows.Forms.Form
	{
		private string				msSamplePromptMessage;
		private string				msExpPosition;
		private DelayParams			mDelayParam;
		/// <summary>
		/// Start point of the countdown. The remaining delay is the total minus the time elapsed
		/// since this moment, so time that passed before the form opened counts toward the delay.
		/// </summary>
		private DateTime			mdtLastExpEnd;
		private TimeSpan			mtsTotalDelay;
		private TimeSpan			mtsRemainingDelay;
		/// <summary>
		/// True while the sample prompt is the active step. Continue clears it when moving on to
		/// the countdown.
		/// </summary>
		private bool				mbUsingSamplePrompt;
		/// <summary>
		/// True while a delay countdown is pending. The timer clears it once the delay has passed.
		/// </summary>
		private bool				mbUsingDelay;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonContinue;
		private System.Windows.Forms.Label labelInfoSample;
		private System.Windows.Forms.Label labelInfoExpExecution;
		private System.Windows.Forms.Label labelInfoUserInstruct;
		private System.Windows.Forms.Label labelInfoDelay;
		private System.Windows.Forms.Timer timerDelay;

		public AquSampleQSampleInsertDelayForm(string sSamplePromptMessage, string sExpPosition,
			DelayParams delayparam, DateTime dtLastExpEnd)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			msSamplePromptMessage = sSamplePromptMessage;
			msExpPosition = sExpPosition;
			mDelayParam = delayparam;
			mdtLastExpEnd = dtLastExpEnd;
			mbUsingDelay = false;
			mbUsingSamplePrompt = false;

		}

		private void AquSampleQSampleInsertDelayForm_Load(object sender, System.EventArgs e)
		{
			labelInfoExpExecution.Text = msExpPosition;
			if ((msSamplePromptMessage == null) ||
				(msSamplePromptMessage.Length == 0))
			{
				HideControlLabelInfoSample();
			}
			else
			{
				mbUsingSamplePrompt = true;
				labelInfoSample.Text = msSamplePromptMessage;
				this.Text = "Please Change Samples";

				string sUserInstruct = "Select \"Continue\" when Samples have been changed, or";
				sUserInstruct += string.Format("{0}Select \"Cancel\" to terminate Aqualog Sample Q testing.",
					System.Environment.NewLine);
				labelInfoUserInstruct.Text = sUserInstruct;
			}

			if (mDelayParam == null)
			{
				HideControlLabelInfoDelay();
			}
			else
			{
				mbUsingDelay = true;
				int nDelayTotalSeconds = 0;
				// Units code 0 is seconds, 1 is minutes and 2 is hours. Any other code leaves a
				// total of zero seconds. The cast truncates, so 1.25 minutes gives 75 seconds.
				if (mDelayParam.mnUnits == 0)
				{
					nDelayTotalSeconds = (int)mDelayParam.mdValue;
				}
				else if (mDelayParam.mnUnits == 1)
				{
					nDelayTotalSeconds = (int)(mDelayParam.mdValue * 60);
				}
				else if (mDelayParam.mnUnits == 2)
				{
					nDelayTotalSeconds = (int)(mDelayParam.mdValue * 3600);
				}
				mtsTotalDelay = new TimeSpan(0, 0, nDelayTotalSeconds);

				if (!mbUsingSamplePrompt)
				{
					this.Text = "Waiting for Experiment Delay";

					string sUserInstruct = "Select \"Continue\" to by-pass the Sample Q Experiment Delay.";
					sUserInstruct += string.Format("{0}Select \"Cancel\" to terminate Aqualog Sample Q testing.",
						System.Environment.NewLine);
					labelInfoUserInstruct.Text = sUserInstruct;
				}

				string sDelay;
				// Fills the label once before the timer starts, so the countdown shows at once
				// instead of after the first tick.
				GetRemainingDelay(out sDelay);
				labelInfoDelay.Text = sDelay;
				timerDelay.Start();
			}
		}

		private void HideControlLabelInfoSample()
		{
			int MoveAmount = labelInfoSample.Size.Height;

			labelInfoSample.Visible = false;
			// The delay label sits directly below the sample label, so it and every control under
			// it move up by the hidden height. The bottom-anchored buttons are skipped by
			// MoveControlUp and follow the shrinking form instead.
			MoveControlUp(labelInfoDelay, MoveAmount);
			MoveControlUp(labelInfoExpExecution, MoveAmount);
			MoveControlUp(labelInfoUserInstruct, MoveAmount);
			MoveControlUp(buttonContinue, MoveAmount);
			MoveControlUp(buttonCancel, MoveAmount);

			// Shrinking the form by the same amount closes the gap left by the hidden label.
			Height -= MoveAmount;
			Refresh();
		}
		private void HideControlLabelInfoDelay()
		{
			int MoveAmount = labelInfoDelay.Size.Height;

			labelInfoDelay.Visible = false;
			MoveControlUp(labelInfoExpExecution, MoveAmount);
			MoveControlUp(labelInfoUserInstruct, MoveAmount);
			MoveControlUp(buttonContinue, MoveAmount);
			MoveControlUp(buttonCancel, MoveAmount);

			Height -= MoveAmount;
			Refresh();
		}
		private void MoveControlUp(Control ctrl, int nMoveAmount)
		{
			// Bottom-anchored controls already follow the form's bottom edge when the form shrinks.
			if ((ctrl.Anchor & AnchorStyles.Bottom) != 0)
				return;
			ctrl.SetBounds(ctrl.Bounds.X, ctrl.Bounds.Y - nMoveAmount, ctrl.Bounds.Width, ctrl.Bounds.Height);
		}

		private void buttonContinue_Click(object sender, System.EventArgs e)
		{
			// The button's own DialogResult is OK, and WinForms applies it to the form before this
			// handler runs. Each branch that must keep the dialog open therefore resets it to
			// None.
			if (mbUsingSamplePrompt)
			{
				mbUsingSamplePrompt = false;
				// With no delay pending, control falls through to close with OK.
				if (mbUsingDelay)
				{
					HideControlLabelInfoSample();

					this.Text = "Waiting for Experiment Delay";
					string sUserInstruct = "Select \"Continue\" to by-pass the Sample Q Experiment Delay.";
					sUserInstruct += string.Format("{0}Select \"Cancel\" to terminate Aqualog Sample Q testing.",
						System.Environment.NewLine);
					labelInfoUserInstruct.Text = sUserInstruct;

					DialogResult = DialogResult.None;
					return;
				}
			}
			else
			{
				// The timer is paused while the confirmation box is open, so a tick cannot close
				// the form underneath it. It restarts if the user answers No.
				timerDelay.Stop();
				DialogResult dlgRet =
					MessageBox.Show("Are you sure want to by-pass the Sample Q Experiment Delay?", "Delay By-pass?",
					MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				if (dlgRet == DialogResult.No)
				{
					DialogResult = DialogResult.None;
					timerDelay.Start();
					return;
				}
			}

			DialogResult = DialogResult.OK;
			this.Close();
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			// Same pause as in Continue. The Cancel button's preset DialogResult is reset to None
			// if the user declines.
			timerDelay.Stop();
			DialogResult dlgRet = MessageBox.Show("Are you sure you want to terminate Aqualog Sample Q testing?", 
				"Terminate Testing?",
				MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
			if (dlgRet == DialogResult.No)
			{
				DialogResult = DialogResult.None;
				timerDelay.Start();
				return;
			}

			DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void timerDelay_Tick(object sender, System.EventArgs e)
		{
			string sDelay;
			bool bMoreDelay = GetRemainingDelay(out sDelay);
			labelInfoDelay.Text = sDelay;
			if (!bMoreDelay)
			{
				timerDelay.Stop();
				// Cleared so that a later Continue on the still-open sample prompt closes with OK
				// instead of switching to the countdown.
				mbUsingDelay = false;
				// exist form now if user is not being asked to insert or verify sample
				if (!mbUsingSamplePrompt)
				{
					DialogResult = DialogResult.OK;
					this.Close();
				}
			}

		}

		private bool GetRemainingDelay(out string sRet)
		{
			bool bMoreDelay = true;

			string sDelay = "Delay Remaining: ";
			TimeSpan tsTimeElapsed = DateTime.Now - mdtLastExpEnd;
			// For example, a 90 s total with 30.4 s elapsed leaves 59.6 s.
			mtsRemainingDelay = mtsTotalDelay  - tsTimeElapsed;
			int nHours = (int)mtsRemainingDelay.TotalHours;
			// A remaining time of exactly zero ticks is not negative, so it shows 0:00 but still
			// reports more delay, and the next tick ends it.
			if (mtsRemainingDelay.Ticks < 0)
			{
				sDelay += "0:00";
				bMoreDelay = false;
			}
			else if (nHours > 0)
			{
				// For example, 1 h 5 min 3 s left shows as 1:05:03.
				sDelay += string.Format("{0}:{1}:{2}", nHours, mtsRemainingDelay.Minutes.ToString("00"),
					mtsRemainingDelay.Seconds.ToString("00"));
			}
			else
			{
				// Under an hour the minutes are not padded, so 59.6 s left shows as 0:59.
				sDelay += string.Format("{0}:{1}", mtsRemainingDelay.Minutes.ToString(), mtsRemainingDelay.Seconds.ToString("00"));
			}

			sRet = sDelay;
			return bMoreDelay;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					// The components container owns the timer, so this also disposes it.
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonContinue = new System.Windows.Forms.Button();
			this.labelInfoSample = new System.Windows.Forms.Label();
			this.labelInfoExpExecution = new System.Windows.Forms.Label();
			this.labelInfoUserInstruct = new System.Windows.Forms.Label();
			this.labelInfoDelay = new System.Windows.Forms.Label();
			this.timerDelay = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(331, 278);
			this.buttonCancel.Margin = new System.Windows.Forms.Padding(4);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(100, 28);
			this.buttonCancel.TabIndex = 9;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonContinue
			// 
			this.buttonContinue.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.buttonContinue.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonContinue.Location = new System.Drawing.Point(188, 278);
			this.buttonContinue.Margin = new System.Windows.Forms.Padding(4);
			this.buttonContinue.Name = "buttonContinue";
			this.buttonContinue.Size = new System.Drawing.Size(100, 28);
			this.buttonContinue.TabIndex = 8;
			this.buttonContinue.Text = "Continue";
			this.buttonContinue.UseVisualStyleBackColor = true;
			this.buttonContinue.Click += new System.EventHandler(this.buttonContinue_Click);
			// 
			// labelInfoSample
			// 
			this.labelInfoSample.Location = new System.Drawing.Point(43, 12);
			this.labelInfoSample.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelInfoSample.Name = "labelInfoSample";
			this.labelInfoSample.Size = new System.Drawing.Size(507, 111);
			this.labelInfoSample.TabIndex = 10;
			this.labelInfoSample.Text = "Sample Info\r\n\r\n1\r\n2\r\n3\r\n4";
			this.labelInfoSample.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelInfoExpExecution
			// 
			this.labelInfoExpExecution.Location = new System.Drawing.Point(43, 168);
			this.labelInfoExpExecution.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelInfoExpExecution.Name = "labelInfoExpExecution";
			this.labelInfoExpExecution.Size = new System.Drawing.Size(507, 40);
			this.labelInfoExpExecution.TabIndex = 11;
			this.labelInfoExpExecution.Text = "Current Experiment:\r\nExperiments Remaining:";
			this.labelInfoExpExecution.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelInfoUserInstruct
			// 
			this.labelInfoUserInstruct.Location = new System.Drawing.Point(43, 216);
			this.labelInfoUserInstruct.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelInfoUserInstruct.Name = "labelInfoUserInstruct";
			this.labelInfoUserInstruct.Size = new System.Drawing.Size(507, 40);
			this.labelInfoUserInstruct.TabIndex = 12;
			this.labelInfoUserInstruct.Text = "Select \"Continue\", or\r\nSelect \"Cancel\"";
			this.labelInfoUserInstruct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelInfoDelay
			// 
			this.labelInfoDelay.Location = new System.Drawing.Point(43, 123);
			this.labelInfoDelay.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelInfoDelay.Name = "labelInfoDelay";
			this.labelInfoDelay.Size = new System.Drawing.Size(507, 40);
			this.labelInfoDelay.TabIndex = 13;
			this.labelInfoDelay.Text = "Delay Remaining:";
			this.labelInfoDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// timerDelay
			// 
			this.timerDelay.Interval = 250;
			this.timerDelay.Tick += new System.EventHandler(this.timerDelay_Tick);
			// 
			// AquSampleQSampleInsertDelayForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(571, 319);
			this.ControlBox = false;
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonContinue);
			this.Controls.Add(this.labelInfoDelay);
			this.Controls.Add(this.labelInfoSample);
			this.Controls.Add(this.labelInfoUserInstruct);
			this.Controls.Add(this.labelInfoExpExecution);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AquSampleQSampleInsertDelayForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "AquSampleQSampleInsertDelayForm";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.AquSampleQSampleInsertDelayForm_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
