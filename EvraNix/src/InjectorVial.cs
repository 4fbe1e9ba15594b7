/*
 * Displays one vial of an injector sample tray as a picture whose image shows whether the vial is
 * unused, holds a blank or holds a sample. It keeps that state together with the vial's position
 * and description. Setting a blank or sample state resets the volume fields and then calls
 * CalculateVialUsage, which reads the injector configuration and methods to plan how the vial's
 * volume is used. The plan covers tubing volume, a first flush, one flow-cell volume per sample
 * with a repeat flush between samples, and an end flush. It is stored as a list of Block entries,
 * and a flag records when the planned usage does not fit in the vial.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvraNix
{
   public class InjectorVial : UserControl
   {
      /// <summary>
      /// After any of the Set methods runs, exactly one of the three state flags is true.
      /// </summary>
      private bool mbStateUnused;
      private bool mbStateBlank;
      private bool mbStateSample;
      /// <summary>
      /// Set when a planned block would not fit, when the first flush is zero or less, or when
      /// total usage passes the vial volume.
      /// </summary>
      private bool mbVialVolumeExceeded;
      private string msVialPosition;
      private string msVialDescription;
      /// <summary>
      /// Number of injections from this vial: 1 for a blank, or the repeat count plus one for a
      /// sample.
      /// </summary>
      private uint muTotalSampleCount;
      private uint muVolVialTotal;
      /// <summary>
      /// Total planned usage from the last calculation, including the tubing volume and the end
      /// flush.
      /// </summary>
      private uint muVolVailCurrUsage;
      private uint muVolVialSamples;
      /// <summary>
      /// Signed, since CalculateVialUsage can give a flush or remaining volume below zero when the
      /// samples need more than the vial holds.
      /// </summary>
      private int mnVolVialFlush;
      private int mnVolVialRemaining;
      /// <summary>
      /// Filled by CalculateVialUsage in reverse order of use, with the leftover free volume first.
      /// </summary>
      public List<Block> mlVialUsageBlocks;

      /// <summary>
      /// Holds the BlankGroup or SampleGroup passed to the last Set call, or null.
      /// </summary>
      private object moSampleBlankGrp;

      private IContainer components;
      public PictureBox pictureBoxVial;
      private ImageList imageListVials;

      public bool VialStateUnused { get { return mbStateUnused; } }
      public bool VialStateBlank { get { return mbStateBlank; } }
      public bool VialStateSample { get { return mbStateSample; } }
      public string VialPosition { get { return msVialPosition; } }
      public string VialDescription { get { return msVialDescription; } }
      public bool VialVolumeExceeded { get { return mbVialVolumeExceeded; } }
      public uint VolVailCurrUsage { get { return muVolVailCurrUsage; } }
      public uint VolVialTotal { get { return muVolVialTotal; } }

      public InjectorVial()
      {
         InitializeComponent();

         // must center in grid cell
         //
         Anchor = AnchorStyles.None;

         // Lets code that has only the picture box, such as an event sender, get back to this
         // vial.
         pictureBoxVial.Tag = this;

         msVialPosition = "";
         msVialDescription = "";

         // Runs before mlVialUsageBlocks is created, which works because SetVialUnused does not
         // touch the list.
         SetVialUnused("");


         muTotalSampleCount = 0;
         muVolVialTotal = 0;
         muVolVialSamples = 0;
         muVolVailCurrUsage = 0;
         mnVolVialFlush = 0;
         mnVolVialRemaining = 0;
         mbVialVolumeExceeded = false;

         moSampleBlankGrp = null;

         mlVialUsageBlocks = new List<Block>();

      }

      /// <summary>
      /// A null position keeps the current one; any other value, including an empty string,
      /// replaces it.
      /// </summary>
      public void SetVialUnused(string sVialPosition)
      {
         mbStateUnused = false;
         mbStateBlank = false;
         mbStateSample = false;
         mbStateUnused = true;

         pictureBoxVial.BackgroundImage = imageListVials.Images[0];

         if(sVialPosition != null)
         {
            msVialPosition = sVialPosition;
         }

         msVialDescription = "";
         muTotalSampleCount = 0;
         muVolVialTotal = 0;
         muVolVialSamples = 0;
         mnVolVialFlush = 0;
         mnVolVialRemaining = 0;
         muVolVailCurrUsage = 0;
         mbVialVolumeExceeded = false;

         moSampleBlankGrp = null;
      }

      /// <summary>
      /// The vial's position is kept. A blank counts as a single injection, so the usage plan holds
      /// one sample block.
      /// </summary>
      public void SetVialBlank(string sVialDescription, 
                               BlankGroup oBlankGrp, 
                               InjectorParams oInjectorParams)
      {
         mbStateUnused = false;
         mbStateSample = false;
         mbStateBlank = true;


         pictureBoxVial.BackgroundImage = imageListVials.Images[1];

         msVialDescription = sVialDescription;
         muVolVialTotal = 0;
         muVolVialSamples = 0;
         mnVolVialFlush = 0;
         mnVolVialRemaining = 0;
         muVolVailCurrUsage = 0;

         moSampleBlankGrp = oBlankGrp;

         muTotalSampleCount = 1;

         mbVialVolumeExceeded = false;


         CalculateVialUsage(oInjectorParams);

      }

      /// <summary>
      /// When oSampleGrp is null, the sample count from the previous state is kept rather than
      /// reset.
      /// </summary>
      public void SetVialSample(string sVialDescription, 
                                SampleGroup oSampleGrp,
                                InjectorParams oInjectorParams)
      {
         mbStateUnused = false;
         mbStateBlank = false;
         mbStateSample = true;

         pictureBoxVial.BackgroundImage = imageListVials.Images[2];

         msVialDescription= sVialDescription;
         muVolVialTotal = 0;
         muVolVialSamples = 0;
         mnVolVialFlush = 0;
         mnVolVialRemaining = 0;
         muVolVailCurrUsage = 0;

         mbVialVolumeExceeded = false;

         moSampleBlankGrp = oSampleGrp;

         if(oSampleGrp != null)
         {
            muTotalSampleCount = oSampleGrp.munSampleRepeatCount + 1;
         }

         CalculateVialUsage(oInjectorParams);
      }

      private void CalculateVialUsage(InjectorParams oInjectorParams)
      {
      uint uTemp;

      // With null parameters it returns at once, leaving the zeroed volumes set by the caller.
      if(oInjectorParams == null)
      {
         return;
      }
      
      InjectorVolumeConfig oInjectorVolumeConfig;
      InjectorSampleTrayConfig oInjectorSampleTrayConfig;
      InjectorMethods oInjectorMethods;

      oInjectorVolumeConfig = oInjectorParams.mInjectorConfig.mInjectorVolumeConfig;
      oInjectorSampleTrayConfig = oInjectorParams.mInjectorConfig.mInjectorSampleTrayConfig;
      oInjectorMethods = oInjectorParams.mInjectorMethods;

      muVolVialTotal = oInjectorSampleTrayConfig.VialVolume_uL;

      // Volume needed by the samples alone is one flow-cell volume per sample plus a repeat flush
      // between consecutive samples. With a flow-cell volume of 50, three samples and a repeat
      // flush of 20, this is 150 + 2 × 20 = 190. Tubing and end flush are not included.
      muVolVialSamples = oInjectorVolumeConfig.munVolFlowCell;
      muVolVialSamples *= muTotalSampleCount;

      if(muTotalSampleCount > 1)
      {
         uTemp = muTotalSampleCount - 1;
         muVolVialSamples += (oInjectorMethods.muFlushBufferRepeat * uTemp);
      }

      // Auto-centering splits the leftover volume evenly between the first flush and the remaining
      // space; a 500 vial with 190 for samples gives 155 to each. Otherwise the configured first
      // flush is used and the rest is remaining.
      if(oInjectorMethods.mbUseAutoCenterFlowCell)
      {
         mnVolVialFlush = mnVolVialRemaining = (int) (muVolVialTotal - muVolVialSamples) / 2;
      }
      else
      {
         mnVolVialFlush = (int)oInjectorMethods.muFlushBufferFirst;
         mnVolVialRemaining = (int)(muVolVialTotal - (mnVolVialFlush + muVolVialSamples));
      }

      mbVialVolumeExceeded = false;

      uint uBlockUsage = 0;
      uint uCurrentUsage = 0;

      mlVialUsageBlocks.Clear();

      // stuff in flowcell tubing
      //
      uCurrentUsage += oInjectorVolumeConfig.munVolFlowcellTubing;

      // Each block is checked against the vial volume. The first block that overflows is cut to
      // what is left, so usage lands exactly on the total. Later overflowing blocks add their full
      // volume to usage but add no block. A flush of zero or less adds no block and marks the vial
      // exceeded up front, so no clipped block is made afterwards.
      if(mnVolVialFlush > 0)
      {
         uBlockUsage = (uint)mnVolVialFlush;
         if(uCurrentUsage + uBlockUsage > muVolVialTotal)
         {
            if(!mbVialVolumeExceeded)
            {
               mbVialVolumeExceeded = true;
               uBlockUsage = muVolVialTotal - uCurrentUsage;
               mlVialUsageBlocks.Add(new Block((float)uBlockUsage, 0f));
            }
            uCurrentUsage += uBlockUsage;
         }
         else
         {
            mlVialUsageBlocks.Add(new Block((float)uBlockUsage, 0f));

            uCurrentUsage += uBlockUsage;
         }
      }
      else
      {
         mbVialVolumeExceeded = true;
      }

      // Each sample after the first is preceded by a repeat flush block. Sample blocks that fit
      // are created with a second argument of 100, every other block with 0. Continuing the
      // example with tubing 10, usage goes 165, 215, 235, 285, 305, 355.
      for(uint j=1; j<=muTotalSampleCount;j++)
      {
         // stuff in sample
         //
         if(j != 1)
         {
            uBlockUsage = oInjectorMethods.muFlushBufferRepeat;
            if(uCurrentUsage + uBlockUsage > muVolVialTotal)
            {
               if(!mbVialVolumeExceeded)
               {
                  mbVialVolumeExceeded = true;
                  uBlockUsage = muVolVialTotal - uCurrentUsage;
                  mlVialUsageBlocks.Add(new Block((float)uBlockUsage, 0f));
               }
               uCurrentUsage += uBlockUsage;
            }
            else
            {
               mlVialUsageBlocks.Add(new Block((float)uBlockUsage, 0f));

               uCurrentUsage += uBlockUsage;
            }
         }
         uBlockUsage = oInjectorVolumeConfig.munVolFlowCell;
         if(uCurrentUsage + uBlockUsage > muVolVialTotal)
         {
            if(!mbVialVolumeExceeded)
            {
               mbVialVolumeExceeded = true;
               uBlockUsage = muVolVialTotal - uCurrentUsage;
               mlVialUsageBlocks.Add(new Block((float)uBlockUsage, 0f));
            }
            uCurrentUsage += uBlockUsage;
         }
         else
         {
            mlVialUsageBlocks.Add(new Block((float)uBlockUsage, 100f));

            uCurrentUsage += uBlockUsage;
         }
      }

      // stuff in end flush
      //
      uBlockUsage = oInjectorMethods.muFlushBufferEnd;
      // The end flush comes out of the remaining volume and adds to usage but, like the tubing,
      // gets no block.
      mnVolVialRemaining -= (int)uBlockUsage;

      uCurrentUsage += uBlockUsage;

      if(uCurrentUsage > muVolVialTotal)
      {
         mbVialVolumeExceeded = true;
      }

      // The last block is the free volume left, or 0 when usage passed the total; an end flush of
      // 30 brings the example to 385 and leaves 115.
      uBlockUsage = (uCurrentUsage > muVolVialTotal) ? 0 : muVolVialTotal - uCurrentUsage;
      muVolVailCurrUsage = uCurrentUsage;
      mlVialUsageBlocks.Add(new Block((float)uBlockUsage, 0));
            
         
      // Reversal puts the free block first and the first flush last.
      mlVialUsageBlocks.Reverse();
      }

      /// <summary>
      /// Disposing the designer container also disposes the image list it owns.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if(disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Builds the picture box that fills the control and loads the three vial images from
      /// resources. The key names show index 0 as empty, 1 as blank and 2 as sample, matching the
      /// indexes the Set methods use.
      /// </summary>
      private void InitializeComponent()
      {
         components = new Container();
         ComponentResourceManager resources = new ComponentResourceManager(typeof(InjectorVial));
         pictureBoxVial = new PictureBox();
         imageListVials = new ImageList(components);
         ((ISupportInitialize)pictureBoxVial).BeginInit();
         SuspendLayout();

         // pictureBoxVial
         //
         pictureBoxVial.BackColor = Color.Transparent;
         pictureBoxVial.BackgroundImage = (Image)resources.GetObject("pictureBoxVial.BackgroundImage");
         pictureBoxVial.BackgroundImageLayout = ImageLayout.Stretch;
         pictureBoxVial.Dock = DockStyle.Fill;
         pictureBoxVial.ErrorImage = null;
         pictureBoxVial.InitialImage = null;
         pictureBoxVial.Location = new Point(0, 0);
         pictureBoxVial.Name = "pictureBoxVial";
         pictureBoxVial.Size = new Size(100, 100);
         pictureBoxVial.TabIndex = 0;
         pictureBoxVial.TabStop = false;

         // imageListVials
         //
         imageListVials.ImageStream = (ImageListStreamer)resources.GetObject("imageListVials.ImageStream");
         imageListVials.TransparentColor = Color.Transparent;
         imageListVials.Images.SetKeyName(0, "VialEmpty.png");
         imageListVials.Images.SetKeyName(1, "VialBlank.png");
         imageListVials.Images.SetKeyName(2, "VialSample.png");

         // InjectorVial
         //
         AutoScaleMode = AutoScaleMode.None;
         BackColor = SystemColors.Control;
         BackgroundImageLayout = ImageLayout.Center;
         Controls.Add(pictureBoxVial);
         Name = "InjectorVial";
         Size = new Size(100, 100);
         ((ISupportInitialize)pictureBoxVial).EndInit();
         ResumeLayout(false);
      }
   }
}
