/*
 * Drives conversion through whichever converter owns the chosen source format. OnLoad restores the
 * window from isolated storage, loads each converter's settings, subscribes to its four events and
 * lists every converter's source formats. OnShown then selects the format used last, which makes
 * comboSourceFormat_SelectedIndexChanged set currentConverter, put its list control in the panel,
 * fill the output formats and list the source files. The buttons act on currentConverter, the
 * converters' events drive the progress bar, status bar and Convert button, and OnClosed writes
 * all settings back.
 */
namespace Ralsanex.Selnerix.IO.DataConverter
{
	using System;
	using System.IO;
	using System.IO.IsolatedStorage;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Runtime.Serialization.Formatters.Binary;

	/// <summary>
	/// The main window: the source and output format, the folders, the list of the current
	/// converter, and the Convert, Options and Help buttons.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Name of the serialized ApplicationSettings in the user's isolated store for this domain.
		/// </summary>
		private const string SETTINGS_FILENAME = "ApplicationSettings.config";

		private BaseConverter[] converters;
		/// <summary>
		/// Null until the first source format is selected in OnShown.
		/// </summary>
		private BaseConverter currentConverter = null;
		private ApplicationSettings applicationSettings;
		/// <summary>
		/// Index in comboSourceFormat of the format used last; stays 0, the first entry, when none
		/// matches.
		/// </summary>
		private int lastSource = 0;

		private System.Windows.Forms.Label labelSourceFormat;
		private System.Windows.Forms.ComboBox comboSourceFormat;
		private System.Windows.Forms.Label labelOutputFormat;
		private System.Windows.Forms.ComboBox comboOutputFormat;
		private System.Windows.Forms.Label labelSourceFolder;
		private System.Windows.Forms.TextBox textSourceFolder;
		private System.Windows.Forms.Button buttonSourceFolder;
		private System.Windows.Forms.Label labelDestinationFolder;
		private System.Windows.Forms.TextBox textDestinationFolder;
		private System.Windows.Forms.Button buttonDestinationFolder;
		private System.Windows.Forms.Panel panelList;
		private System.Windows.Forms.ProgressBar progressBarConversion;
		private System.Windows.Forms.Button buttonConvert;
		private System.Windows.Forms.Button buttonOptions;
		private System.Windows.Forms.Button buttonHelp;
		private System.Windows.Forms.StatusBar statusBar;

		public MainForm(BaseConverter[] converters)
		{
			InitializeComponent();
			this.converters = converters;
		}

		#region Components Initializer
		private void InitializeComponent()
		{
			this.labelSourceFormat = new System.Windows.Forms.Label();
			this.comboSourceFormat = new System.Windows.Forms.ComboBox();
			this.labelOutputFormat = new System.Windows.Forms.Label();
			this.comboOutputFormat = new System.Windows.Forms.ComboBox();
			this.labelSourceFolder = new System.Windows.Forms.Label();
			this.textSourceFolder = new System.Windows.Forms.TextBox();
			this.buttonSourceFolder = new System.Windows.Forms.Button();
			this.labelDestinationFolder = new System.Windows.Forms.Label();
			this.textDestinationFolder = new System.Windows.Forms.TextBox();
			this.buttonDestinationFolder = new System.Windows.Forms.Button();
			this.panelList = new System.Windows.Forms.Panel();
			this.progressBarConversion = new System.Windows.Forms.ProgressBar();
			this.buttonConvert = new System.Windows.Forms.Button();
			this.buttonOptions = new System.Windows.Forms.Button();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.SuspendLayout();
			// 
			// labelSourceFormat
			// 
			this.labelSourceFormat.Location = new System.Drawing.Point(8, 11);
			this.labelSourceFormat.Name = "labelSourceFormat";
			this.labelSourceFormat.Size = new System.Drawing.Size(110, 16);
			this.labelSourceFormat.Text = StringTable.GetString("main.SourceFormat");
			// 
			// comboSourceFormat
			// 
			this.comboSourceFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboSourceFormat.Location = new System.Drawing.Point(120, 8);
			this.comboSourceFormat.Name = "comboSourceFormat";
			this.comboSourceFormat.Size = new System.Drawing.Size(200, 21);
			this.comboSourceFormat.TabIndex = 0;
			this.comboSourceFormat.SelectedIndexChanged += new System.EventHandler(this.comboSourceFormat_SelectedIndexChanged);
			// 
			// labelOutputFormat
			// 
			this.labelOutputFormat.Location = new System.Drawing.Point(330, 11);
			this.labelOutputFormat.Name = "labelOutputFormat";
			this.labelOutputFormat.Size = new System.Drawing.Size(90, 16);
			this.labelOutputFormat.Text = StringTable.GetString("main.OutputFormat");
			// 
			// comboOutputFormat
			// 
			this.comboOutputFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.comboOutputFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboOutputFormat.Location = new System.Drawing.Point(420, 8);
			this.comboOutputFormat.Name = "comboOutputFormat";
			this.comboOutputFormat.Size = new System.Drawing.Size(204, 21);
			this.comboOutputFormat.TabIndex = 1;
			this.comboOutputFormat.SelectedIndexChanged += new System.EventHandler(this.comboOutputFormat_SelectedIndexChanged);
			// 
			// labelSourceFolder
			// 
			this.labelSourceFolder.Location = new System.Drawing.Point(8, 39);
			this.labelSourceFolder.Name = "labelSourceFolder";
			this.labelSourceFolder.Size = new System.Drawing.Size(110, 16);
			this.labelSourceFolder.Text = StringTable.GetString("main.SourceFolder");
			// 
			// textSourceFolder
			// 
			this.textSourceFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.textSourceFolder.Location = new System.Drawing.Point(120, 36);
			this.textSourceFolder.Name = "textSourceFolder";
			this.textSourceFolder.ReadOnly = true;
			this.textSourceFolder.Size = new System.Drawing.Size(470, 20);
			this.textSourceFolder.TabStop = false;
			// 
			// buttonSourceFolder
			// 
			this.buttonSourceFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonSourceFolder.Location = new System.Drawing.Point(596, 35);
			this.buttonSourceFolder.Name = "buttonSourceFolder";
			this.buttonSourceFolder.Size = new System.Drawing.Size(28, 22);
			this.buttonSourceFolder.TabIndex = 2;
			this.buttonSourceFolder.Text = "...";
			this.buttonSourceFolder.Click += new System.EventHandler(this.buttonSourceFolder_Click);
			// 
			// labelDestinationFolder
			// 
			this.labelDestinationFolder.Location = new System.Drawing.Point(8, 67);
			this.labelDestinationFolder.Name = "labelDestinationFolder";
			this.labelDestinationFolder.Size = new System.Drawing.Size(110, 16);
			this.labelDestinationFolder.Text = StringTable.GetString("main.DestinationFolder");
			// 
			// textDestinationFolder
			// 
			this.textDestinationFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.textDestinationFolder.Location = new System.Drawing.Point(120, 64);
			this.textDestinationFolder.Name = "textDestinationFolder";
			this.textDestinationFolder.ReadOnly = true;
			this.textDestinationFolder.Size = new System.Drawing.Size(470, 20);
			this.textDestinationFolder.TabStop = false;
			// 
			// buttonDestinationFolder
			// 
			this.buttonDestinationFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonDestinationFolder.Location = new System.Drawing.Point(596, 63);
			this.buttonDestinationFolder.Name = "buttonDestinationFolder";
			this.buttonDestinationFolder.Size = new System.Drawing.Size(28, 22);
			this.buttonDestinationFolder.TabIndex = 3;
			this.buttonDestinationFolder.Text = "...";
			this.buttonDestinationFolder.Click += new System.EventHandler(this.buttonDestinationFolder_Click);
			// 
			// panelList
			// 
			this.panelList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.panelList.Location = new System.Drawing.Point(8, 92);
			this.panelList.Name = "panelList";
			this.panelList.Size = new System.Drawing.Size(616, 282);
			this.panelList.TabIndex = 4;
			// 
			// progressBarConversion
			// 
			this.progressBarConversion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.progressBarConversion.Location = new System.Drawing.Point(8, 384);
			this.progressBarConversion.Name = "progressBarConversion";
			this.progressBarConversion.Size = new System.Drawing.Size(370, 20);
			this.progressBarConversion.Visible = false;
			// 
			// buttonConvert
			// 
			this.buttonConvert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonConvert.Enabled = false;
			this.buttonConvert.Location = new System.Drawing.Point(388, 382);
			this.buttonConvert.Name = "buttonConvert";
			this.buttonConvert.Size = new System.Drawing.Size(75, 24);
			this.buttonConvert.TabIndex = 5;
			this.buttonConvert.Text = StringTable.GetString("main.Convert");
			this.buttonConvert.Click += new System.EventHandler(this.buttonConvert_Click);
			// 
			// buttonOptions
			// 
			this.buttonOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOptions.Location = new System.Drawing.Point(469, 382);
			this.buttonOptions.Name = "buttonOptions";
			this.buttonOptions.Size = new System.Drawing.Size(75, 24);
			this.buttonOptions.TabIndex = 6;
			this.buttonOptions.Text = StringTable.GetString("main.Options");
			this.buttonOptions.Click += new System.EventHandler(this.buttonOptions_Click);
			// 
			// buttonHelp
			// 
			this.buttonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonHelp.Location = new System.Drawing.Point(550, 382);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(75, 24);
			this.buttonHelp.TabIndex = 7;
			this.buttonHelp.Text = StringTable.GetString("main.Help");
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// statusBar
			// 
			this.statusBar.Location = new System.Drawing.Point(0, 414);
			this.statusBar.Name = "statusBar";
			this.statusBar.Size = new System.Drawing.Size(632, 20);
			// 
			// MainForm
			// 
			this.ClientSize = new System.Drawing.Size(632, 434);
			this.Controls.Add(this.labelSourceFormat);
			this.Controls.Add(this.comboSourceFormat);
			this.Controls.Add(this.labelOutputFormat);
			this.Controls.Add(this.comboOutputFormat);
			this.Controls.Add(this.labelSourceFolder);
			this.Controls.Add(this.textSourceFolder);
			this.Controls.Add(this.buttonSourceFolder);
			this.Controls.Add(this.labelDestinationFolder);
			this.Controls.Add(this.textDestinationFolder);
			this.Controls.Add(this.buttonDestinationFolder);
			this.Controls.Add(this.panelList);
			this.Controls.Add(this.progressBarConversion);
			this.Controls.Add(this.buttonConvert);
			this.Controls.Add(this.buttonOptions);
			this.Controls.Add(this.buttonHelp);
			this.Controls.Add(this.statusBar);
			this.MinimumSize = new System.Drawing.Size(480, 320);
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = StringTable.GetString("main.Text");
			this.ResumeLayout(false);

		}
		#endregion

		#region Start and close
		/// <summary>
		/// Loads the window's and each converter's settings, offers every converter's source
		/// formats and finds the one used last.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			// Null when the file is missing or unreadable, and then the defaults are used.
			applicationSettings = (ApplicationSettings)loadSettings(SETTINGS_FILENAME);
			if (applicationSettings == null)
				applicationSettings = new ApplicationSettings();
			// StartPosition is Manual, so the saved Location is taken as is. Size is set before
			// WindowState, so a maximized window still restores to the saved bounds.
			this.Location = applicationSettings.Location;
			this.Size = applicationSettings.WindowSize;
			this.WindowState = applicationSettings.WindowState;

			foreach (BaseConverter converter in converters)
			{
				converter.LoadSettings();
				// Wired for every converter here rather than on selection, so each is subscribed
				// once for the window's life.
				converter.ConversionProgress += new ConversionProgressEventHandler(converter_ConversionProgress);
				converter.UpdateStatusInfo += new UpdateStatusInfoEventHandler(converter_UpdateStatusInfo);
				converter.ActionError += new ActionErrorEventHandler(converter_ActionError);
				converter.ConverterStateChange += new ConverterStateChangeEventHandler(converter_ConverterStateChange);
				foreach (SupportedSourceFormats sourceFormat in converter.SupportedSourceFormats)
				{
					// Items.Count before the Add is the index this entry will get. If the first
					// converter lists two formats and the match is the second converter's first,
					// lastSource is 2. A later match overrides an earlier one.
					if (sourceFormat.SourceFormatID == applicationSettings.LastConverter)
						lastSource = comboSourceFormat.Items.Count;
					comboSourceFormat.Items.Add(sourceFormat);
				}
			}
			base.OnLoad(e);
		}

		/// <summary>
		/// Selects the source format used last once the window shows, so that an error in listing
		/// its files shows over the window.
		/// </summary>
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			// Setting the index raises SelectedIndexChanged, since it moves from -1, and so lists
			// the files.
			comboSourceFormat.SelectedIndex = lastSource;
		}

		/// <summary>
		/// Keeps the window's and each converter's settings for the next start.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
			try
			{
				// Only in Normal state are Location and Size the restored bounds; otherwise the
				// values from the last normal session are kept.
				if (this.WindowState == FormWindowState.Normal)
				{
					applicationSettings.Location = this.Location;
					applicationSettings.WindowSize = this.Size;
				}
				// A minimized window is saved as Normal so the next start does not open minimized.
				applicationSettings.WindowState = (this.WindowState == FormWindowState.Minimized) ? FormWindowState.Normal : this.WindowState;
				// Without a selection the previous LastConverter stays.
				if (currentConverter != null)
					applicationSettings.LastConverter = currentConverter.SorceConverterFormatID;
				// The window's settings are written first; if that throws, no converter's settings
				// are saved, because the catch comes after both.
				saveSettings(SETTINGS_FILENAME, applicationSettings);
				foreach (BaseConverter converter in converters)
					converter.SaveSettings();
			}
			catch (Exception exception)
			{
				showError(StringTable.GetString(StringTable.EXCEPTION_SETTINGS_SAVE) + "\n" + exception.Message);
			}
		}

		/// <summary>
		/// Reads an object from the user's isolated storage; null when there is none or it cannot be
		/// read.
		/// </summary>
		private static object loadSettings(string fileName)
		{
			try
			{
				// The store is scoped to the user, the app domain's identity and the assembly.
				using (IsolatedStorageFile isoStore = IsolatedStorageFile.GetUserStoreForDomain())
				using (IsolatedStorageFileStream isoStream = new IsolatedStorageFileStream(fileName, FileMode.Open, FileAccess.Read, isoStore))
				{
					return new BinaryFormatter().Deserialize(isoStream);
				}
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// FileMode.Create replaces an existing file, and exceptions reach OnClosed's catch.
		/// </summary>
		private static void saveSettings(string fileName, object settings)
		{
			using (IsolatedStorageFile isoStore = IsolatedStorageFile.GetUserStoreForDomain())
			using (IsolatedStorageFileStream isoStream = new IsolatedStorageFileStream(fileName, FileMode.Create, FileAccess.Write, isoStore))
			{
				new BinaryFormatter().Serialize(isoStream, settings);
			}
		}
		#endregion

		#region UI Event handlers
		/// <summary>
		/// Hands the chosen source format to its converter, shows that converter's list and output
		/// formats, and lists the source folder's files.
		/// </summary>
		private void comboSourceFormat_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SupportedSourceFormats sourceFormat = (SupportedSourceFormats)comboSourceFormat.SelectedItem;
			currentConverter = sourceFormat.Converter;
			// A converter may offer several source formats, so it is told which one is now active.
			currentConverter.SorceConverterFormatID = sourceFormat.SourceFormatID;

			UserControl displayList = currentConverter.DisplayListControl;
			// Choosing another format of the same converter keeps its list control. A different
			// converter's control replaces the panel's contents, which Clear removes without
			// disposing.
			if (!panelList.Controls.Contains(displayList))
			{
				panelList.Controls.Clear();
				displayList.Dock = DockStyle.Fill;
				panelList.Controls.Add(displayList);
			}

			// Read before the combo is refilled, because setting SelectedIndex below raises
			// comboOutputFormat_SelectedIndexChanged, which overwrites OutputConverterID.
			int outputConverterID = currentConverter.OutputConverterID;
			comboOutputFormat.Items.Clear();
			comboOutputFormat.Items.AddRange(currentConverter.GetSupportedConvertsForSource(sourceFormat.SourceFormatID));
			int selected = 0;
			// If the saved ID matches item 2, that item is selected; with no match the first item
			// is. A later match wins.
			for (int i = 0; i < comboOutputFormat.Items.Count; i++)
			{
				if (((SupportedConverter)comboOutputFormat.Items[i]).ConverterID == outputConverterID)
					selected = i;
			}
			comboOutputFormat.SelectedIndex = selected;

			textSourceFolder.Text = currentConverter.SourceStorageFolder;
			textDestinationFolder.Text = currentConverter.DestinationStorageFolder;
			refreshDisplayList();
		}

		private void comboOutputFormat_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Also runs when the source handler sets SelectedIndex, storing the restored choice
			// back.
			currentConverter.OutputConverterID = ((SupportedConverter)comboOutputFormat.SelectedItem).ConverterID;
		}

		private void buttonSourceFolder_Click(object sender, System.EventArgs e)
		{
			string folder = browseFolder(currentConverter.SourceStorageFolder);
			if (folder != null)
			{
				currentConverter.SourceStorageFolder = folder;
				textSourceFolder.Text = folder;
				// A new source folder changes the file list, so it is rebuilt; a new destination
				// needs no relist.
				refreshDisplayList();
			}
		}

		private void buttonDestinationFolder_Click(object sender, System.EventArgs e)
		{
			string folder = browseFolder(currentConverter.DestinationStorageFolder);
			if (folder != null)
			{
				currentConverter.DestinationStorageFolder = folder;
				textDestinationFolder.Text = folder;
			}
		}

		private void buttonConvert_Click(object sender, System.EventArgs e)
		{
			try
			{
				// A cancel of the last run ends there; this run starts afresh.
				currentConverter.ActionCanceled = false;
				// Progress, status and state come back through the converter events, and any
				// exception thrown here is shown as an error.
				currentConverter.Action.Convert();
			}
			catch (Exception exception)
			{
				showError(exception.Message);
			}
		}

		private void buttonOptions_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The Setup dialog edits the current converter's options, and the using disposes
				// it after it closes.
				using (Setup setup = new Setup(currentConverter))
				{
					setup.ShowDialog(this);
				}
			}
			catch (Exception exception)
			{
				showError(exception.Message);
			}
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			// Each converter names its own help topic.
			MainContext.ShowHelpTopicId(currentConverter.MainHelpTopicId);
		}

		/// <summary>
		/// Returns the folder the user chose, or null when the dialog is cancelled.
		/// </summary>
		private string browseFolder(string folder)
		{
			using (FolderBrowserDialog dialog = new FolderBrowserDialog())
			{
				// Starts the dialog at the current folder.
				dialog.SelectedPath = folder;
				return (dialog.ShowDialog(this) == DialogResult.OK) ? dialog.SelectedPath : null;
			}
		}

		private void refreshDisplayList()
		{
			try
			{
				currentConverter.Action.RefreshDisplayListControl();
			}
			catch (Exception exception)
			{
				// A list that failed to load leaves Convert disabled until a later refresh or
				// state event enables it.
				buttonConvert.Enabled = false;
				showError(exception.Message);
			}
		}

		private void showError(string message)
		{
			MessageBox.Show(this, message, StringTable.GetString(StringTable.MESSAGE_TITLE_ERROR_KEY),
				MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
		#endregion

		#region Converter events
		private void converter_ConversionProgress(object sender, ConversionProgressEventArgs e)
		{
			progressBarConversion.Visible = e.ProgressVisible;
			// Clamps to Maximum: a PercentDone of 120 with the default Maximum of 100 sets 100,
			// where the Value setter would throw.
			progressBarConversion.Value = Math.Min(e.PercentDone, progressBarConversion.Maximum);
		}

		private void converter_UpdateStatusInfo(object sender, UpdateStatusInfoEventArgs e)
		{
			statusBar.Text = e.Message;
		}

		private void converter_ActionError(object sender, ActionErrorEventArgs e)
		{
			showError(e.Message);
		}

		/// <summary>
		/// While a conversion runs, the choices and the list are locked; the list's selection and
		/// the files found enable or disable Convert.
		/// </summary>
		private void converter_ConverterStateChange(object sender, ConverterStateChangeEventArgs e)
		{
			// States not listed here leave the window unchanged.
			switch (e.ConverterState)
			{
				case ConverterStateEvents.ConversionStarted:
					setConversionRunning(true);
					break;
				case ConverterStateEvents.ConversionFinished:
				// A cancelled run unlocks the window the same way a finished one does.
				case ConverterStateEvents.ActionCanceled:
					setConversionRunning(false);
					break;
				case ConverterStateEvents.EnableConvertAction:
					buttonConvert.Enabled = true;
					break;
				case ConverterStateEvents.DisableConvertAction:
					buttonConvert.Enabled = false;
					break;
				case ConverterStateEvents.FilesFound:
					statusBar.Text = StringTable.GetString("status.FilesFound");
					buttonConvert.Enabled = true;
					break;
				case ConverterStateEvents.NoFilesFound:
					statusBar.Text = StringTable.GetString("status.NoFilesFound");
					buttonConvert.Enabled = false;
					break;
			}
		}

		private void setConversionRunning(bool running)
		{
			comboSourceFormat.Enabled = !running;
			comboOutputFormat.Enabled = !running;
			buttonSourceFolder.Enabled = !running;
			buttonDestinationFolder.Enabled = !running;
			buttonOptions.Enabled = !running;
			// So the end of a run enables Convert again along with the other controls.
			buttonConvert.Enabled = !running;
			// Disabling the panel also disables the converter's list control inside it.
			panelList.Enabled = !running;
		}
		#endregion
	}
}
