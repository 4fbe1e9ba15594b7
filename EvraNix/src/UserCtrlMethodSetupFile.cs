/*
 * A WinForms user control that edits the file-level settings of a sample queue method: output
 * folder, optional password, Aqualog datastream switch and notes. The parent form pushes each
 * loaded queue object in through its SetControlsForNewSampleQFile event. That handler clears the
 * controls, records whether the file is new and whether it carries a password, and repopulates
 * them. New and Open clicks go back out through RaiseEvent_NewOpenSampleQFile. Three password
 * flags (required, verified, changing) decide which controls are enabled, and checking the
 * datastream box reads the output folder from the Solo_Predictor ds_config.xml.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NationalInstruments;
using NationalInstruments.DAQmx;
using System.Xml;

namespace EvraNix
{
	public class UserCtrlMethodSetupFile : UserControl
	{
		/// <summary>
		/// Lets OnRxEvt_SetControlsForNewSampleQFile call itself again on the UI thread through
		/// Invoke.
		/// </summary>
		private delegate void CallbackSetControlsForNewSampleQFile(ElnoNia oAlratoAquSampleQ);
		/// <summary>
		/// The first argument is whether the file shown before the click was new; the second is
		/// true for New and false for Open.
		/// </summary>
		public delegate void Event_NewOpenSampleQFile(bool bCurrSampleQFileIsNew, bool bSampleQFileNew);
		public delegate void Event_PasswordVerified();

		/// <summary>
		/// The parent form: the source of the new-file event subscribed in Load, and the receiver
		/// of SetUsingAqualogDataStream.
		/// </summary>
		private AquSampleQSetupMethodForm mParentAquSampleQSetupMethodForm;

		/// <summary>
		/// The queue object now shown; it is null until the first non-null
		/// OnRxEvt_SetControlsForNewSampleQFile call, and the browse, password and validate paths
		/// dereference it.
		/// </summary>
		private ElnoNia mAlratoAquSampleQ;
		/// <summary>
		/// Set true at the end of SetControlsForNewSampleQFile; until then the edit handlers do not
		/// mark the control as changed, and nothing here sets it back to false.
		/// </summary>
		public bool mbUserCtrlInitLoadComplete;
		/// <summary>
		/// Public change flag, set by New and, once the initial load is complete, by edits to the
		/// folder, confirmation password, datastream box and notes; this control never clears it
		/// after construction.
		/// </summary>
		public bool mbUserCtrlChanged;
		/// <summary>
		/// True after New, or when the shown file's name is null or shorter than three characters;
		/// passed as the first argument of the New/Open event.
		/// </summary>
		private bool mbCurrSampleQFileIsNew;
		/// <summary>
		/// True when the loaded file has a non-empty stored password.
		/// </summary>
		private bool mbPasswordRequired;
		/// <summary>
		/// True once the user has typed the matching password or accepted a new one.
		/// </summary>
		private bool mbPasswordVerified;
		/// <summary>
		/// True from a Change press until a new password is accepted; it sends Accept to the
		/// set-password branch even when a password is required.
		/// </summary>
		private bool mbPasswordChanging;
		/// <summary>
		/// Cached result of the scan in Load, so SetControlsForPasswordState can re-enable the
		/// datastream box only when Solo_Predictor was found.
		/// </summary>
		private bool mbSoloPredictorFolderExists;

		private System.ComponentModel.IContainer components;

		public event Event_NewOpenSampleQFile RaiseEvent_NewOpenSampleQFile;
		public event Event_PasswordVerified RaiseEvent_PasswordVerified;

		/// <summary>
		/// Only stores the parent; the subscription to the parent's new-file event waits until
		/// Load, so earlier raises of that event do not reach this control.
		/// </summary>
		public UserCtrlMethodSetupFile(AquSampleQSetupMethodForm oParentAquSampleQSetupMethodForm)
		{
			InitializeComponent();

			this.mAlratoAquSampleQ = null;
			this.mbUserCtrlChanged = false;
			this.mbUserCtrlInitLoadComplete = false;
			this.mParentAquSampleQSetupMethodForm = oParentAquSampleQSetupMethodForm;
		}

		/// <summary>
		/// Resets the password flags, marks the file as new, and enables the datastream box only if
		/// the EVRI program folder has a subfolder whose path contains Solo_Predictor; any
		/// exception from the scan, such as denied access, leaves the box disabled.
		/// </summary>
		void UserCtrlMethodSetupFile_Load(object sender, EventArgs e)
		{
			this.mbPasswordRequired = false;
			this.mbPasswordVerified = false;
			this.mbPasswordChanging = false;
			this.mbCurrSampleQFileIsNew = true;

			bool bAssociatedFolderExists = false;
			bool bSoloPredictorFolderExists = false;
			try
			{
				bAssociatedFolderExists = Directory.Exists(@"C:\Program Files\EVRI\");
				if (bAssociatedFolderExists)
				{
					string[] sDirList;
					sDirList = Directory.GetDirectories(@"C:\Program Files\EVRI\");
					foreach (string sDir in sDirList)
					{
						// Substring match on the full path: any subfolder name that includes
						// Solo_Predictor counts, and the first match ends the scan.
						if (sDir.Contains("Solo_Predictor"))
						{
							bSoloPredictorFolderExists = true;
							break;
						}
					}
				}
			}
			catch (Exception oEx)
			{
				string sErrMsg = oEx.Message;
				bSoloPredictorFolderExists = false;
			}
			this.mbSoloPredictorFolderExists = bSoloPredictorFolderExists;
			this.checkBoxAqualogDataStream.Enabled = bSoloPredictorFolderExists;


			//== Setup event handler for other UserControl(s) triggered events. ==
			this.mParentAquSampleQSetupMethodForm.RaiseEvent_SetControlsForNewSampleQFile 
				+= new AquSampleQSetupMethodForm.Event_SetControlsForNewSampleQFile(OnRxEvt_SetControlsForNewSampleQFile);

		} //== End of method "UserCtrlMethodSetupFile_Load". ==


		/// <summary>
		/// '\0' shows both password boxes in plain text; '*' masks them again.
		/// </summary>
		void checkBoxShowPassword_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBoxShowPassword.Checked)
			{
				this.textBoxPasswordOrig.PasswordChar = '\0';
				this.textBoxPasswordConfirm.PasswordChar = '\0';
			}
			else
			{
				this.textBoxPasswordOrig.PasswordChar = '*';
				this.textBoxPasswordConfirm.PasswordChar = '*';
			}
		} //== End of method "checkBoxShowPassword_CheckedChanged". ==


		/// <summary>
		/// Raises the event with the previous newness before overwriting it, so handlers see what
		/// kind of file is being replaced; unlike Open, this marks the control changed.
		/// </summary>
		private void buttonNew_Click(object sender, EventArgs e)
		{
			this.mbUserCtrlChanged = true;

			bool bSampleQFileNew = true;
			RaiseEvent_NewOpenSampleQFile(this.mbCurrSampleQFileIsNew, bSampleQFileNew);
			this.mbCurrSampleQFileIsNew = true;
		} //== End of method "buttonNew_Click". ==


		/// <summary>
		/// Same order as New, but it leaves the changed flag alone.
		/// </summary>
		private void buttonOpen_Click(object sender, EventArgs e)
		{
			bool bSampleQFileNew = false;
			this.RaiseEvent_NewOpenSampleQFile(this.mbCurrSampleQFileIsNew, bSampleQFileNew);
			this.mbCurrSampleQFileIsNew = false;
		} //== End of method "buttonOpen_Click". ==


		/// <summary>
		/// The caption picks the mode: "Change" unlocks editing, and "Accept" either verifies or
		/// sets a password. Trace: loading a protected file gives required=true, verified=false,
		/// changing=false, so Accept decrypts and compares. A match sets verified, turns the
		/// caption to Change and raises RaiseEvent_PasswordVerified. Pressing Change sets changing,
		/// and the next Accept takes the set branch instead.
		/// </summary>
		private void buttonAcceptPassword_Click(object sender, EventArgs e)
		{
			if (this.buttonAcceptPassword.Text.CompareTo("Accept") == 0)
			{ //== The button indicates that the user is part of a sequence to modify the password. ==
				// Only the locked state verifies; an Accept press with no password required, or
				// while changing, sets a new password.
				if (this.mbPasswordRequired == true && this.mbPasswordVerified == false && this.mbPasswordChanging == false)
				{ //== Need to verify the password entered by the user. ==
					PasswordEncryptDecrypt oPasswordEncryptDecrypt = new PasswordEncryptDecrypt();
					string sDecryptedPassword = oPasswordEncryptDecrypt.DecryptString(this.mAlratoAquSampleQ.mFileSettings.msFilePassword);
					if (sDecryptedPassword.CompareTo(this.textBoxPasswordOrig.Text) == 0)
					{
						this.mbPasswordVerified = true;
						this.SetControlsForPasswordState();
						// Raised only after verifying a stored password, not after setting a new
						// one.
						RaiseEvent_PasswordVerified();
					}
					else
					{
						string sMessage = "The selected password does not match the password associated with this file.";
						sMessage = sMessage + System.Environment.NewLine + System.Environment.NewLine;
						sMessage = sMessage + "Please enter the correct password.";
						MessageBox.Show(sMessage, "Invalid Password", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				else
				{ //== Need to set a new password entered by the user. ==

					// Checked before emptiness, so two empty boxes pass here and reach the
					// empty-password message.
					if (this.textBoxPasswordOrig.Text.CompareTo(this.textBoxPasswordConfirm.Text) != 0)
					{
						MessageBox.Show("The Confirmation Password does not match the Password.", "Invalid Confirmation Password", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					else
					{
						if (this.textBoxPasswordOrig.Text.CompareTo("") == 0)
						{
							string sMessage = "Invalid Password. It is not required to set a Password. ";
							sMessage += "However, if you would like to set one, then it must contain characters.";
							MessageBox.Show(sMessage, "Invalid Password", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
						else
						{
							// Unchecking runs checkBoxShowPassword_CheckedChanged, which masks
							// both boxes again.
							if (this.checkBoxShowPassword.Checked)
							{
								this.checkBoxShowPassword.Checked = false;
							}

							PasswordEncryptDecrypt oPasswordEncryptDecrypt = new PasswordEncryptDecrypt();
							// Only the encrypted form goes into the in-memory settings; the
							// textboxes still hold the plain text.
							this.mAlratoAquSampleQ.mFileSettings.msFilePassword = oPasswordEncryptDecrypt.EncryptToString(this.textBoxPasswordOrig.Text);

							this.mbPasswordVerified = true;
							this.mbPasswordChanging = false;
							this.SetControlsForPasswordState();
						}
					}
				}
			}
			else
			{ //== The button indicates that the user is ready to modify the password. ==
				this.mbPasswordVerified = false;
				this.mbPasswordChanging = true;
				this.SetControlsForPasswordState();
			}
		} //== End of method "buttonAcceptPassword_Click". ==


		/// <summary>
		/// The dialog starts at the first folder that exists: the textbox text, then the stored
		/// destination, then the default data path, then C:\. Example: with a blank textbox and a
		/// missing destination, an existing default path is used.
		/// </summary>
		private void buttonBrowse_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog fbd = new FolderBrowserDialog();
			string sStartPath;
			bool bPathExists = false;

			sStartPath = this.textBoxOutputFolder.Text;
			bPathExists = System.IO.Directory.Exists(sStartPath);
			if (!bPathExists)
			{
				sStartPath = this.mAlratoAquSampleQ.mFileSettings.msDestinationFolder;
				bPathExists = System.IO.Directory.Exists(sStartPath);
			}
			if (!bPathExists)
			{
				sStartPath = this.mAlratoAquSampleQ.msDefaultFilePathALRATOData;
				bPathExists = System.IO.Directory.Exists(sStartPath);
			}
			if (!bPathExists)
			{
				sStartPath = @"C:\";
			}

			fbd.Description = "Please select the desired path where you would like the Output files to be saved.";
			fbd.SelectedPath = sStartPath;
			DialogResult drResult = fbd.ShowDialog();
			if (drResult == DialogResult.Cancel)
			{
				//================
				return;
				//================
			}

			// Setting Text runs textBoxOutputFolder_TextChanged, which marks the control changed
			// once loading is complete.
			this.textBoxOutputFolder.Text = fbd.SelectedPath;
			this.mAlratoAquSampleQ.mFileSettings.msDestinationFolder = fbd.SelectedPath;
			// Only the stored destination gets a trailing backslash: "D:\Out" becomes "D:\Out\",
			// while the textbox keeps "D:\Out".
			if (!this.mAlratoAquSampleQ.mFileSettings.msDestinationFolder.EndsWith(@"\"))
			{
				this.mAlratoAquSampleQ.mFileSettings.msDestinationFolder += @"\";
			}

		} //== End of method "buttonBrowse_Click". ==


		/// <summary>
		/// Receives the parent's event, possibly on another thread; when InvokeRequired is true the
		/// call is marshalled to the UI thread and this invocation returns, so the body runs once,
		/// on the UI thread.
		/// </summary>
		public void OnRxEvt_SetControlsForNewSampleQFile(ElnoNia oAlratoAquSampleQ)
		{
			if (labelFileName.InvokeRequired)
			{
				CallbackSetControlsForNewSampleQFile d = new CallbackSetControlsForNewSampleQFile(this.OnRxEvt_SetControlsForNewSampleQFile);
				this.Invoke(d, new object[] { oAlratoAquSampleQ });
				//================
				return;
				//================
			}

			// Clears even for a null argument; then the controls stay blank and mAlratoAquSampleQ
			// and the flags keep their previous values.
			this.ClearControlsForNewSampleQFile();

			if (oAlratoAquSampleQ == null)
			{
				//================
				return;
				//================
			}

			this.mAlratoAquSampleQ = oAlratoAquSampleQ;
			// A name such as "" or "ab" counts as a new file; "abc" does not.
			if (this.mAlratoAquSampleQ.msCurrentAquSampleQFileName == null || this.mAlratoAquSampleQ.msCurrentAquSampleQFileName.Length < 3)
			{
				this.mbCurrSampleQFileIsNew = true;
			}
			else
			{
				this.mbCurrSampleQFileIsNew = false;
			}

			if (this.mAlratoAquSampleQ.mFileSettings.msFilePassword == null || this.mAlratoAquSampleQ.mFileSettings.msFilePassword.Length == 0)
			{
				this.mbPasswordRequired = false;
			}
			else
			{
				this.mbPasswordRequired = true;
			}
			// Each loaded file starts unverified and not changing, so a file with a stored
			// password opens locked.
			this.mbPasswordVerified = false;
			this.mbPasswordChanging = false;

			this.SetControlsForNewSampleQFile();
		} //== End of method "OnRxEvt_SetControlsForNewSampleQFile". ==


		/// <summary>
		/// Detaches three handlers while blanking, so the reset neither marks the control changed
		/// nor runs the datastream lookup; the notes box is not blanked here.
		/// </summary>
		private void ClearControlsForNewSampleQFile()
		{
			this.textBoxOutputFolder.TextChanged -= textBoxOutputFolder_TextChanged;
			this.textBoxPasswordConfirm.TextChanged -= textBoxPasswordConfirm_TextChanged;
			this.checkBoxAqualogDataStream.CheckedChanged -= checkBoxAqualogDataStream_CheckedChanged;

			this.labelFileName.Text = "";
			this.textBoxOutputFolder.Text = "";
			this.textBoxPasswordOrig.Text = "";
			this.textBoxPasswordConfirm.Text = "";
			this.checkBoxShowPassword.Checked = false;
			this.checkBoxAqualogDataStream.Checked = false;

			this.textBoxOutputFolder.TextChanged += textBoxOutputFolder_TextChanged;
			this.textBoxPasswordConfirm.TextChanged += textBoxPasswordConfirm_TextChanged;
			this.checkBoxAqualogDataStream.CheckedChanged += checkBoxAqualogDataStream_CheckedChanged;

		} //== End of method "ClearControlsForNewSampleQFile". ==


		/// <summary>
		/// Copies the settings into the controls with the folder and datastream handlers detached,
		/// so loading a file never triggers the Solo_Predictor lookup; it then applies the password
		/// state and ends the initial-load period.
		/// </summary>
		private void SetControlsForNewSampleQFile()
		{
			this.textBoxOutputFolder.TextChanged -= textBoxOutputFolder_TextChanged;
			this.checkBoxAqualogDataStream.CheckedChanged -= checkBoxAqualogDataStream_CheckedChanged;

			this.labelFileName.Text = string.Copy(this.mAlratoAquSampleQ.msCurrentAquSampleQFileName ?? "");
			this.textBoxOutputFolder.Text = string.Copy(this.mAlratoAquSampleQ.mFileSettings.msDestinationFolder);
			this.checkBoxAqualogDataStream.Checked = this.mAlratoAquSampleQ.mFileSettings.mbActivateAqualogDataStream;

			string sTemp = this.mAlratoAquSampleQ.mFileSettings.msNotes;
			// Bare "\n" separators become Environment.NewLine so the multiline textbox shows them
			// as line breaks.
			this.textBoxSampleQNotes.Text = sTemp.Replace("\n", System.Environment.NewLine);

			this.textBoxOutputFolder.TextChanged += textBoxOutputFolder_TextChanged;
			this.checkBoxAqualogDataStream.CheckedChanged += checkBoxAqualogDataStream_CheckedChanged;
			
			this.SetControlsForPasswordState();

			this.mbUserCtrlInitLoadComplete = true;
		} //== End of method "SetControlsForNewSampleQFile". ==


		/// <summary>
		/// Each flag combination lands in exactly one branch. With no password, everything is open
		/// and Accept sets one. Once verified, the password boxes lock and the caption reads
		/// Change. When required but unverified, only the password box and Accept are usable,
		/// unless changing reopens the confirmation box and the folder controls.
		/// </summary>
		private void SetControlsForPasswordState()
		{
			if (this.mbPasswordRequired == false && this.mbPasswordVerified == false)
			{
				this.textBoxPasswordOrig.Enabled = true;
				this.textBoxPasswordConfirm.Enabled = true;
				this.textBoxPasswordConfirm.Visible = true;
				this.labelPasswordConfirm.Visible = true;
				this.buttonAcceptPassword.Enabled = true;
				this.buttonAcceptPassword.Text = "Accept";
				this.checkBoxShowPassword.Enabled = true;

				this.textBoxOutputFolder.Enabled = true;
				this.buttonBrowse.Enabled = true;
				this.checkBoxAqualogDataStream.Enabled = this.mbSoloPredictorFolderExists;
			}
			else if (this.mbPasswordVerified == true)
			{
				this.textBoxPasswordOrig.Enabled = false;
				this.textBoxPasswordConfirm.Enabled = false;
				this.textBoxPasswordConfirm.Visible = false;
				this.labelPasswordConfirm.Visible = false;
				this.buttonAcceptPassword.Enabled = true;
				this.buttonAcceptPassword.Text = "Change";
				this.checkBoxShowPassword.Enabled = true;

				this.textBoxOutputFolder.Enabled = true;
				this.buttonBrowse.Enabled = true;
				this.checkBoxAqualogDataStream.Enabled = this.mbSoloPredictorFolderExists;
			}
			else if (this.mbPasswordRequired == true && this.mbPasswordVerified == false)
			{
				this.textBoxPasswordOrig.Enabled = true;
				if (this.mbPasswordChanging)
				{
					this.textBoxPasswordConfirm.Enabled = true;
					this.textBoxPasswordConfirm.Visible = true;
					this.labelPasswordConfirm.Visible = true;

					this.textBoxOutputFolder.Enabled = true;
					this.buttonBrowse.Enabled = true;
					this.checkBoxAqualogDataStream.Enabled = this.mbSoloPredictorFolderExists;
				}
				else
				{
					this.textBoxPasswordConfirm.Enabled = false;
					this.textBoxPasswordConfirm.Visible = false;
					this.labelPasswordConfirm.Visible = false;

					this.textBoxOutputFolder.Enabled = false;
					this.buttonBrowse.Enabled = false;
					// The other states enable the datastream box again when Load found a
					// Solo_Predictor folder.
					this.checkBoxAqualogDataStream.Enabled = false;
				}
				this.buttonAcceptPassword.Enabled = true;
				this.buttonAcceptPassword.Text = "Accept";
				this.checkBoxShowPassword.Enabled = true;
			}

		} //== End of method "SetControlsForPasswordState". ==


		/// <summary>
		/// Checks that the output folder text is non-empty and exists, and only then writes the
		/// folder, datastream flag and notes into mFileSettings. On the first failure it selects
		/// the textbox, shows a message and returns false without writing anything. The folder
		/// stored here has no trailing backslash added, unlike Browse.
		/// </summary>
		public bool UpdateValidateUserEntries()
		{
			bool bSuccess = false;
			string sMessage;

			FileSettings oFileSettings = this.mAlratoAquSampleQ.mFileSettings;

			//== Validate the entries. ==
			string sOutputFolder = textBoxOutputFolder.Text;
			if (sOutputFolder == null || sOutputFolder.Length == 0)
			{
				this.textBoxOutputFolder.Select();
				this.textBoxOutputFolder.SelectAll();
				sMessage = "The Output Folder location was not selected.";
				MessageBox.Show(sMessage, "Invalid Parameter");
				//==========
				return bSuccess;
				//==========
			}
			if (!Directory.Exists(sOutputFolder))
			{
				this.textBoxOutputFolder.Select();
				this.textBoxOutputFolder.SelectAll();
				sMessage = "The selected Output Folder does not exist.";
				sMessage = sMessage + System.Environment.NewLine + System.Environment.NewLine;
				sMessage = sMessage + "\"" + sOutputFolder + "\"";
				MessageBox.Show(sMessage, "Invalid Parameter");
				//==========
				return bSuccess;
				//==========
			}
			oFileSettings.msDestinationFolder = string.Copy(sOutputFolder);


			oFileSettings.mbActivateAqualogDataStream = this.checkBoxAqualogDataStream.Checked;

			oFileSettings.msNotes = string.Copy(this.textBoxSampleQNotes.Text);

			bSuccess = true;

			return bSuccess;
		}


		/// <summary>
		/// Checking the box puts the Solo_Predictor output folder into the textbox. If the lookup
		/// fails, unchecking re-enters this handler with Checked false, so
		/// SetUsingAqualogDataStream(false) runs both there and again here.
		/// </summary>
		void checkBoxAqualogDataStream_CheckedChanged(object sender, EventArgs e)
		{
			if (this.mbUserCtrlInitLoadComplete)
			{
				this.mbUserCtrlChanged = true;
			}
			bool bRslt = this.checkBoxAqualogDataStream.Checked;
			if (bRslt)
			{ //== Check the ds_config.xml file for the correct directory and update Output Folder. ==
				string sDataStreamFolder = null;
				bool bRslt2 = GetDataStreamOutputFolder(out sDataStreamFolder);
				if (!bRslt2 || sDataStreamFolder == null)
				{
					string sError = "Error: Unable to set the Datastream ";
					sError += "output folder for Eigenvector Solo_Predictor.";
					sError = sError + System.Environment.NewLine + System.Environment.NewLine;
					sError += "Disabling Aqualog Datastream.";
					string sCaptionError = "Datastream Output Folder Not Set";
					MessageBox.Show(sError, sCaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
					this.checkBoxAqualogDataStream.Checked = false;
					bRslt = false;
				}
				else
				{
					// Setting the text runs the folder TextChanged handler, which marks the
					// control changed once loading is complete.
					this.textBoxOutputFolder.Text = string.Copy(sDataStreamFolder);
				}
			}

			this.mParentAquSampleQSetupMethodForm.SetUsingAqualogDataStream(bRslt);
		} //== End of method "checkBoxAqualogDataStream_CheckedChanged". ==


		/// <summary>
		/// Finds the first EVRI subfolder containing Solo_Predictor, reads its htpd\ds_config.xml,
		/// and takes the text of the first path element. It succeeds only if that folder and its
		/// save subfolder both exist. Each missing step shows its own message and returns false; an
		/// exception such as malformed XML returns false silently. Example: "C:/data/ds" becomes
		/// "C:\data\ds", and the result is "C:\data\ds\save".
		/// </summary>
		private bool GetDataStreamOutputFolder(out string sDataStreamOutputFolder)
		{
			bool bSuccess = false;

			bool bAssociatedFolderExists = false;
			string sError = null;

			sDataStreamOutputFolder = null;

			try
			{
				string sFolder = null;
				bool bXmlFileExists = false;

				bAssociatedFolderExists = Directory.Exists(@"C:\Program Files\EVRI\");
				if (!bAssociatedFolderExists)
				{
					sError = "Error: The following Eigenvector software installation folder was not found:";
					sError = sError + System.Environment.NewLine + System.Environment.NewLine;
					sError += @"C:\Program Files\EVRI\";
					string sCaptionError = "Eigenvector Software Folder Not Found";
					MessageBox.Show(sError, sCaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return bSuccess;
				}

				string sSoloPredictorPath = null;
				string[] sDirList;
				sDirList = Directory.GetDirectories(@"C:\Program Files\EVRI\");
				foreach (string sDir in sDirList)
				{
					if (sDir.Contains("Solo_Predictor"))
					{
						sSoloPredictorPath = sDir;
						break;
					}
				}
				if (sSoloPredictorPath == null)
				{
					sError = "Error: The following Eigenvector Solo_Predictor ";
					sError += "software installation base folder was not found:";
					sError = sError + System.Environment.NewLine + System.Environment.NewLine;
					sError += @"C:\Program Files\EVRI\\";
					sError += @"Solo_Predictor . . .";
					string sCaptionError = "Eigenvector Solo_Predictor Software Folder Not Found";
					MessageBox.Show(sError, sCaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return bSuccess;
				}

				string sXmlFilePath = null;
				sXmlFilePath = sSoloPredictorPath + @"\";
				sXmlFilePath += "htpd";
				sXmlFilePath += @"\ds_config.xml";

				bXmlFileExists = System.IO.File.Exists(sXmlFilePath);
				if (!bXmlFileExists)
				{
					sError = "Error: The following Eigenvector Solo_Predictor ";
					sError += "configuration file was not found:";
					sError = sError + System.Environment.NewLine + System.Environment.NewLine;
					sError += sXmlFilePath;
					string sCaptionError = "Eigenvector Solo_Predictor Configuration File Not Found";
					MessageBox.Show(sError, sCaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return bSuccess;
				}


				XmlReaderSettings settings = new XmlReaderSettings();
				// DTDs are parsed, but with XmlResolver null no external DTD or entity is fetched.
				settings.DtdProcessing = DtdProcessing.Parse;
				settings.XmlResolver = null;
				XmlReader reader = XmlReader.Create(sXmlFilePath, settings);

				Boolean bFoundStartingPath = false;

				// MoveToContent stops on the root element and the loop's first Read moves past it,
				// so only a descendant named path is found.
				reader.MoveToContent();
				while (!bFoundStartingPath && reader.Read())
				{
					switch (reader.NodeType)
					{
						case XmlNodeType.Element:
							if (reader.Name.CompareTo("path") == 0)
							{
								bFoundStartingPath = true;
								// Assumes text directly follows the start tag: for
								// <path>C:/data</path>, Value is "C:/data".
								reader.Read();
								sFolder = reader.Value;
								sFolder = sFolder.Replace("/", "\\");
							}
							break;
						case XmlNodeType.Text:
							// Text nodes met before the path element are only echoed to the
							// console.
							Console.Write(reader.Value);
							break;
					}
				}
				//-- End of while loop. --//
				if (bFoundStartingPath && sFolder != null)
				{
					bool bDirExists = Directory.Exists(sFolder);
					if (bDirExists)
					{
						sFolder += @"\save";
						bDirExists = Directory.Exists(sFolder);
						if (bDirExists)
						{
							bSuccess = true;
							sDataStreamOutputFolder = sFolder;
						}
					}
					// The message names the folder as last tried: the save subfolder when the base
					// exists. If no path element was found, no message is shown and false is
					// returned.
					if (!bSuccess)
					{
						sError = "Error: The following Datastream ";
						sError += "software installation folder was not found:";
						sError = sError + System.Environment.NewLine + System.Environment.NewLine;
						sError += sFolder;
						string sCaptionError = "Datastream Software Folder Not Found";
						MessageBox.Show(sError, sCaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}  //== End of try. ==
			catch (Exception oEx)
			{
				string sErrMsg = oEx.Message;
				sDataStreamOutputFolder = null;
			}

			return bSuccess;
		} //== End of method "GetDataStreamOutputFolder". ==


		/// <summary>
		/// Edits made before the initial load completes are ignored.
		/// </summary>
		void textBoxOutputFolder_TextChanged(object sender, EventArgs e)
		{
			if (this.mbUserCtrlInitLoadComplete)
			{
				this.mbUserCtrlChanged = true;
			}

		} //== End of method "textBoxOutputFolder_TextChanged". ==


		/// <summary>
		/// The confirmation box marks the control changed; the first password box has no such
		/// handler.
		/// </summary>
		void textBoxPasswordConfirm_TextChanged(object sender, EventArgs e)
		{
			if (this.mbUserCtrlInitLoadComplete)
			{
				this.mbUserCtrlChanged = true;
			}
		}


		/// <summary>
		/// Also fires when SetControlsForNewSampleQFile fills the notes, because this handler is
		/// never detached.
		/// </summary>
		void textBoxSampleQNotes_TextChanged(object sender, EventArgs e)
		{
			if (this.mbUserCtrlInitLoadComplete)
			{
				this.mbUserCtrlChanged = true;
			}
		}


		/// <summary>
		/// Removes the two handlers that the clear and set routines toggle, then disposes the
		/// designer components.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			this.textBoxOutputFolder.TextChanged -= textBoxOutputFolder_TextChanged;
			this.checkBoxAqualogDataStream.CheckedChanged -= checkBoxAqualogDataStream_CheckedChanged;

			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		

		#region Windows Form Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.groupBoxSampleQFile = new System.Windows.Forms.GroupBox();
			this.labelFileName = new System.Windows.Forms.Label();
			this.checkBoxShowPassword = new System.Windows.Forms.CheckBox();
			this.buttonAcceptPassword = new System.Windows.Forms.Button();
			this.labelPasswordConfirm = new System.Windows.Forms.Label();
			this.textBoxPasswordConfirm = new System.Windows.Forms.TextBox();
			this.labelPasswordOrig = new System.Windows.Forms.Label();
			this.textBoxPasswordOrig = new System.Windows.Forms.TextBox();
			this.buttonNew = new System.Windows.Forms.Button();
			this.buttonOpen = new System.Windows.Forms.Button();
			this.groupBoxOutputFolder = new System.Windows.Forms.GroupBox();
			this.buttonBrowse = new System.Windows.Forms.Button();
			this.textBoxOutputFolder = new System.Windows.Forms.TextBox();
			this.groupBoxAqualogDataStream = new System.Windows.Forms.GroupBox();
			this.checkBoxAqualogDataStream = new System.Windows.Forms.CheckBox();
			this.groupBoxSampleQNotes = new System.Windows.Forms.GroupBox();
			this.textBoxSampleQNotes = new System.Windows.Forms.TextBox();
			this.groupBoxSampleQFile.SuspendLayout();
			this.groupBoxOutputFolder.SuspendLayout();
			this.groupBoxAqualogDataStream.SuspendLayout();
			this.groupBoxSampleQNotes.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxSampleQFile
			// 
			this.groupBoxSampleQFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxSampleQFile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBoxSampleQFile.Controls.Add(this.labelFileName);
			this.groupBoxSampleQFile.Controls.Add(this.checkBoxShowPassword);
			this.groupBoxSampleQFile.Controls.Add(this.buttonAcceptPassword);
			this.groupBoxSampleQFile.Controls.Add(this.labelPasswordConfirm);
			this.groupBoxSampleQFile.Controls.Add(this.textBoxPasswordConfirm);
			this.groupBoxSampleQFile.Controls.Add(this.labelPasswordOrig);
			this.groupBoxSampleQFile.Controls.Add(this.textBoxPasswordOrig);
			this.groupBoxSampleQFile.Controls.Add(this.buttonNew);
			this.groupBoxSampleQFile.Controls.Add(this.buttonOpen);
			this.groupBoxSampleQFile.Location = new System.Drawing.Point(8, 8);
			this.groupBoxSampleQFile.Margin = new System.Windows.Forms.Padding(2);
			this.groupBoxSampleQFile.Name = "groupBoxSampleQFile";
			this.groupBoxSampleQFile.Padding = new System.Windows.Forms.Padding(2);
			this.groupBoxSampleQFile.Size = new System.Drawing.Size(492, 128);
			this.groupBoxSampleQFile.TabIndex = 0;
			this.groupBoxSampleQFile.TabStop = false;
			this.groupBoxSampleQFile.Text = "Sample Q File";
			// 
			// labelFileName
			// 
			this.labelFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.labelFileName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelFileName.Location = new System.Drawing.Point(8, 21);
			this.labelFileName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelFileName.Name = "labelFileName";
			this.labelFileName.Size = new System.Drawing.Size(392, 47);
			this.labelFileName.TabIndex = 3;
			this.labelFileName.Text = "New File";
			this.labelFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// checkBoxShowPassword
			// 
			this.checkBoxShowPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxShowPassword.AutoSize = true;
			this.checkBoxShowPassword.Location = new System.Drawing.Point(362, 96);
			this.checkBoxShowPassword.Margin = new System.Windows.Forms.Padding(2);
			this.checkBoxShowPassword.Name = "checkBoxShowPassword";
			this.checkBoxShowPassword.Size = new System.Drawing.Size(102, 17);
			this.checkBoxShowPassword.TabIndex = 9;
			this.checkBoxShowPassword.Text = "Show Password";
			this.checkBoxShowPassword.UseVisualStyleBackColor = true;
			this.checkBoxShowPassword.CheckedChanged += new System.EventHandler(this.checkBoxShowPassword_CheckedChanged);
			// 
			// buttonAcceptPassword
			// 
			this.buttonAcceptPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonAcceptPassword.Location = new System.Drawing.Point(262, 93);
			this.buttonAcceptPassword.Margin = new System.Windows.Forms.Padding(2);
			this.buttonAcceptPassword.Name = "buttonAcceptPassword";
			this.buttonAcceptPassword.Size = new System.Drawing.Size(75, 21);
			this.buttonAcceptPassword.TabIndex = 8;
			this.buttonAcceptPassword.Text = "Accept";
			this.buttonAcceptPassword.UseVisualStyleBackColor = true;
			this.buttonAcceptPassword.Click += new System.EventHandler(this.buttonAcceptPassword_Click);
			// 
			// labelPasswordConfirm
			// 
			this.labelPasswordConfirm.Location = new System.Drawing.Point(135, 75);
			this.labelPasswordConfirm.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelPasswordConfirm.Name = "labelPasswordConfirm";
			this.labelPasswordConfirm.Size = new System.Drawing.Size(100, 19);
			this.labelPasswordConfirm.TabIndex = 7;
			this.labelPasswordConfirm.Text = "Password Confirm";
			this.labelPasswordConfirm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxPasswordConfirm
			// 
			this.textBoxPasswordConfirm.Location = new System.Drawing.Point(135, 96);
			this.textBoxPasswordConfirm.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxPasswordConfirm.Name = "textBoxPasswordConfirm";
			this.textBoxPasswordConfirm.PasswordChar = '*';
			this.textBoxPasswordConfirm.Size = new System.Drawing.Size(102, 20);
			this.textBoxPasswordConfirm.TabIndex = 6;
			this.textBoxPasswordConfirm.TextChanged += new System.EventHandler(this.textBoxPasswordConfirm_TextChanged);
			// 
			// labelPasswordOrig
			// 
			this.labelPasswordOrig.Location = new System.Drawing.Point(8, 75);
			this.labelPasswordOrig.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelPasswordOrig.Name = "labelPasswordOrig";
			this.labelPasswordOrig.Size = new System.Drawing.Size(100, 19);
			this.labelPasswordOrig.TabIndex = 5;
			this.labelPasswordOrig.Text = "Password";
			this.labelPasswordOrig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxPasswordOrig
			// 
			this.textBoxPasswordOrig.Location = new System.Drawing.Point(8, 96);
			this.textBoxPasswordOrig.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxPasswordOrig.Name = "textBoxPasswordOrig";
			this.textBoxPasswordOrig.PasswordChar = '*';
			this.textBoxPasswordOrig.Size = new System.Drawing.Size(102, 20);
			this.textBoxPasswordOrig.TabIndex = 4;
			// 
			// buttonNew
			// 
			this.buttonNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonNew.Location = new System.Drawing.Point(409, 21);
			this.buttonNew.Margin = new System.Windows.Forms.Padding(2);
			this.buttonNew.Name = "buttonNew";
			this.buttonNew.Size = new System.Drawing.Size(75, 21);
			this.buttonNew.TabIndex = 3;
			this.buttonNew.Text = "New";
			this.buttonNew.UseVisualStyleBackColor = true;
			this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
			// 
			// buttonOpen
			// 
			this.buttonOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOpen.Location = new System.Drawing.Point(409, 47);
			this.buttonOpen.Margin = new System.Windows.Forms.Padding(2);
			this.buttonOpen.Name = "buttonOpen";
			this.buttonOpen.Size = new System.Drawing.Size(75, 21);
			this.buttonOpen.TabIndex = 2;
			this.buttonOpen.Text = "Open";
			this.buttonOpen.UseVisualStyleBackColor = true;
			this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
			// 
			// groupBoxOutputFolder
			// 
			this.groupBoxOutputFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxOutputFolder.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBoxOutputFolder.Controls.Add(this.buttonBrowse);
			this.groupBoxOutputFolder.Controls.Add(this.textBoxOutputFolder);
			this.groupBoxOutputFolder.Location = new System.Drawing.Point(8, 141);
			this.groupBoxOutputFolder.Margin = new System.Windows.Forms.Padding(2);
			this.groupBoxOutputFolder.Name = "groupBoxOutputFolder";
			this.groupBoxOutputFolder.Padding = new System.Windows.Forms.Padding(2);
			this.groupBoxOutputFolder.Size = new System.Drawing.Size(492, 55);
			this.groupBoxOutputFolder.TabIndex = 1;
			this.groupBoxOutputFolder.TabStop = false;
			this.groupBoxOutputFolder.Text = "Output Folder";
			// 
			// buttonBrowse
			// 
			this.buttonBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonBrowse.Location = new System.Drawing.Point(409, 21);
			this.buttonBrowse.Margin = new System.Windows.Forms.Padding(2);
			this.buttonBrowse.Name = "buttonBrowse";
			this.buttonBrowse.Size = new System.Drawing.Size(75, 21);
			this.buttonBrowse.TabIndex = 4;
			this.buttonBrowse.Text = "Browse";
			this.buttonBrowse.UseVisualStyleBackColor = true;
			this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
			// 
			// textBoxOutputFolder
			// 
			this.textBoxOutputFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxOutputFolder.Location = new System.Drawing.Point(8, 21);
			this.textBoxOutputFolder.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxOutputFolder.Multiline = true;
			this.textBoxOutputFolder.Name = "textBoxOutputFolder";
			this.textBoxOutputFolder.Size = new System.Drawing.Size(395, 22);
			this.textBoxOutputFolder.TabIndex = 3;
			this.textBoxOutputFolder.TextChanged += new System.EventHandler(this.textBoxOutputFolder_TextChanged);
			// 
			// groupBoxAqualogDataStream
			// 
			this.groupBoxAqualogDataStream.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxAqualogDataStream.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBoxAqualogDataStream.Controls.Add(this.checkBoxAqualogDataStream);
			this.groupBoxAqualogDataStream.Location = new System.Drawing.Point(8, 202);
			this.groupBoxAqualogDataStream.Margin = new System.Windows.Forms.Padding(2);
			this.groupBoxAqualogDataStream.Name = "groupBoxAqualogDataStream";
			this.groupBoxAqualogDataStream.Padding = new System.Windows.Forms.Padding(2);
			this.groupBoxAqualogDataStream.Size = new System.Drawing.Size(492, 55);
			this.groupBoxAqualogDataStream.TabIndex = 2;
			this.groupBoxAqualogDataStream.TabStop = false;
			this.groupBoxAqualogDataStream.Text = "Aqualog Datastream";
			// 
			// checkBoxAqualogDataStream
			// 
			this.checkBoxAqualogDataStream.AutoSize = true;
			this.checkBoxAqualogDataStream.Location = new System.Drawing.Point(8, 21);
			this.checkBoxAqualogDataStream.Margin = new System.Windows.Forms.Padding(2);
			this.checkBoxAqualogDataStream.Name = "checkBoxAqualogDataStream";
			this.checkBoxAqualogDataStream.Size = new System.Drawing.Size(166, 17);
			this.checkBoxAqualogDataStream.TabIndex = 0;
			this.checkBoxAqualogDataStream.Text = "Activate Aqualog Datastream";
			this.checkBoxAqualogDataStream.UseVisualStyleBackColor = true;
			this.checkBoxAqualogDataStream.CheckedChanged += new System.EventHandler(this.checkBoxAqualogDataStream_CheckedChanged);
			// 
			// groupBoxSampleQNotes
			// 
			this.groupBoxSampleQNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxSampleQNotes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBoxSampleQNotes.Controls.Add(this.textBoxSampleQNotes);
			this.groupBoxSampleQNotes.Location = new System.Drawing.Point(8, 261);
			this.groupBoxSampleQNotes.Margin = new System.Windows.Forms.Padding(2);
			this.groupBoxSampleQNotes.Name = "groupBoxSampleQNotes";
			this.groupBoxSampleQNotes.Padding = new System.Windows.Forms.Padding(2);
			this.groupBoxSampleQNotes.Size = new System.Drawing.Size(492, 76);
			this.groupBoxSampleQNotes.TabIndex = 3;
			this.groupBoxSampleQNotes.TabStop = false;
			this.groupBoxSampleQNotes.Text = "Notes";
			// 
			// textBoxSampleQNotes
			// 
			this.textBoxSampleQNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxSampleQNotes.Location = new System.Drawing.Point(11, 17);
			this.textBoxSampleQNotes.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxSampleQNotes.Multiline = true;
			this.textBoxSampleQNotes.Name = "textBoxSampleQNotes";
			this.textBoxSampleQNotes.Size = new System.Drawing.Size(470, 50);
			this.textBoxSampleQNotes.TabIndex = 4;
			this.textBoxSampleQNotes.TextChanged += new System.EventHandler(this.textBoxSampleQNotes_TextChanged);
			// 
			// UserCtrlMethodSetupFile
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.groupBoxSampleQNotes);
			this.Controls.Add(this.groupBoxAqualogDataStream);
			this.Controls.Add(this.groupBoxOutputFolder);
			this.Controls.Add(this.groupBoxSampleQFile);
			this.Margin = new System.Windows.Forms.Padding(2);
			this.Name = "UserCtrlMethodSetupFile";
			this.Size = new System.Drawing.Size(507, 483);
			this.Load += new System.EventHandler(this.UserCtrlMethodSetupFile_Load);
			this.groupBoxSampleQFile.ResumeLayout(false);
			this.groupBoxSampleQFile.PerformLayout();
			this.groupBoxOutputFolder.ResumeLayout(false);
			this.groupBoxOutputFolder.PerformLayout();
			this.groupBoxAqualogDataStream.ResumeLayout(false);
			this.groupBoxAqualogDataStream.PerformLayout();
			this.groupBoxSampleQNotes.ResumeLayout(false);
			this.groupBoxSampleQNotes.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Designer-created controls; the clear and set routines detach and reattach events on
		/// textBoxOutputFolder, textBoxPasswordConfirm and checkBoxAqualogDataStream.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBoxSampleQFile;
		private System.Windows.Forms.Button buttonOpen;
		private System.Windows.Forms.Label labelPasswordOrig;
		private System.Windows.Forms.TextBox textBoxPasswordOrig;
		private System.Windows.Forms.Button buttonNew;
		private System.Windows.Forms.CheckBox checkBoxShowPassword;
		private System.Windows.Forms.Button buttonAcceptPassword;
		private System.Windows.Forms.Label labelPasswordConfirm;
		private System.Windows.Forms.TextBox textBoxPasswordConfirm;
		private System.Windows.Forms.GroupBox groupBoxOutputFolder;
		private System.Windows.Forms.Button buttonBrowse;
		private System.Windows.Forms.TextBox textBoxOutputFolder;
		private System.Windows.Forms.GroupBox groupBoxAqualogDataStream;
		private System.Windows.Forms.CheckBox checkBoxAqualogDataStream;
		private System.Windows.Forms.Label labelFileName;
		private System.Windows.Forms.GroupBox groupBoxSampleQNotes;
		private System.Windows.Forms.TextBox textBoxSampleQNotes;
		#endregion
	}
}
