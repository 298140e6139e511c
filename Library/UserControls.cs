/*
 * Two data-entry controls. ucAttachment lists the rows of its storage's attachment table and lets
 * the user add, delete, open or save a file through that storage; after each add or delete it
 * rebinds the list and passes the whole table to OnPostAttachmentData. ucCheckedListBoxBinding
 * holds a comma-joined string of item values as EditValue: setting it re-checks the items, and
 * checking an item rebuilds the string. Its _Updating flag keeps the checks made by ShowChecks
 * from being read back as user edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Business;
using Common;
using Core.Interfaces;

namespace Library.UserControls
{
    public delegate void AttachmentDataHandler(object data);

    /// <summary>
    /// 附件: the attachments of a document, kept by StorateStrategy. Adding or removing one raises
    /// OnPostAttachmentData with the attachment table, for the form to store.
    /// </summary>
    public class ucAttachment : UserControl
    {
        private IAttachmentStorage _StorateStrategy;
        private readonly ListView _List = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
        private readonly ToolStrip _Bar = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
        private readonly ToolStripButton _Add, _Delete;

        public event AttachmentDataHandler OnPostAttachmentData;

        public ucAttachment()
        {
            foreach (string caption in new[] { "文件名", "大小(KB)", "上传人", "上传日期" }) _List.Columns.Add(caption, 120);
            // Add and Delete are kept as fields so DoSetButtonState can toggle them; Open and Save
            // As stay enabled and do nothing without a selection.
            _Add = new ToolStripButton("添加", null, delegate { Run(AddFiles); });
            _Delete = new ToolStripButton("删除", null, delegate { Run(DeleteFile); });
            _Bar.Items.AddRange(new ToolStripItem[] { _Add, _Delete,
                new ToolStripButton("打开", null, delegate { Run(delegate { if (SelectedFile != null) StorateStrategy.OpenFile(SelectedFile); }); }),
                new ToolStripButton("另存为", null, delegate { Run(delegate { if (SelectedFile != null) StorateStrategy.SaveAs(SelectedFile); }); }) });
            Controls.Add(_List);
            // The bar is added after the list so that it takes the top edge first and the filled
            // list gets the rest.
            Controls.Add(_Bar);
        }

        /// <summary>The storage; an empty one of the configured kind until one is set.</summary>
        public IAttachmentStorage StorateStrategy
        {
            // Created on first read; a storage assigned later replaces it.
            get { return _StorateStrategy ?? (_StorateStrategy = new AttachmentFactory().CreateEmptyStorage()); }
            set { _StorateStrategy = value; }
        }

        private string SelectedFile
        {
            // The file name column is the key handed to the storage for open, save and delete.
            get { return _List.SelectedItems.Count == 0 ? null : _List.SelectedItems[0].Text; }
        }

        /// <summary>Lists the attachments of StorateStrategy.AttachmentStorage.</summary>
        public void DoBindDataSource()
        {
            _List.Items.Clear();
            DataTable table = StorateStrategy.AttachmentStorage;
            if (table == null) return;
            foreach (DataRow row in table.Rows)
            {
                // Reading the fields of a deleted row would throw.
                if (row.RowState == DataRowState.Deleted) continue;
                // Size is shown in whole KB, truncated: 1500 bytes shows 1, and any file under
                // 1024 bytes shows 0.
                _List.Items.Add(new ListViewItem(new[] { ConvertEx.ToString(row["FileName"]), (ConvertEx.ToInt(row["FileSize"]) / 1024).ToString(),
                    ConvertEx.ToString(row["CreatedBy"]), ConvertEx.ToString(row["CreationDate"]) }));
            }
        }

        /// <summary>Files can be added and removed while the document is added or edited.</summary>
        public void DoSetButtonState(UpdateType updateType)
        {
            // Any other update type, such as browsing, disables both.
            _Add.Enabled = _Delete.Enabled = updateType == UpdateType.Add || updateType == UpdateType.Modify;
        }

        private void AddFiles()
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Multiselect = true })
            {
                // Cancelling changes nothing and raises no event.
                if (dialog.ShowDialog() != DialogResult.OK) return;
                foreach (string file in dialog.FileNames) StorateStrategy.AddFile(file);
            }
            Post();
        }

        private void DeleteFile()
        {
            // A declined confirmation leaves the storage and the list untouched.
            if (SelectedFile == null || !Msg.AskQuestion("确定要删除附件[" + SelectedFile + "]吗？")) return;
            StorateStrategy.DeleteFile(SelectedFile);
            Post();
        }

        private void Post()
        {
            DoBindDataSource();
            if (OnPostAttachmentData != null) OnPostAttachmentData(StorateStrategy.AttachmentStorage);
        }

        private static void Run(Action action)
        {
            // A failing action only shows its message, so the control stays usable.
            try { action(); }
            catch (Exception ex) { Msg.Warning(ex.Message); }
        }
    }

    /// <summary>
    /// A checked list whose EditValue is the comma-joined values of the checked items, bindable like
    /// an editor (EditValue, EditValueChanged).
    /// </summary>
    public class ucCheckedListBoxBinding : UserControl
    {
        private readonly CheckedListBox _List = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private object _EditValue;
        private bool _Updating;

        public event EventHandler EditValueChanged;

        public ucCheckedListBoxBinding()
        {
            Controls.Add(_List);
            _List.ItemCheck += OnItemCheck;
        }

        [Bindable(true)]
        public object EditValue
        {
            get { return _EditValue; }
            set
            {
                // An unchanged value raises nothing: Mono's binding writes the value it shows back
                // into the row, which would mark the row changed.
                if (Equals(_EditValue, value)) return;
                // The checks are updated before the event, so handlers see the list matching the
                // new value.
                _EditValue = value;
                ShowChecks();
                if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>Note the order: value, then display field.</summary>
        public void BindingDataSource(DataTable dataSource, string valueMember, string displayMember)
        {
            _List.Items.Clear();
            // Display text and value are both kept as strings; values are compared as strings in
            // ShowChecks.
            foreach (DataRow row in dataSource.Rows)
                _List.Items.Add(new ItemObject(ConvertEx.ToString(row[displayMember]), ConvertEx.ToString(row[valueMember])));
            // Reapplies the current EditValue to the new items, so a value set before binding
            // still shows.
            ShowChecks();
        }

        private void ShowChecks()
        {
            _Updating = true;
            // Wrapping both sides in commas matches whole values only: EditValue "1,12" checks
            // items "1" and "12" but not "2".
            string values = "," + ConvertEx.ToString(_EditValue) + ",";
            for (int i = 0; i < _List.Items.Count; i++)
                _List.SetItemChecked(i, values.Contains("," + ((ItemObject)_List.Items[i]).Value + ","));
            _Updating = false;
        }

        private void OnItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Checks made by ShowChecks must not rewrite EditValue or raise the event.
            if (_Updating) return;
            // ItemCheck fires before the item's state changes, so the clicked item uses e.NewValue
            // and the others their current state; with "a" checked and "b" being checked, the
            // value becomes "a,b", in list order.
            List<string> values = new List<string>();
            for (int i = 0; i < _List.Items.Count; i++)
                if (i == e.Index ? e.NewValue == CheckState.Checked : _List.GetItemChecked(i))
                    values.Add((string)((ItemObject)_List.Items[i]).Value);
            // Writing the field skips the setter, which would redo every check while the click is
            // still being handled.
            _EditValue = string.Join(",", values.ToArray());
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
        }
    }
}
