/*
 * Lists result files from the source folder and converts the checked ones on a worker thread for
 * the ConverterOlts600 owner. RefreshDisplayListControl deserializes each *.hhdt file with a SOAP
 * formatter into a ResultsInfoOlts600, shows it in the owner's ListView and keeps the object in
 * the item's Tag. Convert takes a clone of the settings and the Tags of the checked items, then
 * starts convert. convert picks an output extension, settles overwrites with the user and passes
 * each file to the Olts600Converter library. A flag guarded by lock(this) lets only one conversion
 * run at a time, and progress, errors and state changes go out through the owner's Fire methods.
 */
namespace Ralsanex.Selnerix.IO.DataConverter
{
	using System;
    using System.Collections;
	using System.IO;
	using System.Windows.Forms;
    using System.Runtime.Serialization.Formatters.Soap;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Globalization;
    using Ralsanex.Selnerix.IO.DataTransfer.Olts600Converter;

    /// <summary>
    /// Summary description for ActionOlts600.
    /// </summary>
    public class ActionOlts600 : IAction, IDisposable
	{
        /// <summary>
        /// Member variables
        /// </summary>
        private ConverterOlts600 converter;

        /// <summary>
        /// This object take a deep, thread-safe copy of the current Settings object for use
        /// by the worker thread
        /// </summary>
        private SettingsOlts600 convertSettings;

        /// <summary>
        /// List of filenames in DisplayListControl to be converted
        /// </summary>
        private ArrayList convertList;
        
        /// <summary>
        /// True from the moment Convert claims the action until the worker finishes; it is touched
        /// only under lock(this).
        /// </summary>
        private bool conversionInProgress;

		public ActionOlts600(ConverterOlts600 converter)
		{
			// The snapshots stay null until Convert fills them just before the worker starts.
			this.converter = converter;
            this.convertSettings = null;
            this.convertList = null;
            this.conversionInProgress = false;
        }
        // Encapsulated Monitor 'Enter' and member veriable set
        private bool initConversionInProgress()
        {
            // Returns the previous value and leaves the flag true in one locked step, so of two
            // racing callers only one sees false.
            bool isConversionInProgress = false;
            lock (this)
            {
                isConversionInProgress = conversionInProgress;
                conversionInProgress = true;
            }

            return isConversionInProgress;
        }

        // Encapsulated Monitor 'Exit'
        private void resetConversionInProgress()
        {
            // Called from the worker's finally block, and from Convert when thread setup fails.
            lock(this)
            {
                conversionInProgress = false;
            }
        }

        /// <summary>
        /// Works only from the convertSettings and convertList snapshots. An error on one item is
        /// shown and the loop moves on; only errors outside the per-item call end the batch.
        /// </summary>
        private void convert()
        {
            string resultInfo = null;

            try
            {
                // When the action was cancelled before the thread ran, nothing is converted, but
                // the finally block still fires ActionCanceled.
                if (converter.ActionCanceled == false)
                {
                    converter.FireConverterStateChange(ConverterStateEvents.ConversionStarted);
                    converter.FireConversionProgress(true);

                    int convertCount = 0;
                    // Padded by one step: with 3 items the step is 100 / 4 = 25, giving 0 at the
                    // start and then 25, 50 and 75 after each processed item.
                    double percentIncrement = 100.0 / (convertList.Count + 1);

                    converter.FireConversionProgress((int)(convertCount++ * percentIncrement));

                    if (converter.ActionCanceled == false)
                    {
                        // Get the correct extention for the chosen out format
                        string outputFileExtention = null;
                        // Res, Xls and Csv map to .olts2, .txt and .csv. For any other format the
                        // extension stays null and the destination names get nothing appended.
                        switch (convertSettings.OutputFileFormatID)
                        {
                            case (ConverterType.Res):     // Legacy ResX2
                            {
                                outputFileExtention = ".olts2";
                                break;
                            }
                            case (ConverterType.Xls):     // Legacy Tab-Separated
                            {
                                outputFileExtention = ".txt";
                                break;
                            }
                            case (ConverterType.Csv):     // Legacy Comma-separated
                            {
                                outputFileExtention = ".csv";
                                break;
                            }
                        }

                        // find overlapping file names
                        bool AllFilesOverwrite = false;

                        // The items are the ResultsInfoOlts600 objects held in the list's Tags, in
                        // list order.
                        foreach (ResultsInfoOlts600 item in convertList)
                        {

                            // A source file removed since the list was built is reported and
                            // skipped with continue, so it raises no overwrite question and does
                            // not move the progress forward.
                            if (!File.Exists(item.FileName))
                            {
                                converter.FireShowError(String.Format(StringTable.GetString("exception.FileDoesNotExist"),
                                                                                         item.FileName));               
                                continue;
                            }

                            // Make the coversion output filename
                            string destinationFile = Path.Combine(convertSettings.DestinationStorageFolder, 
                                                                                                item.FileNameWithoutExtention + 
                                                                                                outputFileExtention);
                            
                            // Defaults to writing; the dialog below can only turn this off, cancel
                            // the batch or switch to overwrite-all.
                            bool overWrite = true;
                            // Check for and resolve file overlap issues
                            if (AllFilesOverwrite == false)
                            {
                                if (File.Exists(destinationFile))
                                {
                                    // Cancel stops the batch, No skips only this file and OK stops
                                    // any further questions. Any other result replaces just this
                                    // file.
                                    switch (converter.ShowFileOverwrite(destinationFile))
                                    {
                                        case (DialogResult.Cancel):
                                        {
                                            converter.ActionCanceled = true;
                                            break;
                                        }
                                        case (DialogResult.No):
                                        {
                                            overWrite = false;
                                            break;
                                        }
                                        case (DialogResult.OK):
                                        {
                                            AllFilesOverwrite = true;
                                            break;
                                        }
                                    }
                                }
                            }

                            // The loop breaks before writing, so on Cancel the current file is not
                            // converted.
                            if (converter.ActionCanceled) break;

                            if (overWrite == true)
                            {
                                try
                                {
                                    // Each file goes straight from its source path to the
                                    // destination path with the snapshot's ConvertOptions.
                                    // resultInfo is passed by ref and carried from one item to the
                                    // next.
                                    DataTransfer.Olts600Converter.Olts600Converter.Convert(
                                                    item.FileName,
                                                    convertSettings.ConvertOptions,
                                                    destinationFile,
                                                    ref resultInfo);                                          
                                        // Raised only when the library call returned without
                                        // throwing.
                                        converter.FireItemConverted(item);
                                                        
                                }
                                catch (Exception exception)
                                {
                                    // A failure on one item is shown and the loop continues with
                                    // the next item.
                                    converter.FireShowError(exception.Message);
                                }
                            }


                            // Advanced for written, skipped-by-user and failed items alike.
                            converter.FireConversionProgress((int)(convertCount++ * percentIncrement));

                            if (converter.ActionCanceled) 
                            {
                                break;
                            }
				        }
                    }
                    // Reached after a normal finish or a cancel inside the loop, but skipped when
                    // the action was cancelled before starting or when an exception escaped.
                    converter.FireConversionProgress(false);
                }
            }
		    catch(Exception exception)
		    {
                converter.FireShowError(exception.Message);
            }
            finally
            {
                // The flag is cleared before the final state event, so a handler of that event can
                // already start a new Convert.
                resetConversionInProgress();
                converter.FireConverterStateChange((converter.ActionCanceled) ? ConverterStateEvents.ActionCanceled : ConverterStateEvents.ConversionFinished);
	        }

		}
      
        /// <summary>
        /// Rebuilds the list on the calling thread from a clone of the current settings, then fires
        /// FilesFound or NoFilesFound. With no display control it does nothing and fires no event.
        /// </summary>
        private void refreshDisplayListControl()
        {
			DisplayListOlts600 displayControl = (DisplayListOlts600)converter.DisplayListControl;
			if (displayControl != null)
            {
                SettingsOlts600 currentSettings = (SettingsOlts600)((SettingsOlts600)this.converter.Settings).Clone();
                ListView fileList = displayControl.ListViewResults;
                try
                { 

                    // The wait cursor is set only when this code already runs on the list's UI
                    // thread.
                    if (fileList.InvokeRequired == false)
                    {
                        if (MainContext.AppContext.MainForm != null)
                        {
                            MainContext.AppContext.MainForm.Cursor = Cursors.WaitCursor;
                        }
                    }
                    fileList.SuspendLayout();
                    // Old items are removed first, so a missing folder ends with an empty list and
                    // NoFilesFound.
                    fileList.Items.Clear();

                    fileList.Refresh();

                    ArrayList resultsList = null;

                    if (Directory.Exists(currentSettings.SourceStorageFolder) == true)
                    {
                        // Only files with the .hhdt extension, in the folder itself and not in
                        // subfolders, are listed.
                        string searchPattern = "*.hhdt";
                        string[] resultsFileNames = Directory.GetFiles(currentSettings.SourceStorageFolder, searchPattern);
                        int numFiles = resultsFileNames.Length;

                        resultsList = new ArrayList();
                        for (int fileNum = 0; fileNum < numFiles; fileNum++)
                        {
                            try
                            {
                                ResultsInfoOlts600 resultsInfo;
                                // Each file is open only for one deserialization. The binder is
                                // set before Deserialize so it decides which type each stored type
                                // name becomes, and the result must then cast to
                                // ResultsInfoOlts600.
                                using (Stream fileStream = new FileStream(resultsFileNames[fileNum], FileMode.Open))
                                {
                                    SoapFormatter soapSerializer = new SoapFormatter();
                                    soapSerializer.Binder = new ResultsToResultsInfoOlts600Binder();
                                    resultsInfo = (ResultsInfoOlts600)soapSerializer.Deserialize(fileStream);
                                }
                                // FileName is set after deserializing, so the listed path is
                                // always where the file was actually found.
                                resultsInfo.FileName = resultsFileNames[fileNum];
                                resultsList.Add(resultsInfo);
                            }
                            catch (Exception exception)
                            {
                                // Any failure, including a bad cast or unreadable SOAP, is
                                // reported with the innermost exception's message, and the file is
                                // left out.
                                converter.FireShowError(exception.GetBaseException().Message);
                            }
                        }

                        // Set the toggle all flag
                        displayControl.ListViewResults.Tag = true;

                        if (resultsList != null)
                        {
                            foreach (ResultsInfoOlts600 resultsInfo in resultsList)
                            {
                                // Columns: an empty first text, then the serial number, the
                                // power-data count and the file name without extension.
                                string[] fileString = { "", resultsInfo.ResultInfo.SerialNumber, resultsInfo.PowerDataCount.ToString(), resultsInfo.FileNameWithoutExtention };

                                // Items with no power data are listed unchecked, so Convert leaves
                                // them out unless the user checks them.
                                ListViewItem dataListItem = new ListViewItem(fileString);

                                // Mark the resultsInfo object
                                dataListItem.Tag = resultsInfo;
                                // Check the item if there are fibers
                                dataListItem.Checked = resultsInfo.PowerDataCount != 0;

                                fileList.Items.Add(dataListItem);
                            }
                        }

                    }
                }
                finally
				{
                    if (fileList.InvokeRequired == false)
                    {
                        if (MainContext.AppContext.MainForm != null)
                        {
                            MainContext.AppContext.MainForm.Cursor = Cursors.Default;
                        }
                    }
                    fileList.ResumeLayout();
                }
                // Fired after the finally block, so it reflects the final item count.
                converter.FireConverterStateChange((fileList.Items.Count > 0) ? ConverterStateEvents.FilesFound : ConverterStateEvents.NoFilesFound);
            }
        }

        #region Environs
        /// <summary>
        /// Enuf said . . .
        /// </summary>
        public bool ConversionInProgress
        {
            get
            {
                // Read under the same lock, so other threads see the worker's reset.
                bool isConversionInProgress = false;
                lock(this)
                {
                    isConversionInProgress = conversionInProgress;
                }

                return isConversionInProgress;
            }
        }
        #endregion

        #region IAction Members

        /// <summary>
        /// Below is the heart of the matter.  In order to start up correctly, we need to take a 
        /// COPY of the settings AND the list of files to be converted.  In earlier implementations,
        /// I just ran the converter thread right from the Settings object and the ListView control.
        /// This works just dandy most of the time EXCEPT in the case where the user alters the settings
        /// during autoconvert.  Here's what happens.  When the settings alter, they OFTEN change
        /// the contents of the display list box.  When this happens, the thread terminates prematurely
        /// because the file lengths in the collection no longer matches reality.  This fixes that.
        /// </summary>
        public void Convert()
        {
            // First check in case another thread snuck in
            if (initConversionInProgress() == false)
            {
                // Reached only when this call claimed the flag. A call made while a conversion is
                // running returns without doing anything.
                try
                {
                    Thread convertThread = new Thread(new ThreadStart(this.convert));

                    // The worker gets the caller's UI culture, so its string-table messages come
                    // out in the same language.
                    convertThread.CurrentUICulture = new CultureInfo(Thread.CurrentThread.CurrentUICulture.LCID);

                    // Deep copy the parent Settings object for separate thread usage
                    this.convertSettings = (SettingsOlts600)((SettingsOlts600)this.converter.Settings).Clone();

                    // Make a copy of the convert file list
                    this.convertList = new ArrayList();
                    // Only checked items are taken, as the same objects held in their Tags, so
                    // edits made to the list afterwards do not change this batch.
                    foreach (ListViewItem item in ((DisplayListOlts600)this.converter.DisplayListControl).ListViewResults.Items)
                    {
                        if (item.Checked == true)
                        {
                            this.convertList.Add(item.Tag); 
                        }
                    }
                    // Started only after both snapshots are stored, because the worker reads them
                    // as soon as it runs.
                    convertThread.Start();
                }
                catch
                {
                    // Releases the flag when setup fails before Start, then passes the exception
                    // on to the caller.
                    resetConversionInProgress();
                    throw;
                }
            }
        }

        public void RefreshDisplayListControl() 
        { 
            // Runs synchronously on the caller's thread and does not check the conversion flag.
            this.refreshDisplayListControl();
        }

        #endregion

        #region IDisposable Members
        public void Dispose()
        {
            // Only drops the owner reference; no other resources are held between calls.
            this.converter = null;
        }

        #endregion
    }
}
