// Stand-in for Microsoft.Reporting.WinForms (ReportViewer, LocalReport, ReportDataSource; the RDLC report viewer, a
// renderer, not served): RefreshReport reads the report definition embedded in the calling assembly, checks that
// every data set it names has a data source, and shows each data source's rows in a table under the report's name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using System.ComponentModel;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource()
        {
        }

        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
        public ReportDataSource this[string name] => this.FirstOrDefault(d => d.Name == name);
    }

    public class LocalReport
    {
        private string _embeddedResource;

        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        /// <summary>The manifest name of the report definition, looked up in the assembly that sets it.</summary>
        public string ReportEmbeddedResource
        {
            get => _embeddedResource;
            set
            {
                _embeddedResource = value;
                ResourceAssembly = Assembly.GetCallingAssembly();
            }
        }

        internal Assembly ResourceAssembly { get; private set; }

        /// <summary>The names of the data sets the report definition declares.</summary>
        public string[] GetDataSourceNames()
        {
            return LoadDefinition().Descendants().Where(e => e.Name.LocalName == "DataSet")
                .Select(e => (string)e.Attribute("Name")).ToArray();
        }

        internal XDocument LoadDefinition()
        {
            if (string.IsNullOrEmpty(_embeddedResource))
                throw new InvalidOperationException("The report definition has not been specified.");
            using (Stream stream = ResourceAssembly?.GetManifestResourceStream(_embeddedResource))
            {
                if (stream == null)
                    throw new InvalidOperationException("The report definition '" + _embeddedResource + "' was not found.");
                return XDocument.Load(stream);
            }
        }
    }

    public class ReportViewer : UserControl
    {
        private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };

        public ReportViewer()
        {
            Controls.Add(_tabs);
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        public ProcessingMode ProcessingMode { get; set; }

        /// <summary>Shows the report: one tab per data set, in the order the definition declares them.</summary>
        public void RefreshReport()
        {
            _tabs.TabPages.Clear();
            foreach (string name in LocalReport.GetDataSourceNames())
            {
                ReportDataSource source = LocalReport.DataSources[name];
                if (source == null)
                    throw new InvalidOperationException("A data source instance has not been supplied for the data source '" + name + "'.");
                var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, Name = name };
                grid.DataSource = AsList(source.Value);
                var page = new TabPage(name) { Name = name };
                page.Controls.Add(grid);
                _tabs.TabPages.Add(page);
            }
        }

        // A plain sequence (e.g. a LINQ query) becomes a list of its element type, so the grid shows their columns.
        private static object AsList(object value)
        {
            if (value is IList || value is IListSource || !(value is IEnumerable rows))
                return value;
            Type itemType = value.GetType().GetInterfaces()
                .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                .Select(i => i.GetGenericArguments()[0]).FirstOrDefault() ?? typeof(object);
            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(itemType));
            foreach (object row in rows)
                list.Add(row);
            return list;
        }
    }
}
