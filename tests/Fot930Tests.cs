/*
 * Checks ConverterFOT930 through its public members and its list control. It covers which source
 * formats the converter offers and how an OemId value under the current user's SOFTWARE\DORLEREX
 * key drops DAT_920, which outputs each source allows, and that the chosen output is kept per
 * source. It also covers how StringTable turns COM error codes into texts and how the header click
 * and converted items change the cable checks. The last test pumps Windows messages until the
 * converter reports ConversionFinished or 20 seconds pass, then asserts on the states and error it
 * collected.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using Ralsanex.Selnerix.IO.DataConverter;
using Xunit;

namespace DataConverter.Tests
{
    public class Fot930Tests
    {
        /// <summary>
        /// Keeps the order of SupportedSourceFormats, so Assert.Equal compares the ids position by
        /// position.
        /// </summary>
        private static ConverterSourceType[] Sources(ConverterFOT930 converter)
        {
            return converter.SupportedSourceFormats.Cast<SupportedSourceFormats>().Select(f => f.SourceFormatID).ToArray();
        }

        [Fact]
        public void SourceFormatsOfferDat920UnlessTheOemIsNorrazo()
        {
            ConverterFOT930 generic = new ConverterFOT930();
            // Assumes the current user's key holds no OemId yet; with none, all four sources are
            // offered in this order.
            Assert.Equal(new[] { ConverterSourceType.OLTS, ConverterSourceType.OLTS2, ConverterSourceType.PMV, ConverterSourceType.DAT_920 }, Sources(generic));
            // Each entry's FileExtension must match what the static lookup gives for its id.
            foreach (SupportedSourceFormats format in generic.SupportedSourceFormats)
                Assert.Equal(SupportedSourceFormats.GetSourceFormatExtentionName(format.SourceFormatID), format.FileExtension);

            // Records whether the key was absent, so the finally block deletes the whole key only
            // when the test created it and otherwise removes just OemId, leaving the user's other
            // values alone.
            bool created = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\DORLEREX") == null;
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\DORLEREX"))
                    key.SetValue("OemId", 1);
                // A new converter is built after OemId 1 is written, and it offers only OLTS,
                // OLTS2 and PMV.
                Assert.Equal(new[] { ConverterSourceType.OLTS, ConverterSourceType.OLTS2, ConverterSourceType.PMV }, Sources(new ConverterFOT930()));
            }
            finally
            {
                if (created)
                    Registry.CurrentUser.DeleteSubKey(@"SOFTWARE\DORLEREX");
                else
                    using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\DORLEREX", true))
                        key.DeleteValue("OemId", false);
            }
        }

        [Fact]
        public void OutputChoicesFollowTheSourceAndTheChoiceIsKeptPerSource()
        {
            ConverterFOT930 converter = new ConverterFOT930();
            FOT930ConverterType[] toOlts = { FOT930ConverterType.OLTS, FOT930ConverterType.TabSeparatedText, FOT930ConverterType.CommaSeparatedText, FOT930ConverterType.XML };
            FOT930ConverterType[] toOlts2 = { FOT930ConverterType.OLTS2, FOT930ConverterType.TabSeparatedText, FOT930ConverterType.CommaSeparatedText, FOT930ConverterType.XML };
            // An OLTS source offers OLTS2 first, OLTS2 and DAT_920 offer OLTS first, and PMV
            // offers OLTS2 and then the OLTS list; each ends with tab text, comma text and XML in
            // that order.
            var expected = new Dictionary<ConverterSourceType, FOT930ConverterType[]>
            {
                { ConverterSourceType.OLTS, toOlts2 },
                { ConverterSourceType.OLTS2, toOlts },
                { ConverterSourceType.DAT_920, toOlts },
                { ConverterSourceType.PMV, new[] { FOT930ConverterType.OLTS2 }.Concat(toOlts).ToArray() },
            };
            foreach (var source in expected)
            {
                SupportedConverter[] choices = converter.GetSupportedConvertsForSource(source.Key).Cast<SupportedConverter>().ToArray();
                Assert.Equal(source.Value, choices.Select(c => (FOT930ConverterType)c.ConverterID).ToArray());
                // Each choice's FileExtension must match GetOutFormatExtentionName for its id.
                foreach (SupportedConverter choice in choices)
                    Assert.Equal(ConverterFOT930.GetOutFormatExtentionName((FOT930ConverterType)choice.ConverterID), choice.FileExtension);
            }

            // Comma text is chosen for OLTS2 and XML for PMV; on returning to OLTS2 the comma
            // choice comes back, so a choice made for one source does not overwrite another's.
            converter.SorceConverterFormatID = ConverterSourceType.OLTS2;
            converter.OutputConverterID = (int)FOT930ConverterType.CommaSeparatedText;
            converter.SorceConverterFormatID = ConverterSourceType.PMV;
            converter.OutputConverterID = (int)FOT930ConverterType.XML;
            converter.SorceConverterFormatID = ConverterSourceType.OLTS2;
            Assert.Equal((int)FOT930ConverterType.CommaSeparatedText, converter.OutputConverterID);
        }

        [Fact]
        public void ErrorTextsComeFromTheStringTableByCodeAndFallBackToTheMessage()
        {
            // The unchecked cast lets codes above 0x7FFFFFFF become the negative HResult a
            // COMException holds; 0x80070002, for example, becomes a negative int.
            Func<uint, COMException> com = code => new COMException("own message", unchecked((int)code));
            Assert.Equal("The file was not found.", StringTable.GetReadErrorText(com(0x80070002)));
            // 0x80004001 maps to no read text, so the exception's own message is returned.
            Assert.Equal("own message", StringTable.GetReadErrorText(com(0x80004001)));
            // Convert error texts put the file name into the table's text.
            Assert.Equal("There is not enough space to write f.txt.", StringTable.GetConvertErrorText(com(0x80040203), "f.txt"));
            Assert.Equal("Access to f.txt is denied.", StringTable.GetConvertErrorText(com(0x80040206), "f.txt"));
            Assert.Equal("f.txt could not be written.", StringTable.GetConvertErrorText(com(0x80004005), "f.txt"));
            // A code missing from the convert table also falls back to the exception's message.
            Assert.Equal("own message", StringTable.GetConvertErrorText(com(0x80004001), "f.txt"));
        }

        /// <summary>
        /// Adds a row with an empty first column, the name, the fiber count and the name again,
        /// tagged with a CableInfoFOT930 whose path lies in the temp folder.
        /// </summary>
        private static ListViewItem AddCable(ListView list, string name, int fibers)
        {
            // As the listing adds a cable: checked when it has fibers.
            ListViewItem item = new ListViewItem(new[] { "", name, fibers.ToString(), name });
            item.Tag = new CableInfoFOT930(Path.Combine(Path.GetTempPath(), name + ".olts"), name, fibers);
            item.Checked = fibers != 0;
            list.Items.Add(item);
            return item;
        }

        [Fact]
        public void ListHeaderTogglesCablesWithFibersAndAConvertedCableIsUnchecked()
        {
            ConverterFOT930 converter = new ConverterFOT930();
            List<ConverterStateEvents> states = new List<ConverterStateEvents>();
            converter.ConverterStateChange += (s, e) => states.Add(e.ConverterState);
            ListView list = ((DisplayListFOT930)converter.DisplayListControl).ListViewCables;
            // The list's Tag acts as the "some cable is still checked" flag the later asserts
            // read, so it starts true to match the rows added below.
            list.Tag = true;
            ListViewItem a = AddCable(list, "a", 4), empty = AddCable(list, "empty", 0), b = AddCable(list, "b", 2);
            // OnColumnClick is protected, so reflection calls it to act as a click on the first
            // header.
            MethodInfo columnClick = typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance);

            // With cables checked, a header click unchecks them all and the converter reports
            // DisableConvertAction.
            columnClick.Invoke(list, new object[] { new ColumnClickEventArgs(0) });
            Assert.False(a.Checked || b.Checked);
            Assert.Equal(ConverterStateEvents.DisableConvertAction, states.Last());
            // A second click checks only cables with fibers; the empty one stays unchecked.
            columnClick.Invoke(list, new object[] { new ColumnClickEventArgs(0) });
            Assert.True(a.Checked && b.Checked && !empty.Checked);
            Assert.Equal(ConverterStateEvents.EnableConvertAction, states.Last());

            // Firing ItemConverted with a row's tag unchecks that row; Tag stays true while b is
            // still checked.
            converter.FireItemConverted(a.Tag);
            Assert.False(a.Checked);
            Assert.True((bool)list.Tag);
            // Once the last checked cable is converted, Tag turns false and convert is disabled.
            converter.FireItemConverted(b.Tag);
            Assert.False(b.Checked);
            Assert.False((bool)list.Tag);
            Assert.Equal(ConverterStateEvents.DisableConvertAction, states.Last());
        }

        [Fact]
        public void ConvertWhenTheReaderCannotBeCreatedReportsAnErrorAndReturnsToIdle()
        {
            ConverterFOT930 converter = new ConverterFOT930();
            List<ConverterStateEvents> states = new List<ConverterStateEvents>();
            string error = null;
            // Empty handlers give these events a subscriber, as the test does not check them.
            converter.ConversionProgress += delegate { };
            converter.UpdateStatusInfo += delegate { };
            converter.ItemConverted += delegate { };
            converter.ActionError += (s, e) => error = e.Message;
            converter.ConverterStateChange += (s, e) => states.Add(e.ConverterState);
            // With a PMV source and a cable file that does not exist, creating the reader fails.
            converter.SorceConverterFormatID = ConverterSourceType.PMV;
            converter.DestinationStorageFolder = Path.GetTempPath();

            // The list control sits on a shown form, as in the program, before the cable is added
            // and converted.
            using (Form form = new Form())
            {
                form.Controls.Add(converter.DisplayListControl);
                form.Show();
                AddCable(((DisplayListFOT930)converter.DisplayListControl).ListViewCables, "cable", 2);

                converter.Action.Convert();
                // The limit keeps a conversion that never finishes from holding the run; the
                // asserts below then fail.
                DateTime limit = DateTime.Now.AddSeconds(20);
                while (!states.Contains(ConverterStateEvents.ConversionFinished) && DateTime.Now < limit)
                    Application.DoEvents();
            }

            // Even on failure the run opens with ConversionStarted, closes with
            // ConversionFinished, reports a non-empty error and is no longer in progress.
            Assert.Equal(ConverterStateEvents.ConversionStarted, states.First());
            Assert.Equal(ConverterStateEvents.ConversionFinished, states.Last());
            Assert.False(string.IsNullOrEmpty(error));
            Assert.False(converter.Action.ConversionInProgress);
        }
    }
}
