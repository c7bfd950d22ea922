/*
 * Tests the XML settings classes in Common.Settings. A private AppBase subclass is used to check
 * where its file lives, that Instance starts from the property defaults and stays one object, and
 * that Save writes each property as an element. AppSettings is given a prepared file and must load
 * it and keep unchanged values when saving.
 */
using System;
using System.IO;
using System.Xml.Linq;
using Common.Media;
using Common.Settings;
using Xunit;

namespace Common.Tests
{
    public class SettingsTests
    {
        /// <summary>A settings class of its own, so no other test touches its file.</summary>
        public class PrinterOptions : AppBase<PrinterOptions>
        {
            public string LabelPrinter { get; set; } = "Zebra";

            public int Copies { get; set; } = 1;
        }

        [Fact]
        public void AppBase_creates_defaults_then_saves_and_reads_its_xml_file()
        {
            // The file is Config\<type name>.xml under the program folder.
            string file = PrinterOptions.FilePath;
            Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "PrinterOptions.xml"), file);
            // Deleting the file first makes Instance start from the property defaults.
            File.Delete(file);

            Assert.Equal("Zebra", PrinterOptions.Instance.LabelPrinter);
            // Instance returns the same object on every call.
            Assert.Same(PrinterOptions.Instance, PrinterOptions.Instance);

            PrinterOptions.Instance.LabelPrinter = "Label-2";
            PrinterOptions.Instance.Copies = 3;
            // Save writes one element per property, named after the property.
            PrinterOptions.Save();

            var xml = XDocument.Load(file);
            Assert.Equal("Label-2", xml.Root.Element("LabelPrinter").Value);
            Assert.Equal("3", xml.Root.Element("Copies").Value);
        }

        [Fact]
        public void AppSettings_loads_its_file_and_keeps_the_connection_through_save()
        {
            // The file as a previous run saved it.
            string file = AppSettings.FilePath;
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file,
                "<?xml version=\"1.0\"?><AppSettings><Connection>Data Source=127.0.0.1;Database=x</Connection>" +
                "<Job>/srv/jobs</Job><Redis>127.0.0.1:6379</Redis><IsRunTask>true</IsRunTask></AppSettings>");

            // The file is written before Instance is first read in this test, so the values come
            // from the file.
            var settings = AppSettings.Instance;
            Assert.Equal("Data Source=127.0.0.1;Database=x", settings.Connection);
            Assert.Equal("/srv/jobs", settings.Job);
            Assert.Equal("127.0.0.1:6379", settings.Redis);
            Assert.True(settings.IsRunTask);

            settings.Connection = "Data Source=127.0.0.1;Database=y";
            // MinIO is absent from the prepared file; setting it and saving must add its element
            // while Job keeps its loaded value.
            settings.MinIO = "127.0.0.1:9000";
            AppSettings.Save();

            var xml = XDocument.Load(file);
            Assert.Equal("Data Source=127.0.0.1;Database=y", xml.Root.Element("Connection").Value);
            Assert.Equal("127.0.0.1:9000", xml.Root.Element("MinIO").Value);
            Assert.Equal("/srv/jobs", xml.Root.Element("Job").Value);
        }
    }
}
