/*
 * Forms the shared base for converters: derived classes supply formats, settings and a display
 * control, and this class raises progress, status, error, state and item events and asks whether
 * to overwrite files. When the caller is on another thread, each event is raised on the display
 * control's UI thread through a blocking Invoke, so worker code may call the Fire methods
 * directly. Settings are kept per user and domain in isolated storage with binary serialization
 * under settingsFileName, which a derived constructor must set before LoadSettings or SaveSettings
 * runs. A lock guards the cancel flag shared by worker and UI.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.IO.IsolatedStorage;
using System.Runtime.Serialization.Formatters.Binary;

namespace Ralsanex.Selnerix.IO.DataConverter
{
	public abstract class BaseConverter : IDisposable
	{
		/// <summary>
		/// Cancel flag shared between threads; read and write it through ActionCanceled, which
		/// locks on this instance.
		/// </summary>
		protected bool					    actionCanceled;
		/// <summary>
		/// The derived DisplayListControl getter creates this on demand; its thread decides whether
		/// events are marshalled, and while it is null events are raised on the calling thread.
		/// </summary>
		protected System.Windows.Forms.UserControl displayListControl;
		/// <summary>
		/// Name of the isolated storage settings file; ConverterOlts600 assigns it in its
		/// constructor.
		/// </summary>
		protected string					 settingsFileName;
		/// <summary>
		/// Left null here and assigned by the derived constructor, which runs after this base
		/// constructor.
		/// </summary>
		protected IAction					   actionHandler;
		
		#region Events
		public virtual event ConversionProgressEventHandler ConversionProgress;

		public virtual event UpdateStatusInfoEventHandler UpdateStatusInfo;

		public virtual event ActionErrorEventHandler ActionError;

		public virtual event ConverterStateChangeEventHandler ConverterStateChange;

		public virtual event ItemConvertedEventHandler ItemConverted;
		#endregion

		/// <summary>
		/// Action handler of this converter.
		/// </summary>
		public virtual IAction Action
		{
			get
			{
				return actionHandler;
			}
		}

		#region Converter events

		/// <summary>
		/// Raises ConversionProgress with a progress value; Control.Invoke is synchronous, so a
		/// worker thread waits here until every UI handler has returned.
		/// </summary>
		internal virtual void FireConversionProgress(int progressDone)
		{
			ConversionProgressEventArgs eventArgs = new ConversionProgressEventArgs(progressDone);
			Control hostingControl = displayListControl;
			if(hostingControl != null && hostingControl.InvokeRequired)
			{
				ConversionProgressEventHandler progressFirer = ConversionProgress;
				hostingControl.Invoke(progressFirer, new object[] {this, eventArgs});
			}
			else
				ConversionProgress(this, eventArgs);
		}

		/// <summary>
		/// Uses the same marshalling as the int overload, but the arguments carry a visibility flag
		/// instead of a progress value.
		/// </summary>
		internal virtual void FireConversionProgress(bool progressVisible)
		{
			ConversionProgressEventArgs eventArgs = new ConversionProgressEventArgs(progressVisible);
			Control hostingControl = displayListControl;
			if(hostingControl != null && hostingControl.InvokeRequired)
			{
				ConversionProgressEventHandler progressFirer = ConversionProgress;
				hostingControl.Invoke(progressFirer, new object[] {this, eventArgs});
			}
			else
				ConversionProgress(this, eventArgs);
		}

		internal virtual void FireUpdateStatusInfo(string message)
		{
			UpdateStatusInfoEventArgs eventArgs = new UpdateStatusInfoEventArgs(message);
			Control hostingControl = displayListControl;
			if(hostingControl != null && hostingControl.InvokeRequired)
			{
				UpdateStatusInfoEventHandler updater = UpdateStatusInfo;
				hostingControl.Invoke(updater, new object[] {this, eventArgs});
			}
			else
				UpdateStatusInfo(this, eventArgs);
		}

		internal virtual void FireShowError(string message)
		{
			ActionErrorEventArgs eventArgs = new ActionErrorEventArgs(message);
			Control hostingControl = displayListControl;
			if(hostingControl != null && hostingControl.InvokeRequired)
			{
				ActionErrorEventHandler errorFirer = ActionError;
				hostingControl.Invoke(errorFirer, new object[] {this, eventArgs});
			}
			else
				ActionError(this, eventArgs);
		}

		internal virtual void FireConverterStateChange(ConverterStateEvents converterState)
		{
			ConverterStateChangeEventArgs eventArgs = new ConverterStateChangeEventArgs(converterState);
			Control hostingControl = displayListControl;
			if(hostingControl != null && hostingControl.InvokeRequired)
			{
				ConverterStateChangeEventHandler stateChangeFirer = ConverterStateChange;
				hostingControl.Invoke(stateChangeFirer, new object[] {this, eventArgs});
			}
			else
				ConverterStateChange(this, eventArgs);
		}

		internal virtual void FireItemConverted(object itemInfo)
		{
			ItemConvertedEventArgs eventArgs = new ItemConvertedEventArgs(itemInfo);
			Control hostingControl = displayListControl;
			if(hostingControl != null && hostingControl.InvokeRequired)
			{
				ItemConvertedEventHandler itemConverted = ItemConverted;
				hostingControl.Invoke(itemConverted, new object[] {this, eventArgs});
			}
			else
				ItemConverted(this, eventArgs);
		}

		/// <summary>
		/// Asks the user whether an existing output file may be replaced; from a worker thread the
		/// dialog runs on the UI thread, and Invoke returns its boxed DialogResult while the worker
		/// blocks until the dialog closes.
		/// </summary>
		internal virtual DialogResult ShowFileOverwrite(string outputFileName)
		{
			Control hostingControl = displayListControl;
			if(hostingControl != null && hostingControl.InvokeRequired)
			{
				AsyncAskForFileOverwrite async = new AsyncAskForFileOverwrite(askForFileOverwrite);
				return (DialogResult)hostingControl.Invoke(async, new object[] {outputFileName});
			}
			else
				return askForFileOverwrite(outputFileName);
		}

		private DialogResult askForFileOverwrite(string outputFileName)
		{
			FileAlreadyExists dlgAlreadyExists = new FileAlreadyExists(outputFileName);
			// The control's parent form owns the dialog, which keeps it modal above that form.
			return dlgAlreadyExists.ShowDialog(displayListControl.ParentForm);	
		}
		#endregion

		#region Virtual properties

		/// <summary>
		/// Main Help topic ID (context sensitive help)
		/// </summary>
		public abstract int MainHelpTopicId
		{
			get;
		}

		/// <summary>
		/// Options Help topic ID (context sensitive help)
		/// </summary>
		public abstract int OptionsHelpTopicId
		{
			get;
		}

		/// <summary>
		/// Title of this converter
		/// </summary>
		public abstract string SetupTitle
		{
			get;
		}

		/// <summary>
		/// Settings key of this converter
		/// </summary>
		public abstract string Key
		{
			get;
		}

		/// <summary>
		/// Array of SuportedSourceFormats objects 
		/// </summary>
		public abstract object[] SupportedSourceFormats
		{
			get;
		}
		#endregion

		#region Virtual methods

		/// <summary>
		/// Return converter types that ara avalable for a specific source type.
		/// </summary>
		/// <param name="source">Source data type ID</param>
		/// <returns> Array of SupportedConverter objects. </returns>
		public abstract object[] GetSupportedConvertsForSource(ConverterSourceType source);

		#endregion

		#region Virtual Settings properties

		/// <summary>
		/// Converter configuration
		/// </summary>
		public abstract object Settings
		{
			set;
			get;
		}

		/// <summary>
		/// Source converter ID
		/// </summary>
		public abstract ConverterSourceType SorceConverterFormatID
		{
			set;
			get;
		}

		/// <summary>
		/// Output converter ID
		/// </summary>
		public abstract int OutputConverterID
		{
			set;
			get;
		}

		public abstract String SourceStorageFolder
		{
			set;
			get;
		}

		public abstract string DestinationStorageFolder
		{
			set;
			get;
		}

		public abstract UserControl DisplayListControl
		{
			get;
		}
		#endregion

		#region Methods
		
		/// <summary>
		/// LoadSettings calls this when stored settings cannot be read; derived classes replace
		/// their settings object with defaults.
		/// </summary>
		protected abstract void SetDefaultSettings();
		
		/// <summary>
		/// Initializes a new instance of the BaseConverter class.
		/// </summary>
		public BaseConverter()
		{
			actionCanceled = false;
			displayListControl = null;
			actionHandler = null;
		}

		/// <summary>
		/// Loads the settings.
		/// </summary>
		public void LoadSettings()
		{
			// Any failure, such as a missing file on first run or data that does not deserialize
			// or cast to the derived settings type, falls back to SetDefaultSettings instead of
			// reaching the caller.
			try
			{
                //Retrieve stored application settings from IsolatedStore. 
				using (IsolatedStorageFile isoStore = IsolatedStorageFile.GetUserStoreForDomain())
                {
                    using (IsolatedStorageFileStream isoStream = new IsolatedStorageFileStream(this.settingsFileName, FileMode.Open, FileAccess.Read, isoStore))
                    {
						BinaryFormatter binFormatter = new BinaryFormatter();
						Settings = binFormatter.Deserialize(isoStream);
                    }
                }
			}
			catch(Exception)
			{
				SetDefaultSettings();
			}
		}

		/// <summary>
		/// Saves the settings.
		/// </summary>
		public void SaveSettings()
		{
			// FileMode.Create replaces any earlier settings file, and unlike LoadSettings every
			// failure is passed on to the caller.
			try 
			{
                //Store application settings to IsolatedStore. 
                using (IsolatedStorageFile isoStore = IsolatedStorageFile.GetUserStoreForDomain())
                {
                    using (IsolatedStorageFileStream isoStream = new IsolatedStorageFileStream(this.settingsFileName, FileMode.Create, FileAccess.Write, isoStore))
                    {
						BinaryFormatter binFormatter = new BinaryFormatter();
						binFormatter.Serialize(isoStream, Settings);
					}
                }
			}
			catch(Exception err) 
			{
				throw err;
			}
		}

		/// <summary>
		/// Mark os unmark converter as aborted
		/// </summary>
		internal virtual bool ActionCanceled
		{
			set
			{
				// Locking on this instance makes a value written on one thread visible to reads on
				// another.
				lock (this)
				{
					actionCanceled = value;
				}
			}
			get
			{
				lock (this)
				{
					return actionCanceled;
				}
			}
		}

		#endregion

		#region Base class Overrides
		public override string ToString()
		{
			return base.ToString();
		}

		#endregion

		#region IDisposable Members

		/// <summary>
		/// Disposes and forgets the display control so a second Dispose does nothing; afterwards
		/// ConverterOlts600's DisplayListControl getter builds a fresh control. The control's own
		/// Dispose removes its ItemConverted handler.
		/// </summary>
		public void Dispose()
		{
			if(displayListControl != null)
			{
				displayListControl.Dispose();
				displayListControl = null;
			}
			
		}

		#endregion
	}
}
