/*
 * Gives each test a fresh temp folder of copied data files, used as both source and destination.
 * The converter's list control sits on a shown form, and errors and state events are gathered into
 * lists the asserts read. listed turns rows into sorted strings so row order does not matter, and
 * clickHeader acts as a header click. convert starts a conversion and pumps messages while a timer
 * answers overwrite prompts. Dispose removes the form, the converter and the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Ralsanex.Selnerix.IO.DataConverter;
using Ralsanex.Selnerix.IO.DataTransfer.Olts600Converter;
using Xunit;

// Part 009, OLTS-600: ConverterOlts600 and its ActionOlts600 with the list on a form, as the
// program joins them. tests/data/olts600 holds unit10231 (3 readings), unit10457 (2), unit10990
// (none) and ppm35012, a results file of another format; each test works on a copy.
public class Olts600Tests : IDisposable
{
    /// <summary>
    /// The "N" format gives 32 hex digits without dashes, so each test instance gets its own
    /// folder.
    /// </summary>
    private readonly string folder = Path.Combine(Path.GetTempPath(), "olts600-" + Guid.NewGuid().ToString("N"));
    private readonly ConverterOlts600 converter = new ConverterOlts600();
    private readonly Form form = new Form();
    private readonly List<string> errors = new List<string>();
    private readonly List<ConverterStateEvents> states = new List<ConverterStateEvents>();
    private readonly ListView list;

    public Olts600Tests()
    {
        Directory.CreateDirectory(folder);
        // The data files are read from the build output folder under data/olts600.
        foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "olts600")))
            File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
        converter.SourceStorageFolder = folder;
        converter.DestinationStorageFolder = folder;
        // BaseConverter fires its events unguarded: all five need a handler.
        converter.ConversionProgress += delegate { };
        converter.UpdateStatusInfo += delegate { };
        converter.ItemConverted += delegate { };
        converter.ActionError += (sender, e) => errors.Add(e.Message);
        converter.ConverterStateChange += (sender, e) => states.Add(e.ConverterState);
        form.Controls.Add(converter.DisplayListControl);
        form.Show();
        list = ((DisplayListOlts600)converter.DisplayListControl).ListViewResults;
    }

    public void Dispose()
    {
        form.Dispose();
        converter.Dispose();
        Directory.Delete(folder, true);
    }

    private string[] listed()
    {
        // Each row becomes serial, count, file name and check state, such as
        // "10231|3|unit10231|True"; sub-item 0 is not used.
        return list.Items.Cast<ListViewItem>().Select(i => String.Join("|", i.SubItems[1].Text, i.SubItems[2].Text, i.SubItems[3].Text, i.Checked))
            .OrderBy(s => s).ToArray();
    }

    private void clickHeader()
    {
        typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { new ColumnClickEventArgs(0) });
    }

    /// <summary>
    /// Runs Convert and pumps messages until the worker's closing state event; overwrite prompts get
    /// the reply; returns the number of prompts.
    /// </summary>
    private int convert(DialogResult reply)
    {
        int prompts = 0;
        Form answered = null;
        using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
        {
            // Ticks come on the UI thread while the loop below pumps messages, so the handler can
            // reach the modal prompt.
            timer.Interval = 20;
            timer.Tick += delegate
            {
                // The answered form can stay open and visible until its close is processed;
                // skipping it keeps one prompt from being counted twice.
                Form prompt = Application.OpenForms.OfType<FileAlreadyExists>().FirstOrDefault(f => f != answered && f.Visible);
                if (prompt != null)
                {
                    answered = prompt;
                    prompts++;
                    // Setting DialogResult on a modally shown form closes it with that reply.
                    prompt.DialogResult = reply;
                }
            };
            timer.Start();
            // Clears events left from listing, so the Contains checks see only this run's states.
            states.Clear();
            converter.Action.Convert();
            DateTime limit = DateTime.Now.AddSeconds(30);
            // Stops on ConversionFinished, on ActionCanceled from a cancelled prompt, or after 30
            // seconds; the sleep keeps the loop from spinning.
            while (!states.Contains(ConverterStateEvents.ConversionFinished) && !states.Contains(ConverterStateEvents.ActionCanceled) && DateTime.Now < limit)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }
        // However the wait ended, no conversion may still be running.
        Assert.False(converter.Action.ConversionInProgress);
        return prompts;
    }

    [Fact]
    public void ListShowsSerialCountAndFileCheckingFilesWithResultsReportsOtherFormatsAndHeaderTogglesAll()
    {
        converter.Action.RefreshDisplayListControl();

        // unit10990 has no readings and is listed unchecked; ppm35012 is not listed but is
        // reported once as an unknown format.
        Assert.Equal(new[] { "10231|3|unit10231|True", "10457|2|unit10457|True", "10990|0|unit10990|False" }, listed());
        Assert.Equal(new[] { StringTable.GetString("message.UnknownFileFormat") }, errors);
        Assert.Equal(ConverterStateEvents.FilesFound, states.Last());
        clickHeader();
        Assert.All(list.Items.Cast<ListViewItem>(), item => Assert.False(item.Checked));
        // The first click unchecks all rows, and the second restores the same checks, leaving the
        // empty file unchecked.
        Assert.Equal(ConverterStateEvents.DisableConvertAction, states.Last());
        clickHeader();
        Assert.Equal(new[] { "10231|3|unit10231|True", "10457|2|unit10457|True", "10990|0|unit10990|False" }, listed());
        Assert.Equal(ConverterStateEvents.EnableConvertAction, states.Last());
    }

    [Theory]
    [InlineData(ConverterType.Xls, "1111", "g", "utf-16")]
    [InlineData(ConverterType.Csv, "0000", "yyyy-MM-dd", "utf-8")]
    [InlineData(ConverterType.Res, "0110", "dd-MM-yyyy", "utf-16")]
    public void ConvertWritesTheCheckedFilesInTheChosenFormatWithTheOptionalColumnsAsked(ConverterType format, string optional, string dateFormat, string encoding)
    {
        SettingsOlts600 settings = (SettingsOlts600)converter.Settings;
        converter.OutputConverterID = (int)format;
        // Each character of optional sets one column: thresholds, minimum, maximum, correction;
        // "0110" asks for minimum and maximum only.
        settings.Thresholds = optional[0] == '1';
        settings.MinimumPower = optional[1] == '1';
        settings.MaximumPower = optional[2] == '1';
        settings.CorrectionFactor = optional[3] == '1';
        settings.DateTimeFormat = dateFormat;
        settings.Encoding = Encoding.GetEncoding(encoding);
        converter.Action.RefreshDisplayListControl();

        // No outputs exist yet, so no overwrite prompt appears.
        Assert.Equal(0, convert(DialogResult.None));

        Assert.Equal(ConverterStateEvents.ConversionFinished, states.Last());
        // Converted rows end unchecked, and unit10990, never checked, writes no file.
        Assert.Equal(new[] { "10231|3|unit10231|False", "10457|2|unit10457|False", "10990|0|unit10990|False" }, listed());
        // Indexed by the format's number: Xls 1 gives .txt, Csv 2 .csv, Res 3 .olts2; index 0 is
        // unused.
        string extension = new[] { null, ".txt", ".csv", ".olts2" }[(int)format];
        Assert.Equal(new[] { "unit10231" + extension, "unit10457" + extension },
            Directory.GetFiles(folder, "*" + extension).Select(Path.GetFileName).OrderBy(s => s));
        // The first reading of unit10457: the four fixed columns, then those of the options asked.
        string[] all = { "10457", new DateTime(2024, 3, 14, 9, 30, 0).ToString(dateFormat), "850", "-3.21", "-10.00", "-3.30", "-3.10", "0.00" };
        // With "0110" this keeps the four fixed values plus -3.30 and -3.10.
        string[] expected = all.Where((value, i) => i < 4 || optional[i - 4] == '1').ToArray();
        string output = Path.Combine(folder, "unit10457" + extension);
        byte[] preamble = settings.Encoding.GetPreamble();
        // The file must start with whatever preamble the chosen encoding has, such as the byte
        // order mark of utf-16.
        Assert.Equal(preamble, File.ReadAllBytes(output).Take(preamble.Length));
        if (format == ConverterType.Res)
        {
            XmlDocument document = new XmlDocument();
            document.Load(output);
            XmlNodeList readings = document.DocumentElement.SelectNodes("PowerData");
            Assert.Equal(2, readings.Count);
            // Attributes are compared in order, so they must appear in column order.
            Assert.Equal(expected, readings[0].Attributes.Cast<XmlAttribute>().Select(a => a.Value));
        }
        else
        {
            string[] lines = File.ReadAllLines(output, settings.Encoding);
            string separator = format == ConverterType.Csv ? "," : "\t";
            // One header line plus one line per reading of unit10457.
            Assert.Equal(3, lines.Length);
            Assert.Equal(expected.Length, lines[0].Split(separator[0]).Length);
            Assert.Equal(String.Join(separator, expected), lines[1]);
        }
    }

    [Theory]
    [InlineData(DialogResult.Yes, 2, true, ConverterStateEvents.ConversionFinished)]
    [InlineData(DialogResult.No, 2, false, ConverterStateEvents.ConversionFinished)]
    [InlineData(DialogResult.OK, 1, true, ConverterStateEvents.ConversionFinished)]
    [InlineData(DialogResult.Cancel, 1, false, ConverterStateEvents.ActionCanceled)]
    public void OverwritePromptYesOverwritesNoSkipsOkOverwritesAllCancelStops(DialogResult reply, int prompts, bool overwritten, ConverterStateEvents end)
    {
        // Outputs with the text "old" exist before listing, so each converted file meets an
        // overwrite prompt.
        string[] outputs = { Path.Combine(folder, "unit10231.olts2"), Path.Combine(folder, "unit10457.olts2") };
        foreach (string output in outputs)
            File.WriteAllText(output, "old");
        converter.Action.RefreshDisplayListControl();

        // Yes and No are asked once per file; OK is asked once and then overwrites the rest;
        // Cancel stops at the first prompt, leaving both files old.
        Assert.Equal(prompts, convert(reply));

        Assert.Equal(end, states.Last());
        Assert.All(outputs, output => Assert.Equal(overwritten, File.ReadAllText(output) != "old"));
        // Overwritten files end unchecked; skipped or cancelled ones stay checked, and unit10990
        // never is.
        Assert.Equal(overwritten ? 0 : 2, list.Items.Cast<ListViewItem>().Count(item => item.Checked));
    }

    [Fact]
    public void MissingSourceAndOtherFormatAreReportedAndTheOtherFilesStillConvert()
    {
        // The extra copy leaves one file that still converts once the other two are spoiled.
        File.Copy(Path.Combine(folder, "unit10231.hhdt"), Path.Combine(folder, "unit10232.hhdt"));
        converter.Action.RefreshDisplayListControl();
        // Drops the listing's unknown-format error, so only conversion errors are counted.
        errors.Clear();
        // After listing, one file goes away and another is replaced by a file of another format.
        string missing = Path.Combine(folder, "unit10457.hhdt");
        string other = Path.Combine(folder, "unit10231.hhdt");
        File.Delete(missing);
        File.Copy(Path.Combine(folder, "ppm35012.hhdt"), other, true);

        convert(DialogResult.None);

        Assert.Equal(ConverterStateEvents.ConversionFinished, states.Last());
        // Each spoiled file gives one error, naming its path, and conversion goes on to write
        // unit10232.
        Assert.Equal(2, errors.Count);
        Assert.Contains(String.Format(StringTable.GetString("exception.FileDoesNotExist"), missing), errors);
        Assert.Contains(errors, message => message.Contains(other));
        Assert.Equal(new[] { "unit10232.olts2" }, Directory.GetFiles(folder, "*.olts2").Select(Path.GetFileName));
    }
}
