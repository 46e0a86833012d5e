// Stand-in for FastReport.Report of the FastReport .NET reporting library, which cannot be had here.
// It keeps what the forms give a report (the report file's name, the registered tables and the
// parameter values) and Show opens a plain window with one tab per registered table and a list of
// the parameters. It does not read .frx layouts.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FastReport.Data;

namespace FastReport
{
    public class Report : Component
    {
        public Report()
        {
            Parameters = new ParameterCollection();
            DataSources = new List<DataTable>();
        }

        /// <summary>The .frx file given to Load.</summary>
        public string FileName { get; private set; }
        public ParameterCollection Parameters { get; private set; }
        /// <summary>The tables registered with RegisterData, in order.</summary>
        public List<DataTable> DataSources { get; private set; }

        public void Load(string fileName)
        {
            FileName = fileName;
        }

        public void SetParameterValue(string name, object value)
        {
            var p = Parameters.FindByName(name);
            if (p == null) Parameters.Add(p = new Parameter(name));
            p.Value = value;
        }

        public object GetParameterValue(string name)
        {
            return Parameters.FindByName(name)?.Value;
        }

        public void RegisterData(DataTable table, string name)
        {
            DataSources.RemoveAll(t => t.TableName == name);
            var copy = table.Copy();
            copy.TableName = name;
            DataSources.Add(copy);
        }

        public void RegisterData(DataSet data)
        {
            foreach (DataTable t in data.Tables) RegisterData(t, t.TableName);
        }

        public void RegisterData(DataSet data, string name)
        {
            RegisterData(data);
        }

        /// <summary>True when there is something to show.</summary>
        public bool Prepare()
        {
            return DataSources.Count > 0 || Parameters.Count > 0;
        }

        /// <summary>The window that Show opens, built from the registered data and parameters.</summary>
        public Form CreatePreview()
        {
            var f = new Form { Text = "گزارش " + (FileName ?? ""), Size = new Size(700, 480), RightToLeft = RightToLeft.Yes };
            var tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (var t in DataSources)
            {
                var page = new TabPage(t.TableName + " (" + t.Rows.Count + ")");
                page.Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = t, ReadOnly = true, AllowUserToAddRows = false });
                tabs.TabPages.Add(page);
            }
            var pars = new ListBox { Dock = DockStyle.Top, Height = 18 * Math.Max(1, Math.Min(Parameters.Count, 5)) };
            pars.Items.AddRange(Parameters.Select(p => (object)(p.Name + " = " + p.Value)).ToArray());
            f.Controls.Add(tabs);
            f.Controls.Add(pars);
            return f;
        }

        public void Show()
        {
            CreatePreview().Show();
        }
    }
}
