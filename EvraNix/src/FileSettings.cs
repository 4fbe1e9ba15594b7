/*
 * Holds the XML-saved output settings: password, destination folder, data-stream switch,
 * file-label options and notes. It also works out an archive folder that is not saved.
 * VerifyDestinationFolderExists makes the destination end in a backslash and, when the folder is
 * missing, asks the user whether to create it. SetAqualogDataStreamArchiveFolder matches on a
 * "save\" suffix, so it finds that suffix on a folder saved as "...\save" only after the verify
 * method has added the backslash.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace EvraNix
{
    /// <summary>
    /// /The settings related to the Save File and Aqualog Data Stream
    /// </summary>
    /// 
    [Serializable]
    public class FileSettings
    {
        [XmlElement("FilePassword")]
        public string msFilePassword;
        [XmlElement("DestinationFolder")]
        public string msDestinationFolder;
        [XmlElement("ActivateAqualogDataStream")]
        public bool mbActivateAqualogDataStream;
        [XmlElement("UseDateTimeFileLabel")]
        public bool mbUseDateTimeFileLabel;
        [XmlElement("DateTimeFileLabelStyle")]
        public int mnDateTimeFileLabelStyle;
        [XmlElement("Notes")]
        public string msNotes;

        /// <summary>
        /// Not saved; it is recomputed by SetAqualogDataStreamArchiveFolder, and an empty string
        /// means there is no archive folder.
        /// </summary>
        [XmlIgnore]
        public string  msAqualogDataStreamArchiveFolder;
        

        /// <summary>
        /// constructor
        /// </summary>
        public  FileSettings()
        {
            msFilePassword = "";
            msDestinationFolder = "";
            mbActivateAqualogDataStream = false;
            mbUseDateTimeFileLabel = false;
            mnDateTimeFileLabelStyle = 0;
            msAqualogDataStreamArchiveFolder = "";
            msNotes = "";
        }


        /// <summary>
        /// Check the Destination Folder, and if does not exsists
        /// give the user the option to Create the folder or exit
        /// </summary>
        /// <returns>bool</returns>
        /// 
        public bool 
        VerifyDestinationFolderExists()
        {
            StringBuilder sb = new StringBuilder();
            string msg = "";
            bool bRet = false;

            try
            {
                // The backslash is appended to the field itself, so the change remains even when
                // the method returns false.
                if (!msDestinationFolder.EndsWith("\\"))
                {
                    msDestinationFolder += "\\";
                }
                if (!Directory.Exists(msDestinationFolder))
                {
                    sb.AppendFormat("The Sample Q file contains an Output Destination Folder that does not exist.{0}{0}",
                                    Environment.NewLine);
                    sb.AppendFormat("Folder: \"{0}\"{1}{1}",
                                    msDestinationFolder, Environment.NewLine);
                    sb.Append("Would you like to create this folder in order to continue?");
                    msg = sb.ToString();

                    // The user chooses Yes to create the folder or No to stop.
                    DialogResult dr = MessageBox.Show(msg, "Create Output Destination Folder?",
                                                      MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    // Answering No returns false and creates nothing.
                    if (dr == DialogResult.No)
                    {
                        return bRet;
                    }
                    //Create the directory for user
                    try
                    {
                        // This also creates any missing parent folders in the path.
                        Directory.CreateDirectory(msDestinationFolder);
                    }
                    catch (Exception ex)
                    {
                        // A new builder is used so the error message does not repeat the earlier
                        // question text.
                        sb = new StringBuilder();
                        sb.AppendFormat("Unable to Create Folder. Error: {0}{1}",
                                        ex.Message, Environment.NewLine);
                        sb.AppendFormat("Folder: \"{0}\"{1}{1}",
                                        msDestinationFolder, Environment.NewLine);
                        sb.Append("Can not continue. ");
                        sb.Append("Please check the folder permissions or change Destination Folder.");
                        MessageBox.Show(sb.ToString(), "Unable to Create Folder",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return bRet;
                    }
                }
                // True is returned when the folder already existed or has just been created.
                bRet = true;
            }
            catch
            {
                // Exceptions from outside the inner creation block, such as a null destination,
                // are passed on to the caller unchanged.
                throw;
            }
            return bRet;
        }


        /// <summary>
        /// Set the Archive Folder...
        /// </summary>
        /// 
        public void
        SetAqualogDataStreamArchiveFolder()
        {
            try
            {
                // For example, "C:\Data\save\" qualifies only if the stream is active and the
                // folder exists.
                if ((mbActivateAqualogDataStream == true) && (msDestinationFolder.EndsWith("save\\")) &&
                    (Directory.Exists(msDestinationFolder) == true))
                {
                    msAqualogDataStreamArchiveFolder = msDestinationFolder;
                    // For example, "C:\Data\save\" becomes "C:\Data\archive\".
                    msAqualogDataStreamArchiveFolder = msAqualogDataStreamArchiveFolder.Replace("save\\", "archive\\");
                    // The archive folder must already exist; it is not created here.
                    if (Directory.Exists(msAqualogDataStreamArchiveFolder) == false)
                    {
                        msAqualogDataStreamArchiveFolder = "";
                    }
                }
                else
                {
                    msAqualogDataStreamArchiveFolder = "";
                }
            }
            catch (Exception ex)
            {
                string error = ex.Message;
                // Any failure leaves the result set to the empty "no archive" value.
                msAqualogDataStreamArchiveFolder = "";
            }
        }
    }
}
