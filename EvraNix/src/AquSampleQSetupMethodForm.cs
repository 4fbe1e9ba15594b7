using System;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Collections.Generic;
using NationalInstruments;
using NationalInstruments.DAQmx;
using JYMIWRAPPERLib;
using TalsaNix;
using QuavaDex;

namespace EvraNix
{
   //===========================================================================
   /// <summary>
   /// GUI Form for setting up the Aqualog Sample Q Method.
   /// The menu buttons on the left bring the File Settings, Scan Settings,
   /// Data Processing and the Manual, Sipper or Injector pages to the front.
   /// The method can be validated and saved to an .AQU file.
   /// </summary>
   public class AquSampleQSetupMethodForm : Form
   {
      //########################################################################
      // MARK: Private Members

      private JYMIWRAPPERLib.JYMIWrapperCtrl mMIWrapper;
      private QuavaDex.IJYSystemAdvanced mJySysAdv;
      private ElnoNia mAlratoAquSampleQ;
      private InjectorCtrl mInjectorCtrl;
      private UserCtrlMethodSetupFile mUserCtrlSetupFile;
      private UserCtrlMethodSetupScan mUserCtrlSetupScan;
      private UserCtrlMethodSetupDataProcess mUserCtrlSetupDataProcess;
      private UserCtrlMethodSetupManual mUserCtrlSetupManual;
      private UserCtrlMethodSetupSipper mUserCtrlSetup4PosSampler;
      private UserCtrlMethodSetupInjector mUserCtrlSetupInjector;
      private string msAqualogSampleQFile;            // Aqualog Sample Q method file name to open during Form_Load
      private string msMostRecentFolderAquFile;       // folder where the most recent Aqualog Sample Q method file was opened, or saved, or the default Aqualog work area from Aqualog Program Settings
      private string msMostRecentFolderDataOutput;    // folder where the most recent Aqualog output will be placed

      //########################################################################
      // MARK: Public Members

      // get from JYMIWrapper
      public bool mbIsAqualog800;
      public bool mbHasAqualogSipper;
      public bool mbHasAqualogSipperSc;
      public bool mbHasSampleChanger;
      public bool mbHasTemperatureCtrl;

      public double mdIntegrationMin;       // system minimum Integration Time in seconds
      public double mdIntegrationMax;       // system maximum Integration Time in seconds
      public double mdExMonoWlLimitLow;
      public double mdExMonoWlLimitHigh;
      public double mdEmCcdWlConverageLow;  // CCD Wavelength Coverage Low in nm
      public double mdEmCcdWlConverageHigh; // CCD Wavelength Coverage High in nm
      public double mdSpectroFixedWl;       // fixed wavelength of the Em Spectrograph in nm
      public double mdSaturationMaskWidthMin;
      public double mdSaturationMaskWidthMax;
      public int mnActiveXPixels;
      public int mnActiveYPixels;
      public List<ListItemEmCoverage> mlWaveLenEmCoverage;
      public DateTime mdtLampOn;

      public double mdTcDefaultSetPoint;    // Ref default Temperature Controller Set Point in Celsius
      public double mdTcDefaultTolerance;   // Ref default Temperature Controller Tolerance in Celsius
      public double mdTcDefaultEqilTime;    // Ref default Temperature Controller Equilibrate Time in minutes
      public double mdTcTempLimitLow;
      public double mdTcTempLimitHigh;
      public double mdTcToleranceMin;
      public double mdTcToleranceMax;
      public double mdTcEqilTimeMin;
      public double mdTcEqilTimeMax;

      public int mnScMaxPos;
      
      // carry over info from settings
      private Button mbuttonCurrSelectedSetupOpt;
      public List<string> mlsRecentAqualogSampleQFiles;   // lists the list of recently opened .AQU Method files
      public string msCurrentProjectNameLoaded;

      //########################################################################
      // MARK: Designer Members

      private System.ComponentModel.IContainer components = null;
      private Button buttonCancel;
      private SplitContainer splitContainer;
      private Button buttonFileSettings;
      private Button buttonSipper;
      private Button buttonManual;
      private Button buttonScanSettings;
      private Button buttonDataProcessing;
      private Button buttonOK;
      private Button buttonSave;
      private Button buttonInjector;

      //########################################################################
      // MARK: Events

      public event Event_SetControlsForNewSampleQFile RaiseEvent_SetControlsForNewSampleQFile;
      public event Event_SetControlsForPasswordVerified RaiseEvent_SetControlsForPasswordVerified;

      // Event Declarations within AquSampleQSetupMethodForm class
      public delegate void Event_SetControlsForNewSampleQFile( ElnoNia oAlratoAquSampleQ );
      public delegate void Event_SetControlsForPasswordVerified();

      // cross thread callbacks
      private delegate void CallbackNewOpenSampleQFile( bool bCurrSampleQFileIsNew, bool bSampleQFileNew );
      private delegate void CallbackPasswordVerified();
      private delegate void CallbackSipperSelectChanged( bool bSipperSelected );

      //########################################################################
      // MARK: Constructor

      public AquSampleQSetupMethodForm( string sAqualogSampleQFileToOpen, string sMostRecentFolderAquFile, 
                                        JYMIWrapperCtrl oMIWrapper, InjectorCtrl oInjectorCtrl )
      {
         InitializeComponent();

         mInjectorCtrl = oInjectorCtrl;
         mMIWrapper = oMIWrapper;
         // String.Copy throws on null, so both path arguments must be non-null; an empty file name
         // means start with a new method.
         msAqualogSampleQFile = String.Copy( sAqualogSampleQFileToOpen );
         msMostRecentFolderAquFile = String.Copy( sMostRecentFolderAquFile );
      }

      //########################################################################
      // MARK: Callbacks for Event

      public void OnRxEvt_NewOpenSampleQFile( bool bCurrSampleQFileIsNew, bool bSampleQFileNew )
      {
         // When called off the UI thread, Invoke re-enters this same method on the UI thread with
         // the same arguments, so the else branch always runs on the UI thread.
         if ( splitContainer.InvokeRequired )
         {
            CallbackNewOpenSampleQFile pCallback = new CallbackNewOpenSampleQFile( OnRxEvt_NewOpenSampleQFile );
            this.Invoke( pCallback, new object[] { bCurrSampleQFileIsNew, bSampleQFileNew } );
         }
         else
         {
            try
            {
               string sMsg;
               string sMsgCaption;

               // only check for a prior current file name if it exists
               // if there is no current file, this is the first file and no 'save changes' is needed
               if ( mlsRecentAqualogSampleQFiles.Count > 0 )
               {
                  sMsg = String.Format( "Do you want to save changes you made to this Sample Q file?" );
                  sMsgCaption = "Save Current Sample Q File?";
                  DialogResult pSaveQ = MessageBox.Show( sMsg, sMsgCaption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk );

                  // Cancel leaves the current file open and unchanged and skips opening the next
                  // one.
                  if ( pSaveQ == DialogResult.Cancel )
                  {
                     return;
                  }
                  else if ( pSaveQ == DialogResult.Yes )
                  {
                     // save the current file
                     if ( bCurrSampleQFileIsNew )
                     {
                        // A null sender makes SaveSampleQFile turn off the overwrite prompt and
                        // leave the window title unchanged.
                        if ( SaveSampleQFile( null ) == false )
                        {
                           return;
                        }
                     }
                     else
                     {
                        // An existing file is saved in place without a dialog; if it no longer
                        // exists on disk, nothing is saved.
                        FileInfo pFI = new FileInfo( mAlratoAquSampleQ.msCurrentAquSampleQFileName );
                        if ( pFI.Exists )
                        {
                           bool bSaved = mAlratoAquSampleQ.Save( mAlratoAquSampleQ.msCurrentAquSampleQFileName, mAlratoAquSampleQ );
                           if ( bSaved == false )
                           {
                              sMsg = String.Format( "FAILED Saving AqualogSampleQ file: {0}\"{1}\"", Environment.NewLine, mAlratoAquSampleQ.msCurrentAquSampleQFileName );
                              sMsgCaption = "Aqualog Sample Q File Save Failed";
                              MessageBox.Show( sMsg, sMsgCaption, MessageBoxButtons.OK, MessageBoxIcon.Error );
                           }
                           else
                           {
                              // save the most recent output folder to the system registry
                              msMostRecentFolderAquFile = String.Copy( pFI.DirectoryName );
                              Properties.Settings.Default.RecentAqualoqOutputFolder = String.Copy( msMostRecentFolderAquFile );
                           }
                        }
                     }
                  }
               }

               // open the next file
               if ( bSampleQFileNew == true )
               {
                  // A new method starts from the defaults of a new ElnoNia, and the empty file
                  // name makes the title show no file.
                  mAlratoAquSampleQ = new ElnoNia();
                  msAqualogSampleQFile = String.Copy( "" );
               }
               else
               {
                  OpenFileDialog pOpenDlg = new OpenFileDialog();
                  pOpenDlg.Filter = "Supported files (*.aqu)|*.aqu";
                  pOpenDlg.Title = "Open Aqualog Sample Q File";
                  pOpenDlg.InitialDirectory = msMostRecentFolderAquFile;
                  pOpenDlg.AddExtension = true;                       // add .AQU extension to file name if necessary
                  pOpenDlg.CheckFileExists = true;
                  pOpenDlg.Multiselect = false;                       // only single select
                  DialogResult pDlgResult = pOpenDlg.ShowDialog();    // open the file dialog
                  if ( pDlgResult == DialogResult.Cancel )
                  {
                     return;
                  }

                  // Load hands back the loaded object through its out parameter, so mAlratoAquSampleQ
                  // is replaced rather than filled in.
                  mAlratoAquSampleQ = new ElnoNia();
                  msAqualogSampleQFile = pOpenDlg.FileName;
                  mAlratoAquSampleQ.Load( msAqualogSampleQFile, out mAlratoAquSampleQ );

                  // save the most recent opened / saved files to recent list and the output folder to the system registry
                  mlsRecentAqualogSampleQFiles.Remove( msAqualogSampleQFile );
                  mlsRecentAqualogSampleQFiles.Add( msAqualogSampleQFile );
               }

               // get the file name of the file now open
               ListItemRecentFile pRecentFile = null;
               if ( msAqualogSampleQFile == null || msAqualogSampleQFile.Length == 0 )
               {
                  pRecentFile = new ListItemRecentFile( "", "", "" );
               }
               else
               {
                  FileInfo pFI = new FileInfo( msAqualogSampleQFile );
                  pRecentFile = new ListItemRecentFile( pFI.Name, pFI.DirectoryName, msAqualogSampleQFile );
                  msMostRecentFolderAquFile = String.Copy( pFI.DirectoryName );
               }
               // show the file name in the title
               this.Text = "Aqualog Sample Q Method Setup: ";
               this.Text += pRecentFile.msFileName;

               // call events to reset data values in main gui
               RaiseEvent_SetControlsForNewSampleQFile( mAlratoAquSampleQ );

               // A method with an empty password needs no verification, so its controls are
               // unlocked at once; otherwise they wait for OnRxEvt_PasswordVerified.
               if ( mAlratoAquSampleQ.mFileSettings.msFilePassword.Length <= 0 )
               {
                  // call event to reset data values in main gui controls
                  RaiseEvent_SetControlsForPasswordVerified();
               }
            }
            catch ( Exception ex )
            {
               string sEx = ex.Message;
            }
         }
      }

      /// <summary>
      /// The Scan page raises this when the sipper choice changes, so the visible accessory button
      /// follows the new run option.
      /// </summary>
      public void OnRxEvt_SipperSelectChanged( bool bSipperSelected )
      {
         if ( splitContainer.InvokeRequired )
         {
            CallbackSipperSelectChanged pCallback = new CallbackSipperSelectChanged( OnRxEvt_SipperSelectChanged );
            this.Invoke( pCallback, new object[] { bSipperSelected } );
         }
         else
         {
            try
            {
               // Change what is displayed for the 4-position sipper for Run Option
               SetAccessoryButtonOption();
            }
            catch ( Exception ex )
            {
               string sEx = ex.Message;
            }
         }
      }

      /// <summary>
      /// The File page raises this once the password has been checked; it is forwarded to the main
      /// GUI on the UI thread.
      /// </summary>
      public void OnRxEvt_PasswordVerified()
      {
         if ( splitContainer.InvokeRequired )
         {
            CallbackPasswordVerified pCallback = new CallbackPasswordVerified( OnRxEvt_PasswordVerified );
            this.Invoke( pCallback, new object[] { } );
         }
         else
         {
            try
            {
               // call event to reset data values in main gui controls
               RaiseEvent_SetControlsForPasswordVerified();
            }
            catch ( Exception ex )
            {
               string sEx = ex.Message;
            }
         }
      }

      //########################################################################
      // MARK: Controller Functions

      private void AquSampleQSetupMethodForm_Load( object sender, EventArgs e )
      {
         // Initialize
         mAlratoAquSampleQ = null;
         // Everything below is reset to built-in defaults first, and GetAqualogSystemInfo then
         // overwrites whatever the attached hardware reports; with no hardware these defaults
         // remain.
         msMostRecentFolderDataOutput = "C:\\";
         DialogResult = DialogResult.None;
         mbIsAqualog800 = false;
         mbHasAqualogSipper = false;
         mbHasAqualogSipperSc = false;
         mbHasSampleChanger = false;
         mbHasTemperatureCtrl = false;

         mdIntegrationMin = 0;      // sec
         // For example, an integration range of 0 to 65.535 s.
         mdIntegrationMax = 65.535; // sec

         mdExMonoWlLimitLow = 0;
         mdExMonoWlLimitHigh = 0;
         mdEmCcdWlConverageHigh = 600;
         mdEmCcdWlConverageLow = 100;
         mdSpectroFixedWl = 350;
         mdSaturationMaskWidthMin = 0;
         mdSaturationMaskWidthMax = 50;
         mnActiveXPixels = 1000;
         mnActiveYPixels = 64;
         mlWaveLenEmCoverage = new List<ListItemEmCoverage>();

         mdTcDefaultSetPoint = 20;   // degrees C
         mdTcDefaultTolerance = 1;   // degrees C
         mdTcDefaultEqilTime = 5;    // minutes
         mdTcTempLimitLow = -10;     // degrees C
         mdTcTempLimitHigh = 110;    // degrees C
         mdTcToleranceMin = 0;       // degrees C
         mdTcToleranceMax = 10;      // degrees C
         mdTcEqilTimeMin = 0;        // minutes
         mdTcEqilTimeMax = 30;       // minutes

         mnScMaxPos = 0;


         // get the system configuration
         try
         {
            // This runs before the pages are created with this form, so the hardware limits are
            // already in the public fields when the pages are built.
            GetAqualogSystemInfo();
         }
         catch ( Exception ex )
         {
            string sEx = ex.Message;
         }

         // initialize DAQmx devices
         // this call initializes all the hardware rather than doing it in the actions below
         // if there is no hardware the above call will timeout and throw an exception
         // so if this works, those below should work ... but not guaranteed

         // Initialize sipper
         try
         {
            DAQmx6212 pDaqDevices;
            string sMsg;

            mbHasAqualogSipper = false;
            mbHasAqualogSipperSc = false;

            // Dynamically load the installed NI DAQmx device driver software
            pDaqDevices = new DAQmx6212();
            // A null result means no DAQmx devices were found, and both sipper flags stay false.
            sMsg = pDaqDevices.FindDevices();

            if ( sMsg != null )
            {
               mbHasAqualogSipper = pDaqDevices.mbSipperPresent;
               // The sample changer on the DAQ device is only looked at when a sipper is present,
               // so mbHasAqualogSipperSc can only be true together with mbHasAqualogSipper.
               if ( mbHasAqualogSipper )
               {
                  mbHasAqualogSipperSc = pDaqDevices.mbSampleChangerPresent;
               }
            }
         }
         catch ( Exception ex )
         {
            // If the DAQmx driver cannot be loaded, the failure is only traced and the form
            // carries on without a sipper.
            string sEx = String.Format( "An error occurred in Initialize():{0}Error: {1}", Environment.NewLine, ex.Message );
            Trace.Write( sEx );

            string sDaqEx = "NI DAQmx6212 software is not installed.";
            Trace.Write( sDaqEx );
         }

         // load the most recent file, if any
         try
         {
            // The recent list always starts empty here and only holds the file passed in, if it
            // loads.
            mlsRecentAqualogSampleQFiles = new List<string>();
            if ( msAqualogSampleQFile != null && msAqualogSampleQFile.Length != 0 )
            {
               mAlratoAquSampleQ = new ElnoNia();
               mAlratoAquSampleQ.Load( msAqualogSampleQFile, out mAlratoAquSampleQ );

               // add this file to the recent file list
               mlsRecentAqualogSampleQFiles.Add( msAqualogSampleQFile );
            }
         }
         catch ( Exception ex )
         {
            string sEx = ex.Message;

            // there was an error opening the arg input file passed in
            mAlratoAquSampleQ = null;
         }

         // no recent file found, create a new structure using the defaults
         if ( mAlratoAquSampleQ == null )
         {
            // create a new settings with defaults
            mAlratoAquSampleQ = new ElnoNia();
         }

         //
         // start initializing the GUI
         //

         // setup / initialize the entry GUI 'menu' control displayed
         mbuttonCurrSelectedSetupOpt = buttonFileSettings;
         // The selected menu button is drawn Standard and every other one Flat; the mouse and
         // click handlers keep this rule.
         buttonFileSettings.FlatStyle = FlatStyle.Standard;

         // Every page is handed this form, and the Injector page also gets the injector
         // controller.
         mUserCtrlSetupFile = new UserCtrlMethodSetupFile( this );
         mUserCtrlSetupScan = new UserCtrlMethodSetupScan( this );
         mUserCtrlSetupDataProcess = new UserCtrlMethodSetupDataProcess( this );
         mUserCtrlSetupManual = new UserCtrlMethodSetupManual( this );
         mUserCtrlSetup4PosSampler = new UserCtrlMethodSetupSipper( this );
         mUserCtrlSetupInjector = new UserCtrlMethodSetupInjector( this, mInjectorCtrl );
         mUserCtrlSetupFile.RaiseEvent_NewOpenSampleQFile += new UserCtrlMethodSetupFile.Event_NewOpenSampleQFile( this.OnRxEvt_NewOpenSampleQFile );
         mUserCtrlSetupFile.RaiseEvent_PasswordVerified += new UserCtrlMethodSetupFile.Event_PasswordVerified( this.OnRxEvt_PasswordVerified );
         mUserCtrlSetupScan.RaiseEvent_SipperSelectChanged += new UserCtrlMethodSetupScan.Event_SipperSelectChanged( this.OnRxEvt_SipperSelectChanged );

         // link each user control to its menu button
         buttonFileSettings.Tag = mUserCtrlSetupFile;
         buttonScanSettings.Tag = mUserCtrlSetupScan;
         buttonDataProcessing.Tag = mUserCtrlSetupDataProcess;
         buttonManual.Tag = mUserCtrlSetupManual;
         buttonSipper.Tag = mUserCtrlSetup4PosSampler;
         buttonInjector.Tag = mUserCtrlSetupInjector;

         // add all user controls to one panel
         splitContainer.Panel2.Controls.Add( mUserCtrlSetupFile );
         splitContainer.Panel2.Controls.Add( mUserCtrlSetupScan );
         splitContainer.Panel2.Controls.Add( mUserCtrlSetupDataProcess );
         splitContainer.Panel2.Controls.Add( mUserCtrlSetupManual );
         splitContainer.Panel2.Controls.Add( mUserCtrlSetup4PosSampler );
         splitContainer.Panel2.Controls.Add( mUserCtrlSetupInjector );

         // anchor all user controls to the panel
         mUserCtrlSetupFile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
         mUserCtrlSetupScan.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
         mUserCtrlSetupDataProcess.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
         mUserCtrlSetupManual.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
         mUserCtrlSetup4PosSampler.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
         mUserCtrlSetupInjector.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;

         // same location as manual
         buttonSipper.Location = buttonManual.Location;
         buttonInjector.Location = buttonManual.Location;

         // need to only show the accessory options selected for this run
         SetAccessoryButtonOption();

         // set size of all buttons to be the same as the first one
         Size pButtonSize = buttonFileSettings.Size;
         // The panel width minus 3 pixels on each side; for example, a 130-pixel panel gives
         // 124-pixel buttons.
         pButtonSize.Width = splitContainer.Panel1.ClientSize.Width - 2*3;   // to make 3 pixels on either side of buttons
         foreach ( Control pControl in splitContainer.Panel1.Controls )
         {
            pControl.Size = pButtonSize;
         }

         // show the name of the file loaded, if any
         string sFileName = "";
         {
            // get the most recently selected or created experiment choice
            FileInfo pFI;
            // msAqualogSampleQFile is never null here because the constructor copies it with
            // String.Copy, which throws on null.
            if ( msAqualogSampleQFile.Length != 0 )
            {
               pFI = new FileInfo( msAqualogSampleQFile );
               ListItemRecentFile pRecentFile = new ListItemRecentFile( pFI.Name, pFI.DirectoryName, msAqualogSampleQFile );
               sFileName = pFI.Name;
            }

            // get the most recently selected or created output folder - used when saving the sipper output results
            try
            {
               // The most recent output folder is read from the application settings; a failure
               // only skips the title and the refresh below.
               msMostRecentFolderDataOutput = Properties.Settings.Default.RecentAqualoqOutputFolder;

               // show the file name in the title
               this.Text = "Aqualog Sample Q Method Setup: ";
               this.Text += sFileName;

               // call events to reset data values in main gui controls
               RaiseEvent_SetControlsForNewSampleQFile( mAlratoAquSampleQ );
            }
            catch ( Exception ex )
            {
               string sEx = ex.Message;
            }

            // check if there is a password required to modify the Sample Q
            try
            {
               if ( mAlratoAquSampleQ.mFileSettings.msFilePassword.Length <= 0 )
               {
                  // call event to reset data values in main gui controls
                  RaiseEvent_SetControlsForPasswordVerified();
               }
            }
            catch ( Exception ex )
            {
               string sEx = ex.Message;
            }
         }
      }

      /// <summary>
      /// Walks every device in the loaded experiment and copies its limits and flags into the
      /// public fields. Any device that fails is skipped and the defaults stay in place.
      /// </summary>
      private void GetAqualogSystemInfo()
      {
         object oMove = null;                   // a return var value - not used

         mJySysAdv = null;
         msCurrentProjectNameLoaded = "";
         mbHasSampleChanger = false;
         mbHasTemperatureCtrl = false;
         
         // With no wrapper, no experiment name or no System Advanced object, the method returns
         // early and all fields keep their defaults.
         try
         {
            // validate there is JYMIWrapper Advanced Instrument Control API object
            if ( mMIWrapper == null )
            {
               // no license or software - just return
               return;
            }

            // make sure there is an experiment loaded
            object oValue = mMIWrapper.GetExperimentProperty( jyAttributeType.jyAttrExperimentName );
            if ( oValue.GetType() != typeof( string ) )
            {
               // likely an error from some other API already displayed
               return;
            }
            msCurrentProjectNameLoaded = (string)oValue;

            // get the System Advanced API object
            mJySysAdv = mMIWrapper.GetSystemAdvanced();
            if ( mJySysAdv == null )
            {
               // likely an error from some other API already displayed
               return;
            }

            // get the first device info
            jyDeviceType eDevType;
            IJYSystemReqd pIJSysDevTemp = null;
            mJySysAdv.GetFirstDevice( out pIJSysDevTemp );
            while ( pIJSysDevTemp != null )
            {
               try
               {
                  // Unique id and name are read but not used.
                  string sUniqId = pIJSysDevTemp.Uniqueid;
                  string sDevName = pIJSysDevTemp.Name;
                  eDevType = pIJSysDevTemp.DeviceType;

                  // monochromator
                  if ( eDevType == jyDeviceType.jyDevMonochromator )
                  {
                     IJYMonoReqd pIJMono = (IJYMonoReqd)pIJSysDevTemp;

                     // get the type of Excitation Monochromator by classification
                     IJYConfigEngine pIJConfigInfoEngine = null;
                     try
                     {
                        object pIJEngine = mJySysAdv.GetEngineRef( jyEngineTypes.jyEngConfigBrowser );
                        if ( pIJEngine == null )
                        {
                           // The continue runs inside try, so the finally below still advances to
                           // the next device and the loop cannot stall.
                           continue;
                        }
                        pIJConfigInfoEngine = (IJYConfigEngine)pIJEngine;

                        // use the classification for this monochromator
                        jyConfigDeviceClassification eMonoClassification = pIJConfigInfoEngine.GetConfigClassificationForDevice( pIJSysDevTemp );
                        if ( eMonoClassification == jyConfigDeviceClassification.jyConfigClassExDefault || eMonoClassification == jyConfigDeviceClassification.jyConfigClassExScanning ||
                             eMonoClassification == jyConfigDeviceClassification.jyConfigClassExStatic || eMonoClassification == jyConfigDeviceClassification.jyConfigClassExOwnerDefined )
                        {
                           // get the extremes of wavelength range
                           // now since there are more than one type of Ex Spectrograph, need to do an IsTargetWithinLimits() call
                           double dTargetPos = 500;   // a random target being within the range of any spectrograph - what matters are the min and max that are set to zeros in the call since not going to use them right now
                           // Starting values for the excitation range, overwritten by
                           // IsTargetWithinLimits through its ref arguments.
                           mdExMonoWlLimitLow = 200;
                           mdExMonoWlLimitHigh = 1000;
                           jyMonoMoveType eMoveType = jyMonoMoveType.jyMoveMirror;     // left over from prior coding - not used in this API going forward, but is still in interface - could be modified in the future
                           SlitLocation eSlit = SlitLocation.jyMonoSlitEntrance;
                           pIJMono.IsTargetWithinLimits( eMoveType, dTargetPos, out oMove, out mdExMonoWlLimitLow, out mdExMonoWlLimitHigh, eSlit );

                           // get the Xenon lamp status
                           try
                           {
                              bool bSetLampOnWaitLater = true;
                              // If the lamp state cannot be read, the cast or the call throws and
                              // the lamp is left as it is.
                              bSetLampOnWaitLater = (bool)pIJMono.GetDeviceConfigProperty( jyDeviceConfigProperty.jyConfigCompXeLampPowerState );
                              if ( bSetLampOnWaitLater == false )
                              {
                                 // warn the user
                                 string sLampOnWaitLater = "Warning! The Xenon Lamp is currently off.";
                                 sLampOnWaitLater += Environment.NewLine;
                                 sLampOnWaitLater += Environment.NewLine;
                                 sLampOnWaitLater += "The lamp will now be turned on. Therefore, ";
                                 sLampOnWaitLater += "it is recommended that a 30 minute period ";
                                 sLampOnWaitLater += "be observed for the lamp to stabilize.";
                                 MessageBox.Show( sLampOnWaitLater, "Xenon Lamp Off", MessageBoxButtons.OK, MessageBoxIcon.Warning );

                                 // turn the lamp on and leave it on
                                 pIJMono.SetDeviceConfigProperty( jyDeviceConfigProperty.jyConfigCompXeLampPowerState, 1, null, null, null );

                                 // this time will be used to print in the report BEFORE dark scan
                                 mdtLampOn = System.DateTime.Now;
                              }
                           }
                           catch ( Exception ex )
                           {
                              string sEx = ex.Message;
                           }
                        }
                        else if ( eMonoClassification == jyConfigDeviceClassification.jyConfigClassEmBase || eMonoClassification == jyConfigDeviceClassification.jyConfigClassEmSpectrograph ||
                                  eMonoClassification == jyConfigDeviceClassification.jyConfigClassEmOwnerDefined || eMonoClassification == jyConfigDeviceClassification.jyConfigClassEmMonochromator )
                        {
                           // set fixed wavelength value
                           int nFixedType = (int)pIJSysDevTemp.GetDeviceConfigProperty( jyDeviceConfigProperty.jyConfigCompFixedInputType );
                           // Only for a fixed input type of 1 is the spectrograph position read;
                           // otherwise the default 350 nm is kept.
                           if ( nFixedType == 1 )
                           {
                              mdSpectroFixedWl = 350;
                              mdSpectroFixedWl = (double)pIJMono.GetFixedPosition();
                           }

                           mbIsAqualog800 = false;
                           int nInterface = (int)pIJSysDevTemp.GetDeviceConfigProperty( jyDeviceConfigProperty.jyConfigCompManufacturer );
                           // mbIsAqualog800 is set only when the manufacturer property equals 76;
                           // any other value leaves it false.
                           if ( nInterface == 76 )
                           {
                              mbIsAqualog800 = true;
                           }
                        }
                     }
                     catch ( Exception ex )
                     {
                        string sEx = ex.Message;
                        pIJConfigInfoEngine = null;
                     }
                  }

                  // CCD
                  else if ( eDevType == jyDeviceType.jyDevCCD )
                  {
                     // get the ccd size,  E.g., (1000,64)
                     IJYCCDReqd pIJCcd = (IJYCCDReqd)pIJSysDevTemp;
                     int nChipWidth = 1000;
                     int nChipHeight = 64;
                     bool bIsEmulating = false;

                     // The chip size reported by the CCD replaces the defaults of 1000 by 64.
                     pIJCcd.GetChipSize( out nChipWidth, out nChipHeight );
                     mnActiveXPixels = nChipWidth;
                     mnActiveYPixels = nChipHeight;

                     string sDesc = pIJCcd.Description;
                     string sVersion = pIJCcd.FirmwareVersion;
                     // A firmware version containing "Emulating" marks the CCD as simulated, which
                     // forces the fallback coverage below.
                     if ( sVersion.Contains( "Emulating" ) == true )
                     {
                        bIsEmulating = true;
                     }

                     // see how many ADCs there are
                     List<string> sValue = new List<string>();
                     List<long> lValue = new List<long>();
                     string sADC = "";
                     long lADC = 0;
                     lADC = pIJCcd.GetFirstADC( out sADC );
                     // GetFirstADC and GetNextADC return -1 when there are no more ADCs; the names
                     // and ids collected are not used later in this method.
                     while ( lADC != -1 )
                     {
                        sValue.Add( sADC );
                        lValue.Add( lADC );
                        lADC = pIJCcd.GetNextADC( out sADC );
                     }

                     // get wavelength coverage
                     double dWlHigh = 0;
                     double dWlLow = 0;
                     // Coverage depends on mdSpectroFixedWl, so an emission monochromator listed
                     // before the CCD changes the result; otherwise the 350 nm default is used.
                     pIJCcd.GetWavelengthCoverage( mdSpectroFixedWl, jyUnits.jyUnitNanometers, out dWlHigh, out dWlLow );
                     // A zero from either bound, or an emulated CCD, falls back to fixed bounds so
                     // the per-pixel math below still gets a positive range.
                     if ( bIsEmulating == true || dWlLow == 0 || dWlHigh == 0 )
                     {
                        // then must use (350nm, 630nm), however, this is not exact because only first and last pixel are guessed
                        // since the range will be so small, it probably won't matter
                        dWlLow = 83.06;   // nm
                        dWlHigh = 630.69; // nm
                     }
                     // The device may return the bounds in either order; the swap keeps Low below
                     // High.
                     if ( dWlHigh > dWlLow )
                     {
                        mdEmCcdWlConverageLow = dWlLow;
                        mdEmCcdWlConverageHigh = dWlHigh;
                     }
                     else
                     {
                        mdEmCcdWlConverageLow = dWlHigh;
                        mdEmCcdWlConverageHigh = dWlLow;
                     }

                     int nWidth = 0;
                     int nHeight = 0;
                     pIJCcd.GetChipSize( out nWidth, out nHeight );
                     // For example, 83.06 to 630.69 nm over 1000 pixels gives about 0.5476 nm per
                     // pixel.
                     double dNmPerPixel = ( mdEmCcdWlConverageHigh - mdEmCcdWlConverageLow ) / nWidth;

                     // The list is rebuilt for binning of 1, 2, 4 and 8 pixels; with 0.5476 nm per
                     // pixel the entries read 0.55, 1.10, 2.19 and 4.38 nm.
                     mlWaveLenEmCoverage.Clear();
                     ListItemEmCoverage pItemData;
                     string sExcitationWl;
                     long lData = 1;
                     double dData = (double)( lData * dNmPerPixel );
                     sExcitationWl = String.Format( "{0} nm ({1} pixel)", dData.ToString( "F2" ), lData );
                     pItemData = new ListItemEmCoverage( sExcitationWl, lData );
                     mlWaveLenEmCoverage.Add( pItemData );
                     lData = 2;
                     dData = (double)( lData * dNmPerPixel );
                     sExcitationWl = String.Format( "{0} nm ({1} pixel)", dData.ToString( "F2" ), lData );
                     pItemData = new ListItemEmCoverage( sExcitationWl, lData );
                     mlWaveLenEmCoverage.Add( pItemData );
                     lData = 4;
                     dData = (double)( lData * dNmPerPixel );
                     sExcitationWl = String.Format( "{0} nm ({1} pixel)", dData.ToString( "F2" ), lData );
                     pItemData = new ListItemEmCoverage( sExcitationWl, lData );
                     mlWaveLenEmCoverage.Add( pItemData );
                     lData = 8;
                     dData = (double)( lData * dNmPerPixel );
                     sExcitationWl = String.Format( "{0} nm ({1} pixel)", dData.ToString( "F2" ), lData );
                     pItemData = new ListItemEmCoverage( sExcitationWl, lData );
                     mlWaveLenEmCoverage.Add( pItemData );
                  }

                  // sampler
                  else if ( eDevType == jyDeviceType.jyDevSampleChanger )
                  {
                     // The flag is set before the cast, so it stays true even if reading the
                     // maximum position fails.
                     mbHasSampleChanger = true;

                     IJYSampleChangerReqd pIJSampler = (IJYSampleChangerReqd)pIJSysDevTemp;

                     // get the maximum position index
                     pIJSampler.GetIndexMaxPosition( out mnScMaxPos, Missing.Value );
                  }

                  // temperature controller
                  else if ( eDevType == jyDeviceType.jyDevTemperatureController )
                  {
                     mbHasTemperatureCtrl = true;

                     IJYTemperatureControllerReqd pIJTempCtrl = (IJYTemperatureControllerReqd)pIJSysDevTemp;
                     // The defaults above are overwritten through the ref arguments only when a
                     // temperature controller is found.
                     pIJTempCtrl.getDefaultSetPoint( out mdTcDefaultSetPoint, out mdTcDefaultTolerance, out mdTcDefaultEqilTime );
                     mdTcTempLimitLow = pIJTempCtrl.TemperatureLimitLo;
                     mdTcTempLimitHigh = pIJTempCtrl.TemperatureLimitHi;
                  }
               }
               catch ( Exception ex )
               {
                  string sEx = ex.Message;
               }
               finally
               {
                  // move on to the next device
                  mJySysAdv.GetNextDevice( out pIJSysDevTemp );
               }
            }
         }
         catch ( Exception ex )
         {
            // user has the option of setting default b/c no data is loaded
            string sEx = ex.Message;
         }
      }

      /// <summary>
      /// Hover highlights a non-selected button by drawing it Standard; the selected button is left
      /// alone.
      /// </summary>
      private void buttonMenu_MouseEnter( object sender, EventArgs e )
      {
         try
         {
            Button pButton = (Button)sender;
            if ( pButton == mbuttonCurrSelectedSetupOpt )
            {
               // no need to highlight, it is already highlighted
               return;
            }
            else if ( pButton != mbuttonCurrSelectedSetupOpt )
            {
               pButton.FlatStyle = FlatStyle.Standard;
               // Repaints at once so the highlight follows the mouse without waiting for the
               // message loop.
               Application.DoEvents();
            }
         }
         catch ( Exception ex )
         {
            string sEx = ex.Message;
         }
      }

      /// <summary>
      /// Leaving a non-selected button puts it back to Flat; the selected one stays Standard.
      /// </summary>
      private void buttonMenu_MouseLeave( object sender, EventArgs e )
      {
         try
         {
            Button pButton = (Button)sender;
            if ( pButton == mbuttonCurrSelectedSetupOpt )
            {
               // no need to highlight, it is already highlighted
               return;
            }
            else if ( pButton != mbuttonCurrSelectedSetupOpt )
            {
               pButton.FlatStyle = FlatStyle.Flat;
               Application.DoEvents();
            }
         }
         catch ( Exception ex )
         {
            string sEx = ex.Message;
         }
      }

      /// <summary>
      /// Also called directly with a null event argument to bring a page with invalid entries to
      /// the front.
      /// </summary>
      private void buttonMenu_Click( object sender, EventArgs e )
      {
         try
         {
            Button pButton = (Button)sender;
            if ( pButton == mbuttonCurrSelectedSetupOpt )
            {
               // no need to change, it is already highlighted and in front
               return;
            }

            // The old selection is unhighlighted before the new one is stored, so only one button
            // is ever drawn Standard.
            mbuttonCurrSelectedSetupOpt.FlatStyle = FlatStyle.Flat;
            pButton.FlatStyle = FlatStyle.Standard;
            mbuttonCurrSelectedSetupOpt = pButton;

            // bring the desired panel to the front so it can be seen
            Control pCtrl = (Control)pButton.Tag;
            // Child index 0 puts the page on top of the stacked pages in Panel2.
            splitContainer.Panel2.Controls.SetChildIndex( pCtrl, 0 );
            Application.DoEvents();
         }
         catch ( Exception ex )
         {
            string sEx = ex.Message;
         }
      }

      /// <summary>
      /// Sipper wins over injector when both are enabled; with neither, the manual page is shown.
      /// </summary>
      private void SetAccessoryButtonOption()
      {
         if ( mAlratoAquSampleQ.mSettingsScan.mbEnableAqualogSipper )
         {
            // show the sipper and not the manual sampler
            buttonSipper.Visible = true;
            buttonManual.Visible = false;
            buttonInjector.Visible = false;
            return;
         }
         else if ( mAlratoAquSampleQ.mSettingsScan.mbEnableInjectorAutosampler )
         {
            // show the injector and not the manual sampler or sipper
            buttonInjector.Visible = true;
            buttonSipper.Visible = false;
            buttonManual.Visible = false;
            return;
         }
         else
         {
            // show the manual sampler
            buttonSipper.Visible = false;
            buttonManual.Visible = true;
            buttonInjector.Visible = false;
         }
      }

      /// <summary>
      /// Cancel also has DialogResult.Cancel set in the designer; an already set result such as OK
      /// is not replaced here.
      /// </summary>
      private void buttonCancel_Click( object sender, EventArgs e )
      {
         if ( DialogResult == DialogResult.None )
         {
            // make sure it is not a DialogResult already returned as OK, etc.
            DialogResult = DialogResult.Cancel;
         }
      }

      /// <summary>
      /// Any changed page leads to a save prompt; if the save returns false the dialog stays open.
      /// </summary>
      private void buttonOK_Click( object sender, EventArgs e )
      {
         bool bChangesMade = false;

         if ( mUserCtrlSetupFile.mbUserCtrlChanged == true )
         {
            bChangesMade = true;
         }
         else if ( mUserCtrlSetupScan.mbUserCtrlChanged == true )
         {
            bChangesMade = true;
         }
         else if ( mUserCtrlSetupDataProcess.mbUserCtrlChanged == true )
         {
            bChangesMade = true;
         }
         else if ( mUserCtrlSetupManual.mbUserCtrlChanged == true )
         {
            bChangesMade = true;
         }
         else if ( mUserCtrlSetup4PosSampler.mbUserCtrlChanged == true )
         {
            bChangesMade = true;
         }
         else if ( mUserCtrlSetupInjector.mbUserCtrlChanged == true )
         {
            bChangesMade = true;
         }

         if ( bChangesMade == true )
         {
            DialogResult pResult = MessageBox.Show( "Do you want to Save Sample Q Method changes?", 
               "Save Changes?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation );
            if ( pResult == DialogResult.Yes )
            {
               // then call the Aqualog File Save button event
               bool bSaved = SaveSampleQFile( null );
               if ( !bSaved )
               {
                  // user decided not to exit gui, so just return
                  return;
               }
            }
         }

         // The change flags are cleared whether or not the user chose to save, so closing never
         // asks twice.
         mUserCtrlSetupFile.mbUserCtrlChanged = false;
         mUserCtrlSetupScan.mbUserCtrlChanged = false;
         mUserCtrlSetupDataProcess.mbUserCtrlChanged = false;
         mUserCtrlSetupManual.mbUserCtrlChanged = false;
         mUserCtrlSetup4PosSampler.mbUserCtrlChanged = false;
         mUserCtrlSetupInjector.mbUserCtrlChanged = false;

         DialogResult = DialogResult.OK;
      }

      private void buttonSave_Click( object sender, EventArgs e )
      {
         SaveSampleQFile( sender );
      }

      /// <summary>
      /// A null sender means the call comes from OK or from opening another file rather than from
      /// the Save button.
      /// </summary>
      private bool SaveSampleQFile( object sender )
      {
         try
         {
            // make sure the tabbed user entries are valid
            bool bEntriesValid = UpdateValidateUserEntries();
            if ( bEntriesValid == false )
            {
               return false;
            }

            // update other attributes not associated with user tabbed controls
            mAlratoAquSampleQ.mSettingsScan.mnActiveXPixels = mnActiveXPixels;
            mAlratoAquSampleQ.mSettingsScan.mnActiveYPixels = mnActiveYPixels;
            mAlratoAquSampleQ.mSettingsScan.mdSpectroFixedWl = mdSpectroFixedWl;

            // save changes
            SaveFileDialog pSaveFileDlg = new SaveFileDialog();
            if ( mAlratoAquSampleQ.msCurrentAquSampleQFileName == null || mAlratoAquSampleQ.msCurrentAquSampleQFileName.Length == 0 )
            {
               // A method that has never been saved gets this file name by default.
               pSaveFileDlg.FileName = String.Copy( "AqualogSampleQ.aqu" );
            }
            else
            {
               FileInfo pFI = new FileInfo( mAlratoAquSampleQ.msCurrentAquSampleQFileName );
               pSaveFileDlg.FileName = String.Copy( pFI.Name );
               msMostRecentFolderAquFile = String.Copy( pFI.DirectoryName );
            }
            pSaveFileDlg.Filter = "Supported files (*.aqu)|*.aqu";
            pSaveFileDlg.Title = "Save Aqualog Sample Q File";
            pSaveFileDlg.InitialDirectory = msMostRecentFolderAquFile;
            pSaveFileDlg.AddExtension = true;             // add extension to file if it is omitted
            // A save that did not come from the Save button does not ask before overwriting an
            // existing file.
            if ( sender == null )
            {
               // this would be when first loaded and only form invalid entries were spotted and needed saving anyway
               pSaveFileDlg.OverwritePrompt = false;
            }
            DialogResult pDlgResult = pSaveFileDlg.ShowDialog();  // open the file dialog
            if ( pDlgResult == DialogResult.Cancel )
            {
               // Cancel returns false so that OK keeps the dialog open.
               return false;
            }
            else if ( pDlgResult == DialogResult.OK )
            {
               bool bSaved = mAlratoAquSampleQ.Save( pSaveFileDlg.FileName, mAlratoAquSampleQ );
               if ( bSaved == false )
               {
                  string sMsg = String.Format( "FAILED Saving AqualogSampleQ file: {0}\"{1}\"", Environment.NewLine, pSaveFileDlg.FileName );
                  string sMsgCaption = "Aqualog Sample Q File Save Failed";
                  MessageBox.Show( sMsg, sMsgCaption, MessageBoxButtons.OK, MessageBoxIcon.Error );
                  return false;
               }
               else
               {
                  // remove all modified flags for each user control change - they've been saved!
                  mUserCtrlSetupFile.mbUserCtrlChanged = false;
                  mUserCtrlSetupScan.mbUserCtrlChanged = false;
                  mUserCtrlSetupDataProcess.mbUserCtrlChanged = false;
                  mUserCtrlSetupManual.mbUserCtrlChanged = false;
                  mUserCtrlSetup4PosSampler.mbUserCtrlChanged = false;
                  mUserCtrlSetupInjector.mbUserCtrlChanged = false;

                  FileInfo pFI = new FileInfo( pSaveFileDlg.FileName );

                  // save the most recent output folder to the system registry
                  msMostRecentFolderAquFile = String.Copy( pFI.DirectoryName );
                  Properties.Settings.Default.RecentAqualoqOutputFolder = String.Copy( msMostRecentFolderAquFile );

                  // save the new file created to the list only
                  mlsRecentAqualogSampleQFiles.Remove( mAlratoAquSampleQ.msCurrentAquSampleQFileName );
                  mlsRecentAqualogSampleQFiles.Add( mAlratoAquSampleQ.msCurrentAquSampleQFileName );
                  // Only a save from the Save button updates the window title.
                  if ( sender != null )
                  {
                     // OK was selected, now change the name of the form to be consistent
                     this.Text = "Aqualog Sample Q Method Setup: ";
                     this.Text += pFI.Name;
                  }
               }
            }
         }
         catch ( Exception ex )
         {
            string sExMsg = ex.Message;
            string sMsg = String.Format( "FAILED Saving AqualogSampleQ file: {0}\"{1}\"{0}{0}Error: {2}", Environment.NewLine, mAlratoAquSampleQ.msCurrentAquSampleQFileName, sExMsg );
            string sMsgCaption = "Aqualog Sample Q File Save Failed";
            MessageBox.Show( sMsg, sMsgCaption, MessageBoxButtons.OK, MessageBoxIcon.Error );
            return false;
         }

         return true;
      }

      /// <summary>
      /// Pages are checked in menu order; the first invalid page is brought to the front and later
      /// pages are not checked. Accessory pages whose button is hidden are skipped.
      /// </summary>
      private bool UpdateValidateUserEntries()
      {
         bool bEntriesValid = false;

         // tab 1 of 6
         bool bTabEntriesValid = mUserCtrlSetupFile.UpdateValidateUserEntries();
         if ( bTabEntriesValid == false )
         {
            buttonMenu_Click( buttonFileSettings, null );
            return bEntriesValid;
         }

         // tab 2 of 6
         bTabEntriesValid = mUserCtrlSetupScan.UpdateValidateUserEntries();
         if ( bTabEntriesValid == false )
         {
            buttonMenu_Click( buttonScanSettings, null );
            return bEntriesValid;
         }

         // tab 3 of 6
         bTabEntriesValid = mUserCtrlSetupDataProcess.UpdateValidateUserEntries();
         if ( bTabEntriesValid == false )
         {
            buttonMenu_Click( buttonDataProcessing, null );
            return bEntriesValid;
         }

         // tab 4 of 6
         if ( buttonManual.Visible == true )
         {
            // make sure this is valid
            bTabEntriesValid = mUserCtrlSetupManual.UpdateValidateUserEntries();
            if ( bTabEntriesValid == false )
            {
               buttonMenu_Click( buttonManual, null );
               return bEntriesValid;
            }
         }
         
         // tab 5 of 6 - the 4-position sipper
         if ( buttonSipper.Visible == true )
         {
            bTabEntriesValid = mUserCtrlSetup4PosSampler.UpdateValidateUserEntries();
            if ( bTabEntriesValid == false )
            {
               buttonMenu_Click( buttonSipper, null );
               return bEntriesValid;
            }
         }

         // tab 6 of 6 - the injector
         if ( buttonInjector.Visible == true )
         {
            bTabEntriesValid = mUserCtrlSetupInjector.UpdateValidateUserEntries();
            if ( bTabEntriesValid == false )
            {
               buttonMenu_Click( buttonInjector, null );
               return bEntriesValid;
            }
         }

         // all entries are valid
         bEntriesValid = true;

         return bEntriesValid;
      }

      /// <summary>
      /// Only the accessory pages that are currently visible are told about the data stream; the
      /// Data Processing page always is.
      /// </summary>
      public void SetUsingAqualogDataStream( bool bUsingAqualogDataStream )
      {
         mUserCtrlSetupDataProcess.SetUsingAqualogDataStream( bUsingAqualogDataStream );
         if ( mUserCtrlSetupManual.Visible == true )
         {
            mUserCtrlSetupManual.SetUsingAqualogDataStream( bUsingAqualogDataStream );
         }
         if ( mUserCtrlSetupInjector.Visible == true )
         {
            mUserCtrlSetupInjector.SetUsingAqualogDataStream( bUsingAqualogDataStream );
         }
         if ( mUserCtrlSetup4PosSampler.Visible == true )
         {
            mUserCtrlSetup4PosSampler.SetUsingAqualogDataStream( bUsingAqualogDataStream );
         }
      }

      //########################################################################
      // MARK: Designer

      protected override void Dispose( bool disposing )
      {
         if ( disposing && ( components != null ) )
         {
            components.Dispose();
         }
         base.Dispose( disposing );
      }

      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager pResources = new System.ComponentModel.ComponentResourceManager( typeof( AquSampleQSetupMethodForm ) );
         this.buttonCancel = new Button();
         this.splitContainer = new SplitContainer();
         this.buttonInjector = new Button();
         this.buttonSipper = new Button();
         this.buttonManual = new Button();
         this.buttonScanSettings = new Button();
         this.buttonDataProcessing = new Button();
         this.buttonFileSettings = new Button();
         this.buttonOK = new Button();
         this.buttonSave = new Button();
         ( (System.ComponentModel.ISupportInitialize)( this.splitContainer ) ).BeginInit();
         this.splitContainer.Panel1.SuspendLayout();
         this.splitContainer.SuspendLayout();
         this.SuspendLayout();

         // buttonCancel
         this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
         this.buttonCancel.DialogResult = DialogResult.Cancel;
         this.buttonCancel.Location = new Point( 596, 503 );
         this.buttonCancel.Margin = new Padding( 2 );
         this.buttonCancel.Name = "buttonCancel";
         this.buttonCancel.Size = new Size( 56, 23 );
         this.buttonCancel.TabIndex = 1;
         this.buttonCancel.Text = "Cancel";
         this.buttonCancel.UseVisualStyleBackColor = true;
         this.buttonCancel.Click += new EventHandler( this.buttonCancel_Click );

         // splitContainer
         this.splitContainer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
         this.splitContainer.BorderStyle = BorderStyle.FixedSingle;
         this.splitContainer.Location = new Point( 9, 10 );
         this.splitContainer.Margin = new Padding( 2 );
         this.splitContainer.Name = "splitContainer";
         this.splitContainer.Panel1.Controls.Add( this.buttonInjector );
         this.splitContainer.Panel1.Controls.Add( this.buttonSipper );
         this.splitContainer.Panel1.Controls.Add( this.buttonManual );
         this.splitContainer.Panel1.Controls.Add( this.buttonScanSettings );
         this.splitContainer.Panel1.Controls.Add( this.buttonDataProcessing );
         this.splitContainer.Panel1.Controls.Add( this.buttonFileSettings );
         this.splitContainer.Size = new Size( 644, 488 );
         this.splitContainer.SplitterDistance = 130;
         this.splitContainer.SplitterWidth = 3;
         this.splitContainer.TabIndex = 2;

         // buttonInjector
         this.buttonInjector.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
         this.buttonInjector.AutoSizeMode = AutoSizeMode.GrowAndShrink;
         this.buttonInjector.FlatAppearance.BorderSize = 0;
         this.buttonInjector.FlatStyle = FlatStyle.Flat;
         this.buttonInjector.Font = new Font( "Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ( (byte)( 0 ) ) );
         this.buttonInjector.Location = new Point( 2, 162 );
         this.buttonInjector.Margin = new Padding( 2 );
         this.buttonInjector.Name = "buttonInjector";
         this.buttonInjector.Size = new Size( 123, 27 );
         this.buttonInjector.TabIndex = 6;
         this.buttonInjector.Text = "Injector";
         this.buttonInjector.TextAlign = ContentAlignment.MiddleLeft;
         this.buttonInjector.UseVisualStyleBackColor = true;
         this.buttonInjector.Click += new EventHandler( this.buttonMenu_Click );
         this.buttonInjector.MouseEnter += new EventHandler( this.buttonMenu_MouseEnter );
         this.buttonInjector.MouseLeave += new EventHandler( this.buttonMenu_MouseLeave );

         // buttonSipper
         this.buttonSipper.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
         this.buttonSipper.AutoSizeMode = AutoSizeMode.GrowAndShrink;
         this.buttonSipper.FlatAppearance.BorderSize = 0;
         this.buttonSipper.FlatStyle = FlatStyle.Flat;
         this.buttonSipper.Font = new Font( "Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ( (byte)( 0 ) ) );
         this.buttonSipper.Location = new Point( 2, 130 );
         this.buttonSipper.Margin = new Padding( 2 );
         this.buttonSipper.Name = "buttonSipper";
         this.buttonSipper.Size = new Size( 123, 27 );
         this.buttonSipper.TabIndex = 5;
         this.buttonSipper.Text = "Sipper";
         this.buttonSipper.TextAlign = ContentAlignment.MiddleLeft;
         this.buttonSipper.UseVisualStyleBackColor = true;
         this.buttonSipper.Click += new EventHandler( this.buttonMenu_Click );
         this.buttonSipper.MouseEnter += new EventHandler( this.buttonMenu_MouseEnter );
         this.buttonSipper.MouseLeave += new EventHandler( this.buttonMenu_MouseLeave );

         // buttonManual
         this.buttonManual.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
         this.buttonManual.AutoSizeMode = AutoSizeMode.GrowAndShrink;
         this.buttonManual.FlatAppearance.BorderSize = 0;
         this.buttonManual.FlatStyle = FlatStyle.Flat;
         this.buttonManual.Font = new Font( "Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ( (byte)( 0 ) ) );
         this.buttonManual.Location = new Point( 2, 98 );
         this.buttonManual.Margin = new Padding( 2 );
         this.buttonManual.Name = "buttonManual";
         this.buttonManual.Size = new Size( 123, 27 );
         this.buttonManual.TabIndex = 4;
         this.buttonManual.Text = "Manual";
         this.buttonManual.TextAlign = ContentAlignment.MiddleLeft;
         this.buttonManual.UseVisualStyleBackColor = true;
         this.buttonManual.Click += new EventHandler( this.buttonMenu_Click );
         this.buttonManual.MouseEnter += new EventHandler( this.buttonMenu_MouseEnter );
         this.buttonManual.MouseLeave += new EventHandler( this.buttonMenu_MouseLeave );

         // buttonScanSettings
         this.buttonScanSettings.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
         this.buttonScanSettings.AutoSizeMode = AutoSizeMode.GrowAndShrink;
         this.buttonScanSettings.FlatAppearance.BorderSize = 0;
         this.buttonScanSettings.FlatStyle = FlatStyle.Flat;
         this.buttonScanSettings.Font = new Font( "Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ( (byte)( 0 ) ) );
         this.buttonScanSettings.Location = new Point( 2, 34 );
         this.buttonScanSettings.Margin = new Padding( 2 );
         this.buttonScanSettings.Name = "buttonScanSettings";
         this.buttonScanSettings.Size = new Size( 123, 27 );
         this.buttonScanSettings.TabIndex = 1;
         this.buttonScanSettings.Text = "Scan Settings";
         this.buttonScanSettings.TextAlign = ContentAlignment.MiddleLeft;
         this.buttonScanSettings.UseVisualStyleBackColor = true;
         this.buttonScanSettings.Click += new EventHandler( this.buttonMenu_Click );
         this.buttonScanSettings.MouseEnter += new EventHandler( this.buttonMenu_MouseEnter );
         this.buttonScanSettings.MouseLeave += new EventHandler( this.buttonMenu_MouseLeave );

         // buttonDataProcessing
         this.buttonDataProcessing.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
         this.buttonDataProcessing.AutoSizeMode = AutoSizeMode.GrowAndShrink;
         this.buttonDataProcessing.FlatAppearance.BorderSize = 0;
         this.buttonDataProcessing.FlatStyle = FlatStyle.Flat;
         this.buttonDataProcessing.Font = new Font( "Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ( (byte)( 0 ) ) );
         this.buttonDataProcessing.Location = new Point( 2, 66 );
         this.buttonDataProcessing.Margin = new Padding( 2 );
         this.buttonDataProcessing.Name = "buttonDataProcessing";
         this.buttonDataProcessing.Size = new Size( 123, 27 );
         this.buttonDataProcessing.TabIndex = 2;
         this.buttonDataProcessing.Text = "Data Processing";
         this.buttonDataProcessing.TextAlign = ContentAlignment.MiddleLeft;
         this.buttonDataProcessing.UseVisualStyleBackColor = true;
         this.buttonDataProcessing.Click += new EventHandler( this.buttonMenu_Click );
         this.buttonDataProcessing.MouseEnter += new EventHandler( this.buttonMenu_MouseEnter );
         this.buttonDataProcessing.MouseLeave += new EventHandler( this.buttonMenu_MouseLeave );

         // buttonFileSettings
         this.buttonFileSettings.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
         this.buttonFileSettings.AutoSizeMode = AutoSizeMode.GrowAndShrink;
         this.buttonFileSettings.FlatAppearance.BorderSize = 0;
         this.buttonFileSettings.FlatStyle = FlatStyle.Flat;
         this.buttonFileSettings.Font = new Font( "Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ( (byte)( 0 ) ) );
         this.buttonFileSettings.Location = new Point( 2, 2 );
         this.buttonFileSettings.Margin = new Padding( 2 );
         this.buttonFileSettings.Name = "buttonFileSettings";
         this.buttonFileSettings.Size = new Size( 123, 27 );
         this.buttonFileSettings.TabIndex = 0;
         this.buttonFileSettings.Text = "File Settings";
         this.buttonFileSettings.TextAlign = ContentAlignment.MiddleLeft;
         this.buttonFileSettings.UseVisualStyleBackColor = true;
         this.buttonFileSettings.Click += new EventHandler( this.buttonMenu_Click );
         this.buttonFileSettings.MouseEnter += new EventHandler( this.buttonMenu_MouseEnter );
         this.buttonFileSettings.MouseLeave += new EventHandler( this.buttonMenu_MouseLeave );

         // buttonOK
         this.buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
         this.buttonOK.Location = new Point( 521, 503 );
         this.buttonOK.Margin = new Padding( 2 );
         this.buttonOK.Name = "buttonOK";
         this.buttonOK.Size = new Size( 56, 23 );
         this.buttonOK.TabIndex = 3;
         this.buttonOK.Text = "OK";
         this.buttonOK.UseVisualStyleBackColor = true;
         this.buttonOK.Click += new EventHandler( this.buttonOK_Click );

         // buttonSave
         this.buttonSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
         this.buttonSave.Location = new Point( 446, 503 );
         this.buttonSave.Margin = new Padding( 2 );
         this.buttonSave.Name = "buttonSave";
         this.buttonSave.Size = new Size( 56, 23 );
         this.buttonSave.TabIndex = 4;
         this.buttonSave.Text = "Save";
         this.buttonSave.UseVisualStyleBackColor = true;
         this.buttonSave.Click += new EventHandler( this.buttonSave_Click );

         // AquSampleQSetupMethodForm
         this.AutoScaleDimensions = new SizeF( 6F, 13F );
         this.AutoScaleMode = AutoScaleMode.Font;
         this.ClientSize = new Size( 663, 538 );
         this.Controls.Add( this.buttonSave );
         this.Controls.Add( this.buttonOK );
         this.Controls.Add( this.splitContainer );
         this.Controls.Add( this.buttonCancel );
         this.Icon = (System.Drawing.Icon)pResources.GetObject( "$this.Icon" );
         this.Margin = new Padding( 2 );
         this.MaximizeBox = false;
         this.MaximumSize = new Size( 679, 576 );
         this.MinimumSize = new Size( 679, 576 );
         this.Name = "AquSampleQSetupMethodForm";
         this.Text = "Aqualog Sample Q Method Setup";
         this.Load += new EventHandler( this.AquSampleQSetupMethodForm_Load );
         this.splitContainer.Panel1.ResumeLayout( false );
         ( (System.ComponentModel.ISupportInitialize)( this.splitContainer ) ).EndInit();
         this.splitContainer.ResumeLayout( false );
         this.ResumeLayout( false );
      }
   }
}
