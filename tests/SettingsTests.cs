/*
 * Exercises the data converter's settings from the outside. It drives the Options dialog, the main
 * window, isolated-storage files, registry defaults and binary serialization, and reaches private
 * controls and handlers through reflection. Every test that writes to the user's isolated store
 * wraps itself in KeptFiles, so the files are restored afterwards. Every dialog test goes through
 * WithOptions, which swaps the shared converters' settings for fresh defaults and puts the
 * originals back in a finally block. SetSlots and AssertSlots write and then recheck one value set
 * per source type, for the round-trip and clone tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Policy;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using Ralsanex.Selnerix.IO;
using Ralsanex.Selnerix.IO.DataConverter;
using Xunit;

namespace DataConverter.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Files in the program's isolated store that KeptFiles saves and restores around tests
        /// that write settings.
        /// </summary>
        private const string Fot930File = "ConverterFOT930.config";
        private const string Olts600File = "ConverterOlts600.config";
        private const string ApplicationFile = "ApplicationSettings.config";
        /// <summary>
        /// Binding for private instance members, used to reach the dialog's controls, the form's
        /// private fields and its protected handlers.
        /// </summary>
        private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// The source types whose per-source slots SetSlots and AssertSlots write and check; the
        /// slot that the settings address changes with CurrentSourceType.
        /// </summary>
        private static readonly ConverterSourceType[] Sources = { ConverterSourceType.OLTS, ConverterSourceType.DAT_920, ConverterSourceType.OLTS2, ConverterSourceType.PMV };

        /// <summary>
        /// The program's isolated store (its domain and its assembly), where BaseConverter and MainForm keep settings.
        /// </summary>
        private static IsolatedStorageFile ProgramStore()
        {
            // The store's identity comes from the Url evidence of the current domain and of the
            // assembly holding BaseConverter, not of the test assembly, so these files are the
            // ones that assembly's code reads and writes in this domain.
            return IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Domain | IsolatedStorageScope.Assembly,
                AppDomain.CurrentDomain.Evidence, typeof(Url), typeof(BaseConverter).Assembly.Evidence, typeof(Url));
        }

        /// <summary>
        /// Keeps the program's settings files as they are and puts them back (or removes them) when disposed.
        /// </summary>
        private sealed class KeptFiles : IDisposable
        {
            /// <summary>
            /// A null value marks a file that did not exist when the object was built.
            /// </summary>
            private readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();

            public KeptFiles(params string[] names)
            {
                using (IsolatedStorageFile store = ProgramStore())
                    foreach (string name in names)
                        files[name] = store.FileExists(name) ? Read(store, name) : null;
            }

            /// <summary>
            /// Copies the whole file into memory, so the saved bytes do not change when the test
            /// later rewrites the file.
            /// </summary>
            private static byte[] Read(IsolatedStorageFile store, string name)
            {
                using (Stream s = store.OpenFile(name, FileMode.Open))
                using (MemoryStream m = new MemoryStream()) { s.CopyTo(m); return m.ToArray(); }
            }

            public void Dispose()
            {
                using (IsolatedStorageFile store = ProgramStore())
                    foreach (KeyValuePair<string, byte[]> file in files)
                    {
                        // An absent file is deleted if the test created it. An existing one is
                        // reopened with FileMode.Create, which truncates whatever the test left
                        // there, so exactly the original bytes come back.
                        if (file.Value == null) { if (store.FileExists(file.Key)) store.DeleteFile(file.Key); }
                        else using (Stream s = store.OpenFile(file.Key, FileMode.Create)) s.Write(file.Value, 0, file.Value.Length);
                    }
            }
        }

        /// <summary>
        /// Written as a settings object of the given type, but of a newer major version.
        /// </summary>
        [Serializable]
        private sealed class NewerSettings : ISerializable
        {
            private readonly Type type;
            public NewerSettings(Type type) { this.type = type; }
            public void GetObjectData(SerializationInfo info, StreamingContext context)
            {
                // SetType makes BinaryFormatter record the given settings type, so deserializing
                // builds that type from just these two version values, as if a newer program had
                // written it.
                info.SetType(type);
                info.AddValue("versionMajor", 2);
                info.AddValue("versionMinor", 5);
            }
        }

        /// <summary>
        /// Finds the field only on the object's runtime type; GetField returns null for an unknown
        /// name or for a private field declared in a base class, and the cast call then throws.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Hidden).GetValue(o);
        }

        private static BaseConverter Converter<T>()
        {
            // Picks the one shared converter of type T; Single throws if there is none or more
            // than one. A test that changes its settings must restore them, as WithOptions does.
            return MainContext.SupportedConverters.OfType<T>().Cast<BaseConverter>().Single();
        }

        /// <summary>
        /// Shows the Options dialog for the converter over default settings, lets the test edit it, and closes it
        /// with the answer; the converters' own settings are put back afterwards.
        /// </summary>
        private static void WithOptions(BaseConverter current, Action<Setup> edit, DialogResult answer, Action afterClose)
        {
            BaseConverter[] converters = MainContext.SupportedConverters;
            // Keeps references to the current settings objects, so the finally block puts back the
            // very same objects even when an assertion inside edit or afterClose throws.
            object[] before = converters.Select(c => c.Settings).ToArray();
            try
            {
                foreach (BaseConverter converter in converters)
                    converter.Settings = Activator.CreateInstance(converter.Settings.GetType());
                using (Setup setup = new Setup(current))
                {
                    // The dialog is shown so that it loads normally before edit touches its
                    // controls; setting DialogResult before Close lets the closing code see which
                    // answer the test chose.
                    setup.Show();
                    edit(setup);
                    setup.DialogResult = answer;
                    setup.Close();
                }
                // Runs after the dialog is disposed but before the finally block, so it sees what
                // the converters hold after closing.
                afterClose();
            }
            finally
            {
                // Restoring by index expects SupportedConverters to return the converters in the
                // same order as when before was taken.
                for (int i = 0; i < before.Length; i++)
                    converters[i].Settings = before[i];
            }
        }

        [Fact]
        public void OptionsOpenOnTheTabOfTheCurrentConverter()
        {
            // The dialog is expected to select the tab of the converter passed to Setup; both
            // cases are cancelled, so nothing is handed back.
            WithOptions(Converter<ConverterOlts600>(), setup =>
                Assert.Same(Field<TabPage>(setup, "tabPageOlts600"), Field<TabControl>(setup, "tabControlSetup").SelectedTab),
                DialogResult.Cancel, () => { });
            WithOptions(Converter<ConverterFOT930>(), setup =>
                Assert.Same(Field<TabPage>(setup, "tabPageFOT930"), Field<TabControl>(setup, "tabControlSetup").SelectedTab),
                DialogResult.Cancel, () => { });
        }

        [Fact]
        public void AnEditEnablesOkOnlyWhileSomethingDiffers()
        {
            WithOptions(Converter<ConverterOlts600>(), setup =>
            {
                Button ok = Field<Button>(setup, "buttonOK");
                CheckBox thresholds = Field<CheckBox>(setup, "checkBoxOptionalField1");
                // OK starts disabled on unchanged defaults and is disabled again after the check
                // box is flipped twice, so it follows a comparison with the loaded values rather
                // than a flag set by any edit.
                Assert.False(ok.Enabled);
                thresholds.Checked = !thresholds.Checked;
                Assert.True(ok.Enabled);
                thresholds.Checked = !thresholds.Checked;
                Assert.False(ok.Enabled);
                // A change on a different control, the distance unit, enables it as well.
                Field<RadioButton>(setup, "radioButtonFeet").Checked = true;
                Assert.True(ok.Enabled);
            }, DialogResult.Cancel, () => { });
        }

        [Fact]
        public void OkHandsTheNewSettingsToBothConvertersAndCancelKeepsTheOld()
        {
            BaseConverter olts600 = Converter<ConverterOlts600>(), fot930 = Converter<ConverterFOT930>();
            // One Olts600 setting and one FOT930 setting are changed from the same dialog, opened
            // for Olts600.
            Action<Setup> edit = setup =>
            {
                Field<CheckBox>(setup, "checkBoxOptionalField1").Checked = false;
                Field<RadioButton>(setup, "radioButtonFeet").Checked = true;
            };
            // Cancel must leave the defaults that WithOptions installed, which the test expects to
            // be thresholds on and meters; OK must hand both edited values to their converters.
            WithOptions(olts600, edit, DialogResult.Cancel, () =>
            {
                Assert.True(((SettingsOlts600)olts600.Settings).Thresholds);
                Assert.Equal(Unit.MetersM, ((SettingsFOT930)fot930.Settings).DistanceUnit);
            });
            WithOptions(olts600, edit, DialogResult.OK, () =>
            {
                Assert.False(((SettingsOlts600)olts600.Settings).Thresholds);
                Assert.Equal(Unit.Feet, ((SettingsFOT930)fot930.Settings).DistanceUnit);
            });
        }

        [Fact]
        public void AChosenUnitReachesTheEditorsAsItsLegacyCodeAndIsShownAgain()
        {
            BaseConverter fot930 = Converter<ConverterFOT930>();
            // After OK the chosen units are expected as integer legacy codes, and a new Setup over
            // the same settings must check the same radio buttons again.
            WithOptions(fot930, setup =>
            {
                Field<RadioButton>(setup, "radioButtonMiles").Checked = true;
                Field<RadioButton>(setup, "radioButtonWatts").Checked = true;
            }, DialogResult.OK, () =>
            {
                SettingsFOT930 settings = (SettingsFOT930)fot930.Settings;
                Assert.Equal(81003, settings.LegacyDistanceUnit);
                Assert.Equal(140000, settings.LegacyPowerUnit);
                // This second dialog is never shown, so its constructor alone is expected to
                // reflect the stored units.
                using (Setup again = new Setup(fot930))
                {
                    Assert.True(Field<RadioButton>(again, "radioButtonMiles").Checked);
                    Assert.True(Field<RadioButton>(again, "radioButtonWatts").Checked);
                }
            });
        }

        [Fact]
        public void LegacyUnitCodesConvertBothWays()
        {
            // Two fixed pairs are checked, and then every Unit value must survive a round trip,
            // which also rules out two units sharing one legacy code.
            Assert.Equal(80000, SettingsFOT930.convertToLegacyUnit(Unit.KilometersKm));
            Assert.Equal(Unit.DBMdBm, SettingsFOT930.convertFromLegacyUnit(120000));
            foreach (Unit unit in Enum.GetValues(typeof(Unit)))
                Assert.Equal(unit, SettingsFOT930.convertFromLegacyUnit(SettingsFOT930.convertToLegacyUnit(unit)));
        }

        /// <summary>
        /// Selects each source's slot through CurrentSourceType before setting folders and format.
        /// The format id is derived from the source's numeric value so AssertSlots can recompute
        /// it; for a value of 7 it is 7 % 5 + 1 = 3.
        /// </summary>
        private static void SetSlots(SettingsFOT930 settings, string prefix)
        {
            foreach (ConverterSourceType source in Sources)
            {
                settings.CurrentSourceType = source;
                settings.SourceStorageFolder = prefix + "in" + source;
                settings.DestinationStorageFolder = prefix + "out" + source;
                settings.OutputFileFormatID = (FOT930ConverterType)((int)source % 5 + 1);
            }
        }

        /// <summary>
        /// Reads back in the same way; a slot shared between sources would hold the value of the
        /// source written last and fail the check.
        /// </summary>
        private static void AssertSlots(SettingsFOT930 settings, string prefix)
        {
            foreach (ConverterSourceType source in Sources)
            {
                settings.CurrentSourceType = source;
                Assert.Equal(prefix + "in" + source, settings.SourceStorageFolder);
                Assert.Equal(prefix + "out" + source, settings.DestinationStorageFolder);
                Assert.Equal((FOT930ConverterType)((int)source % 5 + 1), settings.OutputFileFormatID);
            }
        }

        [Fact]
        public void EachConvertersSettingsSurviveARestart()
        {
            // SaveSettings writes to the user's real isolated store, so both converters' files are
            // restored afterwards.
            using (new KeptFiles(Fot930File, Olts600File))
            {
                ConverterFOT930 fot930 = new ConverterFOT930();
                SettingsFOT930 fot930Settings = (SettingsFOT930)fot930.Settings;
                SetSlots(fot930Settings, "/kept/");
                fot930Settings.DistanceUnit = Unit.KilofeetKft;
                fot930Settings.PowerUnit = Unit.WattsLinear;
                fot930.SaveSettings();
                ConverterOlts600 olts600 = new ConverterOlts600();
                SettingsOlts600 olts600Settings = (SettingsOlts600)olts600.Settings;
                olts600Settings.Thresholds = false;
                olts600Settings.DateTimeFormat = "yyyy-MM-dd";
                olts600Settings.Encoding = Encoding.UTF8;
                // The output converter and the folders are set on the converter itself, not on its
                // settings object, and must survive too.
                olts600.OutputConverterID = 2;
                olts600.SourceStorageFolder = "/kept/in";
                olts600.DestinationStorageFolder = "/kept/out";
                olts600.SaveSettings();

                // New converter instances stand in for a restart, so whatever they hold after
                // LoadSettings can only come from the store.
                fot930 = new ConverterFOT930();
                fot930.LoadSettings();
                fot930Settings = (SettingsFOT930)fot930.Settings;
                AssertSlots(fot930Settings, "/kept/");
                Assert.Equal(Unit.KilofeetKft, fot930Settings.DistanceUnit);
                Assert.Equal(Unit.WattsLinear, fot930Settings.PowerUnit);
                olts600 = new ConverterOlts600();
                olts600.LoadSettings();
                olts600Settings = (SettingsOlts600)olts600.Settings;
                Assert.False(olts600Settings.Thresholds);
                // MinimumPower was never changed, so its default must survive alongside the edited
                // values.
                Assert.True(olts600Settings.MinimumPower);
                Assert.Equal("yyyy-MM-dd", olts600Settings.DateTimeFormat);
                // Compared by WebName, so only the chosen encoding has to come back, not the same
                // object.
                Assert.Equal(Encoding.UTF8.WebName, olts600Settings.Encoding.WebName);
                Assert.Equal(2, olts600.OutputConverterID);
                Assert.Equal("/kept/in", olts600.SourceStorageFolder);
                Assert.Equal("/kept/out", olts600.DestinationStorageFolder);
            }
        }

        [Fact]
        public void AClonesPerSourceSlotsAreItsOwn()
        {
            SettingsFOT930 settings = new SettingsFOT930();
            SetSlots(settings, "/a/");
            // Clone must copy the per-source slots rather than share them; after the clone is
            // rewritten with /b/, the original must still read /a/.
            SettingsFOT930 clone = (SettingsFOT930)settings.Clone();
            AssertSlots(clone, "/a/");
            SetSlots(clone, "/b/");
            AssertSlots(settings, "/a/");
        }

        [Fact]
        public void SettingsOfANewerMajorVersionAreRefusedAndTheDefaultsApply()
        {
            foreach (Type type in new[] { typeof(SettingsFOT930), typeof(SettingsOlts600) })
            {
                MemoryStream stream = new MemoryStream();
                new BinaryFormatter().Serialize(stream, new NewerSettings(type));
                stream.Position = 0;
                Exception refused = Record.Exception(() => new BinaryFormatter().Deserialize(stream));
                // GetBaseException reaches the innermost exception, so the message check holds
                // whether or not the formatter wraps the one the settings type threw.
                Assert.Equal(string.Format(StringTable.GetString("message.NotSupportedVersion"), 2, 5, 1, 0), refused.GetBaseException().Message);
            }
            // The same newer object is then written into the real FOT930 file, which KeptFiles
            // protects.
            using (new KeptFiles(Fot930File))
            {
                using (IsolatedStorageFile store = ProgramStore())
                using (Stream s = store.OpenFile(Fot930File, FileMode.Create))
                    new BinaryFormatter().Serialize(s, new NewerSettings(typeof(SettingsFOT930)));
                ConverterFOT930 fot930 = new ConverterFOT930();
                ((SettingsFOT930)fot930.Settings).PowerUnit = Unit.WattsLinear;
                fot930.LoadSettings();
                Assert.Equal(new SettingsFOT930().PowerUnit, ((SettingsFOT930)fot930.Settings).PowerUnit);
            }
        }

        [Fact]
        public void TheMainWindowKeepsItsPlacementAndLastConverterForTheNextStart()
        {
            // The protected handlers are invoked by reflection, so the form loads and closes its
            // state without ever being shown.
            MethodInfo onLoad = typeof(Form).GetMethod("OnLoad", Hidden), onClosed = typeof(Form).GetMethod("OnClosed", Hidden);
            using (new KeptFiles(ApplicationFile, Fot930File, Olts600File))
            {
                ConverterOlts600 olts600 = new ConverterOlts600();
                // The first window loads, gets a placement and, through its private field, Olts600
                // as current converter, and then closes, which is expected to store all three.
                using (MainForm first = new MainForm(new BaseConverter[] { new ConverterFOT930(), olts600 }))
                {
                    onLoad.Invoke(first, new object[] { EventArgs.Empty });
                    first.Location = new System.Drawing.Point(31, 42);
                    first.Size = new System.Drawing.Size(700, 500);
                    typeof(MainForm).GetField("currentConverter", Hidden).SetValue(first, olts600);
                    onClosed.Invoke(first, new object[] { EventArgs.Empty });
                }
                // A second window over new converter instances must read these back: the same
                // location and size in Normal state, and lastSource as the index of the Olts_HHDT
                // entry in the source list.
                using (MainForm next = new MainForm(new BaseConverter[] { new ConverterFOT930(), new ConverterOlts600() }))
                {
                    onLoad.Invoke(next, new object[] { EventArgs.Empty });
                    Assert.Equal(new System.Drawing.Point(31, 42), next.Location);
                    Assert.Equal(new System.Drawing.Size(700, 500), next.Size);
                    Assert.Equal(FormWindowState.Normal, next.WindowState);
                    ComboBox sources = (ComboBox)next.Controls["comboSourceFormat"];
                    SupportedSourceFormats last = (SupportedSourceFormats)sources.Items[Field<int>(next, "lastSource")];
                    Assert.Equal(ConverterSourceType.Olts_HHDT, last.SourceFormatID);
                }
            }
        }

        [Fact]
        public void LegacyRegistryValuesSetTheFot930Defaults()
        {
            const string keyName = @"SOFTWARE\DORLEREX\OltsDataConverter";
            // the first level of the key that is not there yet, removed again afterwards
            string created = new[] { "SOFTWARE", @"SOFTWARE\DORLEREX", keyName }.FirstOrDefault(k => Registry.CurrentUser.OpenSubKey(k) == null);
            string[] names = { "SourcePath", "DestPath", "OutputType", "DistanceUnit", "PowerUnit" };
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName))
            {
                key.SetValue(names[0], "/registry/in");
                key.SetValue(names[1], "/registry/out");
                // Numbers are stored as DWord values.
                key.SetValue(names[2], 3, RegistryValueKind.DWord);
                key.SetValue(names[3], 81003, RegistryValueKind.DWord);
                key.SetValue(names[4], 140000, RegistryValueKind.DWord);
            }
            try
            {
                // The settings are built only after the values are written, because the
                // constructor is expected to take them as its defaults.
                SettingsFOT930 settings = new SettingsFOT930();
                Assert.Equal(Unit.MilesMi, settings.DistanceUnit);
                Assert.Equal(Unit.WattsLinear, settings.PowerUnit);
                // The stored folders and output type must apply to the OLTS and DAT_920 slots,
                // while the PMV slot is expected to report OLTS2 instead.
                foreach (ConverterSourceType source in new[] { ConverterSourceType.OLTS, ConverterSourceType.DAT_920 })
                {
                    settings.CurrentSourceType = source;
                    Assert.Equal("/registry/in", settings.SourceStorageFolder);
                    Assert.Equal("/registry/out", settings.DestinationStorageFolder);
                    Assert.Equal(FOT930ConverterType.XML, settings.OutputFileFormatID);
                }
                settings.CurrentSourceType = ConverterSourceType.PMV;
                Assert.Equal(FOT930ConverterType.OLTS2, settings.OutputFileFormatID);
            }
            finally
            {
                if (created == null)
                    using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName, true))
                        foreach (string name in names) key.DeleteValue(name, false);
                else
                    Registry.CurrentUser.DeleteSubKeyTree(created);
            }
        }
    }
}
