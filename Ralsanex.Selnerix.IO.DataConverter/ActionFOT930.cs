/*
 * Converts cable test files for the FOT930 converter and builds the file list that conversions
 * work from. RefreshDisplayListControl reads each matching file in the source folder through a COM
 * reader, makes one CableInfoFOT930 per readable file and shows it in the owner's ListView,
 * keeping the object in the item's Tag. Convert snapshots the settings and the Tags of the checked
 * items, then starts a worker thread. The worker pairs a reader chosen by source type with an
 * editor chosen by output format and writes one file per item, reporting progress, errors and
 * state through the ConverterFOT930 owner. A flag guarded by lock(this) lets only one conversion
 * run at a time: Convert sets it before the thread starts and the worker clears it when it ends.
 */
namespace Ralsanex.Selnerix.IO.DataConverter
{
	using System;
	using System.IO;
	using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using Ralsanex.Selnerix.OltsConverters.Interop;
    using Ralsanex.Selnerix.Results3930.Interop;
    using System.Collections;
    using System.Threading;
    using System.Globalization;

    /// <summary>
    /// Summary description for ActionFOT930.
    /// </summary>
    internal class ActionFOT930 : IAction, IDisposable
	{
        /// <summary>
        /// Keep this reference for automatically updating the file list
        /// </summary>
        private ConverterFOT930 converter;

        /// <summary>
        /// This object take a deep, thread-safe copy of the current Settings object for use
        /// by the worker thread
        /// </summary>
        private SettingsFOT930 convertSettings;

        /// <summary>
        /// List of filenames in DisplayListControl to be converted
        /// </summary>
        private ArrayList convertList;
        
        /// <summary>
        /// True from the moment Convert claims the action until the worker thread finishes. It is
        /// read and written only under lock(this), through initConversionInProgress,
        /// resetConversionInProgress and ConversionInProgress.
        /// </summary>
        private bool conversionInProgress;

		
        /// <summary>
        /// Initalize the converter
        /// </summary>
        /// <param name="converter"></param>
		public ActionFOT930(ConverterFOT930 converter)
		{
			// Only the owner is stored here. The settings snapshot and the file list stay null
			// until Convert fills them, just before it starts the worker.
			this.converter = converter;
            this.convertSettings = null;
            this.convertList = null;
            this.conversionInProgress = false;
		}

        // Encapsulated Monitor 'Enter' and member veriable set
        private bool initConversionInProgress()
        {
            // Test-and-set under one lock: it returns the previous value and always leaves the
            // flag true, so when two callers race only the one that sees false goes on to start a
            // conversion.
            bool isConversionInProgress = false;
            lock (this)
            {
                isConversionInProgress = this.conversionInProgress;
                this.conversionInProgress = true;
            }

            return isConversionInProgress;
        }

        // Encapsulated Monitor 'Exit'
        private void resetConversionInProgress()
        {
            // Called from the worker's finally block, and from Convert when setting up the thread
            // fails, so a conversion that finished or never started does not block the next one.
            lock(this)
            {
                this.conversionInProgress = false;
            }
        }

        #region Private Helper Methods   

        /// <summary>
        /// Only an exact, case-sensitive "Norrazo" selects that OEM id; any other name, including
        /// null, falls through to the generic id. It reads convertSettings, so it only has a value
        /// to work with after Convert has stored the snapshot.
        /// </summary>
        private void setOemInfo(IOemInfo editorOemInfo)
        {	
		    switch(this.convertSettings.OemName) 
            {
                case("Norrazo"):
				{
				    editorOemInfo.OemId = (int)OemId.Norrazo;
					break;
				}
				default:
				{
					editorOemInfo.OemId = (int)OemId.Generic;
					break;
				}
            }
        }        

        /// <summary>
        /// Runs on the worker thread started by Convert and reads only the snapshots that Convert
        /// stored in convertSettings and convertList.
        /// </summary>
        private void convert()
        {
            // Any exception from the body, including the wrapped read and convert errors below,
            // reaches the outer catch, which shows the message and ends the whole batch. The
            // finally block still clears the in-progress flag and fires the end state.
            try
            {
                // If the action was already cancelled before the thread ran, nothing is converted,
                // but the finally block still reports ActionCanceled.
                if (this.converter.ActionCanceled == false)
                {
                    converter.FireConverterStateChange(ConverterStateEvents.ConversionStarted);
                    converter.FireConversionProgress(true);

                    SettingsFOT930 internalSettings = this.convertSettings;
                    ArrayList convertFileList = this.convertList;

                    int convertCount = 0;
                    // The count is padded by two steps, so the bar stops short of 100 here. With 3
                    // files the step is 100 / 5 = 20, giving 0 at the start and then 20, 40 and 60
                    // after each file.
                    double percentIncrement = 100.0 / (convertFileList.Count + 2);

                    // Reports 0 percent and moves the counter to 1 before the first file.
                    converter.FireConversionProgress((int)(convertCount++ * percentIncrement));

                    // Make the DataConverter objects
                    Reader3930Class reader3930 = null;
                    Reader3920Class reader3920 = null;
                    ReaderPowerMeterFtb readerPMV = null;

                    IReader reader = null;
                    IEditor editor = null;
                    IUnitUse editorLegacy = null;
                    string outFileExtention = null;
                    
                    // A second check lets a cancel that was raised after the start events skip
                    // building any COM objects.
                    if (this.converter.ActionCanceled == false)
                    {
                        // Set the editor according to the out format
                        switch (internalSettings.OutputFileFormatID)
                        {
                            // Both text formats share one ASCII editor. Only the comma format sets
                            // Separator; the tab format keeps the editor's own default.
                            case (FOT930ConverterType.TabSeparatedText):
                            case (FOT930ConverterType.CommaSeparatedText):
                            {
                                EditorAsciiClass ascEditor = new EditorAsciiClass();
                                if (internalSettings.OutputFileFormatID == FOT930ConverterType.CommaSeparatedText)
                                {
                                    ascEditor.Separator = ",";
                                }
                                editorLegacy = ascEditor;
                                // The legacy length and power units are set through IUnitUse on
                                // the same object before it is used as the IEditor.
                                editorLegacy.LengthUnit = internalSettings.LegacyDistanceUnit;
                                editorLegacy.PowerUnit = internalSettings.LegacyPowerUnit;
                                editor = ascEditor;
                                // Only the text and XML editors get an OEM id; the OLTS2 and
                                // default editors get none.
                                setOemInfo((IOemInfo)editor);    
                                break;  
                            }
                            case (FOT930ConverterType.XML):
                            {
                                EditorXmlClass xmlEditor = new EditorXmlClass();
                                xmlEditor.LegalCopyright = StringTable.GetString(String.Format("convert.Copyright.{0}", 
                                                                                                internalSettings.OemName));
                                
                                xmlEditor.ReportName = StringTable.GetString(String.Format("convert.ReportName.{0}", 
                                                                                           internalSettings.OemName));

                                editorLegacy = xmlEditor;
                                editorLegacy.LengthUnit = internalSettings.LegacyDistanceUnit;
                                editorLegacy.PowerUnit = internalSettings.LegacyPowerUnit;
                                editor = xmlEditor;
                                setOemInfo((IOemInfo)editor);    
                                break;
                            }
                            case (FOT930ConverterType.OLTS2):
                            {
                                EditorOltsToOlts2Class olts2Editor = new EditorOltsToOlts2Class();
                                // The OLTS2 editor takes only the power unit, narrowed to Int16;
                                // no length unit and no OEM id are set.
                                olts2Editor.PowerTestMeasureUnit = (Int16)internalSettings.LegacyPowerUnit;
                                editor = olts2Editor;
                                break;
                            }
                            default:
                            {
                                // Every other output format uses the 3930 editor with no units and
                                // no OEM id.
                                editor = new Editor3930Class();
                                break;
                            }
                        }
                        
                        // Mark the output file extention
                        outFileExtention = "." + ConverterFOT930.GetOutFormatExtentionName(internalSettings.OutputFileFormatID);

                        // Mark the directory for the editor
                        string directory = internalSettings.DestinationStorageFolder;
                        // Adds a separator when one is missing, so the editor's Directory always
                        // ends in one. For example, a folder "out" becomes "out" plus the
                        // separator, while a folder that already ends in a separator is kept as it
                        // is.
                        if (internalSettings.DestinationStorageFolder.EndsWith("" + Path.DirectorySeparatorChar) == false)
                        {
                            directory += Path.DirectorySeparatorChar;
                        }
                        // Directory is set once for the whole batch; only FileName changes from
                        // item to item.
                        editor.Directory = directory;

                        

                        try
                        {
                            // The reader is chosen by source type and given the shared editor.
                            // DAT_920 and PMV each have their own reader, and every other type
                            // uses the 3930 reader.
                            switch(internalSettings.CurrentSourceType)
                            {
                                case(ConverterSourceType.DAT_920):
                                {
                                    reader3920 = new Reader3920Class();
                                    reader3920.Editor = editor;
                                    reader = reader3920;
                                    break;
                                }
                                case(ConverterSourceType.PMV):
                                {
                                    // The power-meter reader is held through its own interface
                                    // type, so its Editor is set through an IReader cast.
                                    readerPMV =  new ReaderPowerMeterFtbClass();
                                    ((IReader)readerPMV).Editor = editor;
                                    reader = readerPMV;
                                    break;
                                }
                                default:
                                {
                                    reader3930 = new Reader3930Class();
                                    reader3930.Editor = editor;
                                    reader = reader3930;
                                    break;
                                }
                            }

                            // This logic applies to all converter types.  Check for and resolve file overlap issues

                            bool AllFilesOverwrite = false;
                            ICable cable;

                            // Each item is read before the overwrite check, so its serial number
                            // and test date are written onto the shared CableInfoFOT930, the same
                            // object the list holds, even when the file is then skipped or the
                            // batch is cancelled.
                            foreach (CableInfoFOT930 item in convertFileList)
                            {
                                try
                                {
                                    reader.FileName = item.FileName;
                                    reader.Read(out cable);
                                }
                                catch (COMException exception)
                                {
                                    // A read failure becomes a localized message and is rethrown,
                                    // so the outer catch ends the rest of the batch.
                                    throw new Exception(StringTable.GetReadErrorText(exception), exception);
                                }
                                item.UnitSerialNumber = cable.JobInformation.SerialNumberA;
                                item.TestDate = cable.JobInformation.TestDate;

                                bool overWrite = true;  // Default to ok to overwrite

                                // The destination is the source name without its extension plus
                                // the output extension, inside the destination folder.
                                string destinationFile = Path.Combine(internalSettings.DestinationStorageFolder, item.FileNameWithoutExtension + outFileExtention);
                                // Once the user has chosen overwrite-all, existing files are
                                // replaced without asking for the rest of this batch.
                                if (AllFilesOverwrite == false)
                                {
                                    if (File.Exists(destinationFile))
                                    {
                                        // Cancel stops the batch, No skips only this file and OK
                                        // switches to overwrite-all. Any other result leaves
                                        // overWrite true and replaces just this file.
                                        switch (this.converter.ShowFileOverwrite(destinationFile))
                                        {
                                            case (DialogResult.Cancel):
                                            {
                                                this.converter.ActionCanceled = true;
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

                                // The loop breaks before writing, so on Cancel the current file is
                                // neither converted nor counted in the progress.
                                if (this.converter.ActionCanceled) break;

                                if (overWrite == true)
                                {
                                    // The cable just read is lent to the reader for this one
                                    // Convert call and detached again afterwards.
                                    reader.DataCable = cable;
                                    editor.FileName = item.FileNameWithoutExtension + (outFileExtention);
                                    try
                                    {
                                        reader.Convert(false);
                                    }
                                    catch (COMException cexception)
                                    {
                                        // COM errors get their text from GetConvertErrorText,
                                        // which groups the out-of-space and access codes and puts
                                        // the destination path into the message. An access-denied
                                        // error raised by .NET gets the access message directly.
                                        throw new Exception(StringTable.GetConvertErrorText(cexception, destinationFile), cexception);
                                    }
                                    catch (UnauthorizedAccessException aexception)
                                    {
                                        throw new Exception(String.Format(StringTable.GetString("exception.COM.30005"), destinationFile), aexception);
                                    }                                    
                                    reader.DataCable = null;

                                    // Only files that were actually written are reported as
                                    // converted; skipped files still move the progress below
                                    // forward.
                                    converter.FireItemConverted(item);
                                }

                                converter.FireConversionProgress((int)(convertCount++ * percentIncrement));
                                // The cable's data is cleared after every item, whether it was
                                // converted or skipped.
                                cable.Clear();

                                // Checked again after the item, so a cancel set while it was being
                                // processed stops the loop before the next read.
                                if (this.converter.ActionCanceled) break;
				           }

                            // Whichever reader was created has the editor detached before the COM
                            // objects are released.
                            if (reader3930 != null) reader3930.Editor = null;
                            if (reader3920 != null) reader3920.Editor = null;
                            if (readerPMV != null) ((IReader)readerPMV).Editor = null;
                        }
                        finally
                        {
                            reader = null;
                            // Each object is released until its wrapper reference count reaches
                            // zero. reader is nulled first because it points to one of the typed
                            // readers.
                            if (reader3930 != null) while (Marshal.ReleaseComObject(reader3930) > 0);
                            if (reader3920 != null) while (Marshal.ReleaseComObject(reader3920) > 0);
                            if (readerPMV != null) while (Marshal.ReleaseComObject(readerPMV) > 0);
                            if (editor != null) while (Marshal.ReleaseComObject(editor) > 0);
                        }
                    }
                }
                // Hides the progress display after a normal run; the finally block hides it again
                // on every path.
                converter.FireConversionProgress(false);
            }
		    catch(Exception exception)
		    {
                // Only the message is shown. The inner COM or access exception stays attached to
                // the wrapper but is not displayed.
                converter.FireShowError(exception.Message);
            }
            finally
            {
                converter.FireConversionProgress(false);
                // The flag is cleared before the final state event, so a handler that reacts to
                // ConversionFinished or ActionCanceled can already start a new Convert.
                resetConversionInProgress();
                converter.FireConverterStateChange((converter.ActionCanceled) ? ConverterStateEvents.ActionCanceled : ConverterStateEvents.ConversionFinished);
			}

		}
      
        /// <summary>
        /// Rebuilds the file list from the source folder on the calling thread, working from a
        /// clone of the current settings, and fires FilesFound or NoFilesFound at the end. With no
        /// display control it does nothing and fires no event.
        /// </summary>
        private void refreshDisplayListControl()
        {
			DisplayListFOT930 displayControl = (DisplayListFOT930)converter.DisplayListControl;

			if (displayControl != null)
            {
                SettingsFOT930 currentSettings = (SettingsFOT930)((SettingsFOT930)this.converter.Settings).Clone();
                ListView fileList = displayControl.ListViewCables;

                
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
                    // Old items are removed first, so a missing source folder, or one with no
                    // readable files, leaves an empty list and ends in NoFilesFound.
                    fileList.Items.Clear();

                    // Repaints the emptied list before the folder is read.
                    fileList.Refresh();

                    ArrayList cableList = null;
                    ICable cable = null;
                    if (Directory.Exists(currentSettings.SourceStorageFolder) == true)
                    {
                        // Make the DataConverter objects
                        IReader reader = null;
                        Reader3930 reader3930 = null;
                        Reader3920 reader3920 = null;
                        ReaderPowerMeterFtb readerPMV = null;

                        try
                        {
                            // Makes the same source-type choice as convert, but attaches no
                            // editor, because the files are only read for their summary.
                            switch(currentSettings.CurrentSourceType)
                            {
                                case(ConverterSourceType.DAT_920):
                                {
                                    reader3920 = new Reader3920Class();
                                    reader = reader3920;
                                    break;
                                }
                                case(ConverterSourceType.PMV):
                                {
                                    readerPMV = new ReaderPowerMeterFtbClass();
                                    reader = readerPMV;
                                    break;
                                }
                                default:
                                {
                                    reader3930 = new Reader3930Class();
                                    reader = reader3930;
                                    break;
                                }
                            }

                            string searchPattern = "*." + SupportedSourceFormats.GetSourceFormatExtentionName(currentSettings.CurrentSourceType);
                            string[] cableFileNames = Directory.GetFiles(currentSettings.SourceStorageFolder, searchPattern);
                            int numFiles = cableFileNames.Length;

                            cableList = new ArrayList();
                            for (int fileNum = 0; fileNum < numFiles; fileNum++)
                            {
                                // A file that fails to read is reported and left out, and the scan
                                // goes on with the next file.
                                try
                                {
                                    reader.FileName = cableFileNames[fileNum];
                                    reader.Read(out cable);

                                    // Each name is made unique against the items already
                                    // collected, in file order, so a displayed name can differ
                                    // from the ID stored in the file.
                                    string cableName = patchCableName(cable.CableInformation.CableId, cableList, cableList.Count);

                                    CableInfoFOT930 cableInfo = new CableInfoFOT930(cableFileNames[fileNum], cableName, cable.Count);

                                    cableList.Add(cableInfo);
                                }
                                catch(COMException exception)
                                {
                                    converter.FireShowError(String.Format(StringTable.GetReadErrorText(exception)));
                                }
                            }
                        }
                        finally
                        {
                            // The readers are fully released even if listing throws; no editor is
                            // created here.
                            if (reader3930 != null) while (Marshal.ReleaseComObject(reader3930) > 0);
                            if (reader3920 != null) while (Marshal.ReleaseComObject(reader3920) > 0);
                            if (readerPMV != null) while (Marshal.ReleaseComObject(readerPMV) > 0);
                        }

                        // Set the toggle all flag
                        displayControl.ListViewCables.Tag = true;


                        if (cableList != null)
                        {
                            foreach (CableInfoFOT930 cableInfo in cableList)
                            {
                                // Columns: an empty first text, then the name, the fiber count and
                                // the file name without extension.
                                string[] fileString = { "", cableInfo.Name, cableInfo.Fibers.ToString(), cableInfo.FileNameWithoutExtension };
                                
                                // Files with zero fibers are listed but left unchecked, so Convert
                                // skips them unless the user checks them.
                                ListViewItem dataListItem = new ListViewItem(fileString);
                                
                                // Mark the resultsInfo object
                                dataListItem.Tag = cableInfo;
                                // Check the item if there are fibers
                                dataListItem.Checked = cableInfo.Fibers != 0;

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
                // Fired after the finally block, so it reports the final item count even when the
                // folder did not exist.
                converter.FireConverterStateChange((fileList.Items.Count > 0) ? ConverterStateEvents.FilesFound : ConverterStateEvents.NoFilesFound);
            }
        }

        /// <summary>
        /// Returns name unchanged when it is not yet used. Otherwise it returns name plus '_' plus
        /// a three-digit count of the earlier items whose name equals it or starts with it followed
        /// by '_'. For example, with earlier names "A" and "A_001", a new "A" counts 2 and becomes
        /// "A_002", and a further "A" counts 3 and gets "A_003". Only the first lastItem entries
        /// are checked.
        /// </summary>
        private string patchCableName(string name, ArrayList cableList, int lastItem)
        {
            // Need to fix problem further down the line where when a default cable
            // name (empty string converts in COLT to Cable000) duplicates in the destination 
            // folder.
            int processedOtdrNameCount = 0;

            // An empty ID is first replaced by the default cable name plus "000", and that name
            // then goes through the same count.
            if (name.Length == 0)
            {
                name = StringTable.GetString("cable.DefaultName") + "000";
            }

            for (int cableNum = 0; cableNum < lastItem; cableNum++)
            {
                CableInfoFOT930 cableInfo = (CableInfoFOT930)cableList[cableNum];
                // The prefix test is case-sensitive and uses the current culture, and it also
                // counts names such as "A_X" when the name is "A".
                if ((cableInfo.Name == name)  || (cableInfo.Name.StartsWith(name + '_', false, null)))
                {
                    processedOtdrNameCount++;
                }
            }

            if (processedOtdrNameCount != 0)
            {
                // "000" pads the count to three digits; counts above 999 keep all their digits.
                return name + '_' + processedOtdrNameCount.ToString("000");
            }
            else
            {
                return name;
            }
        }
        #endregion

        #region Environs
        /// <summary>
        /// Enuf said . . .
        /// </summary>
        public bool ConversionInProgress
        {
            get
            {
                // Read under the same lock, so a caller on another thread sees the worker's reset.
                bool isConversionInProgress = false;
                lock(this)
                {
                    isConversionInProgress = conversionInProgress;
                }

                return isConversionInProgress;
            }
        }
        #endregion

        #region Implement IAction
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
                // running returns without doing or reporting anything.
                try
                {
                    Thread convertThread = new Thread(new ThreadStart(this.convert));

                    // The worker gets the caller's UI culture, so its string-table lookups come
                    // out in the same language.
                    convertThread.CurrentUICulture = new CultureInfo(Thread.CurrentThread.CurrentUICulture.LCID);

                    // Deep copy the parent Settings object for separate thread usage
                    this.convertSettings = (SettingsFOT930)((SettingsFOT930)this.converter.Settings).Clone();

                    // Make a copy of the convert file list
                    this.convertList = new ArrayList();
                    // Only checked items are taken, in list order.
                    foreach (ListViewItem item in ((DisplayListFOT930)this.converter.DisplayListControl).ListViewCables.Items)
                    {
                        if (item.Checked == true)
                        {   
                            // This is a CableInfo reference, not a ListViewItem one.  (BIG!)
                            // Earlier implementations cloned this object, now we don't need it.
                            this.convertList.Add(item.Tag);
                        }
                    }
                    // Started only after both snapshots are stored, because the worker reads
                    // convertSettings and convertList as soon as it runs.
                    convertThread.Start();
                    // Thread saves us from having to dispose Readers() and Editors() - because they never make it
                    // into this scope.
                }
                catch
                {
                    // If anything before Start throws, the flag is released so that later calls
                    // are not blocked, and the exception goes on to the caller.
                    resetConversionInProgress();
                    throw;
                }
            }
        }

        public void RefreshDisplayListControl() 
        { 
            // Runs synchronously on the caller's thread and does not check or set the conversion
            // flag.
            this.refreshDisplayListControl();
           
        }

        #endregion

        #region IDisposable Members
        public void Dispose()
        {
            // Only drops the owner reference. No COM objects are held between calls, because
            // convert and refresh release theirs before they return.
            this.converter = null;
        }

        #endregion
    }
}
