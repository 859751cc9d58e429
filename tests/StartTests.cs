using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ralsanex.Selnerix.IO.DataConverter;
using Xunit;

// The Windows Forms tests share one message loop thread's state; they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests
{
    [Fact]
    public void MainContextCreatesBothConvertersAndTheMainWindowOffersTheirSourceFormats()
    {
        BaseConverter[] converters = MainContext.SupportedConverters;
        Assert.Contains(converters, c => c is ConverterFOT930);
        Assert.Contains(converters, c => c is ConverterOlts600);

        // OnLoad fills the source choice without showing the window (showing it lists files).
        Form mainForm = MainContext.AppContext.MainForm;
        typeof(Form).GetMethod("OnLoad", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mainForm, new object[] { EventArgs.Empty });
        ComboBox sources = (ComboBox)mainForm.Controls["comboSourceFormat"];
        Assert.Contains(sources.Items.Cast<SupportedSourceFormats>(), f => f.SourceFormatID == ConverterSourceType.Olts_HHDT && f.FileExtension == "hhdt");
        Assert.Contains(sources.Items.Cast<SupportedSourceFormats>(), f => f.SourceFormatID == ConverterSourceType.OLTS && f.Converter is ConverterFOT930);
    }
}
