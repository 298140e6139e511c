// Stand-in for the FastReport report engine, which is not served here; written for this project
// with only what Library.frmPreviewBusiness calls. A .frx template is read as plain XML: the bands
// of its ReportPage (elements named ...Band) hold TextObjects whose Text may name fields as
// [table.field]. A band with a DataSource repeats once a row of that table and is shown as a grid,
// headed by the texts of a ColumnHeaderBand just before it; in every other band the texts of one
// Top make a line, filled from the first row of the tables. Print draws those lines on the default printer; Design
// opens the template's XML in an editor.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace FastReport
{
    /// <summary>A report: a template and the data registered for it.</summary>
    public class Report : IDisposable
    {
        private XmlDocument _Template = new XmlDocument();
        private readonly DataSet _Data = new DataSet();
        /// <summary>The filled report: a string for a line, a DataTable for the rows of a data band</summary>
        private readonly List<object> _Prepared = new List<object>();

        public string FileName { get; private set; }

        public void Load(string fileName)
        {
            _Template = new XmlDocument();
            _Template.Load(fileName);
            FileName = fileName;
        }

        /// <summary>Registers each table of the set under its name.</summary>
        public void RegisterData(DataSet data)
        {
            foreach (DataTable table in data.Tables)
            {
                if (_Data.Tables.Contains(table.TableName)) _Data.Tables.Remove(table.TableName);
                _Data.Tables.Add(table.Copy());
            }
        }

        /// <summary>Fills the template with the data.</summary>
        public bool Prepare()
        {
            _Prepared.Clear();
            List<string> captions = null;
            foreach (XmlElement band in _Template.SelectNodes("//ReportPage//*[substring(local-name(), string-length(local-name()) - 3) = 'Band']"))
            {
                List<XmlElement> texts = band.SelectNodes("TextObject").Cast<XmlElement>().OrderBy(t => Position(t, "Top")).ThenBy(t => Position(t, "Left")).ToList();
                string source = band.GetAttribute("DataSource");
                if (source != "")
                {
                    DataTable grid = new DataTable(source);
                    for (int i = 0; i < texts.Count; i++)
                    {
                        string caption = captions != null && i < captions.Count ? captions[i] : texts[i].GetAttribute("Text").Trim('[', ']');
                        grid.Columns.Add(grid.Columns.Contains(caption) ? caption + i : caption);
                    }
                    if (_Data.Tables.Contains(source))
                        foreach (DataRow row in _Data.Tables[source].Rows)
                            grid.Rows.Add(texts.Select(t => (object)Fill(t.GetAttribute("Text"), row)).ToArray());
                    _Prepared.Add(grid);
                    captions = null;
                }
                else if (band.LocalName == "ColumnHeaderBand")
                    captions = texts.Select(t => Fill(t.GetAttribute("Text"), null)).ToList();
                else
                    foreach (IGrouping<float, XmlElement> line in texts.GroupBy(t => Position(t, "Top")))
                        _Prepared.Add(string.Join("    ", line.Select(t => Fill(t.GetAttribute("Text"), null)).ToArray()));
            }
            return true;
        }

        private static float Position(XmlElement text, string name)
        {
            float value;
            return float.TryParse(text.GetAttribute(name), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        /// <summary>The text with each [table.field] replaced by the value in the row (of that table) or in the table's first row.</summary>
        private string Fill(string text, DataRow row)
        {
            return Regex.Replace(text, @"\[(\w+)\.(\w+)\]", m =>
            {
                DataRow r = row != null && row.Table.TableName == m.Groups[1].Value ? row
                    : _Data.Tables.Contains(m.Groups[1].Value) && _Data.Tables[m.Groups[1].Value].Rows.Count > 0 ? _Data.Tables[m.Groups[1].Value].Rows[0] : null;
                if (r == null || !r.Table.Columns.Contains(m.Groups[2].Value)) return "";
                object value = r[m.Groups[2].Value];
                if (value is DateTime) return ((DateTime)value).ToString(((DateTime)value).TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm");
                if (value is decimal) return ((decimal)value).ToString("0.##");
                return Convert.ToString(value);
            });
        }

        /// <summary>The filled report as lines of text (a grid row is one line).</summary>
        private List<string> Lines()
        {
            List<string> lines = new List<string>();
            foreach (object item in _Prepared)
            {
                DataTable grid = item as DataTable;
                if (grid == null)
                {
                    lines.Add((string)item);
                    continue;
                }
                List<string> header = new List<string>();
                foreach (DataColumn col in grid.Columns) header.Add(col.ColumnName);
                lines.Add(string.Join("\t", header.ToArray()));
                foreach (DataRow row in grid.Rows) lines.Add(string.Join("\t", Array.ConvertAll(row.ItemArray, Convert.ToString)));
            }
            return lines;
        }

        /// <summary>The preview window, modal.</summary>
        public void Show(IWin32Window owner)
        {
            Prepare();
            using (PreviewForm form = new PreviewForm(this)) form.ShowDialog(owner);
        }

        /// <summary>Prints the report's lines on the default printer.</summary>
        public void Print()
        {
            Prepare();
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                MessageBox.Show("没有安装打印机，无法打印！", "打印", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            List<string> lines = Lines();
            int next = 0;
            using (PrintDocument document = new PrintDocument { DocumentName = Path.GetFileName(FileName) })
            using (Font font = new Font(FontFamily.GenericSansSerif, 10))
            {
                document.PrintPage += delegate (object sender, PrintPageEventArgs e)
                {
                    float y = e.MarginBounds.Top;
                    while (next < lines.Count && y < e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines[next++].Replace("\t", "    "), font, Brushes.Black, e.MarginBounds.Left, y);
                        y += font.GetHeight(e.Graphics);
                    }
                    e.HasMorePages = next < lines.Count;
                };
                document.Print();
            }
        }

        /// <summary>The designer: the template's XML in an editor, saved back to its file.</summary>
        public void Design(IWin32Window owner)
        {
            using (Form form = new Form { Text = "报表设计 - " + FileName, Size = new Size(800, 600), StartPosition = FormStartPosition.CenterParent })
            {
                TextBox xml = new TextBox { Name = "txtTemplate", Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Text = File.ReadAllText(FileName) };
                Button save = new Button { Name = "btnSave", Text = "保存", Dock = DockStyle.Bottom };
                save.Click += delegate
                {
                    File.WriteAllText(FileName, xml.Text);
                    Load(FileName);
                    form.DialogResult = DialogResult.OK;
                };
                form.Controls.Add(xml);
                form.Controls.Add(save);
                form.ShowDialog(owner);
            }
        }

        public void Dispose()
        {
            _Data.Dispose();
        }

        /// <summary>The filled report: its lines as labels and its data bands as grids, with a print button.</summary>
        public class PreviewForm : Form
        {
            public PreviewForm(Report report)
            {
                Name = "PreviewForm";
                Text = "打印预览 - " + Path.GetFileName(report.FileName);
                Size = new Size(820, 600);
                StartPosition = FormStartPosition.CenterParent;
                FlowLayoutPanel page = new FlowLayoutPanel { Name = "pnlPage", Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true, BackColor = Color.White };
                foreach (object item in report._Prepared)
                {
                    DataTable grid = item as DataTable;
                    if (grid == null)
                    {
                        page.Controls.Add(new Label { Text = (string)item, AutoSize = true, Margin = new Padding(10, 4, 10, 4) });
                        continue;
                    }
                    DataGridView view = new DataGridView
                    {
                        Name = "grid" + grid.TableName, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
                        AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, Width = 770, Margin = new Padding(10, 4, 10, 4)
                    };
                    view.Height = view.ColumnHeadersHeight + view.RowTemplate.Height * grid.Rows.Count + 4;
                    view.DataSource = grid;
                    page.Controls.Add(view);
                }
                ToolStrip tools = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                tools.Items.Add(new ToolStripButton("打印", null, delegate { report.Print(); }) { Name = "btnPrint" });
                tools.Items.Add(new ToolStripButton("关闭", null, delegate { Close(); }) { Name = "btnClose" });
                Controls.Add(page);
                Controls.Add(tools);
            }
        }
    }
}
