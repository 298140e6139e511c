using System;
using System.Data;
using System.Windows.Forms;
using Business;
using Common;
using Core.BLL_Base;
using Core.Interfaces;
using DevExpress.XtraEditors;

namespace Library
{
    /// <summary>
    /// 数据字典窗体基类: a list of records (tpSummary) and the editors of one record (tpDetail).
    /// Saving and deleting also refresh the dictionary cache (DataDictCache).
    /// </summary>
    public class frmBaseDataDictionary : frmBaseDataForm
    {
        /// <summary>Editable only when adding</summary>
        protected Control _KeyEditor;
        /// <summary>The panel holding the record's editors</summary>
        protected Control _DetailGroupControl;
        protected bllBaseDataDict _BLL;

        public frmBaseDataDictionary()
        {
            CreateTabPages();
        }

        /// <summary>Toolbar and state (base), then the list and its focused record.</summary>
        protected override void InitializeForm()
        {
            base.InitializeForm();
            ShowSummary();
            LoadFocusedRecord();
        }

        protected override void InitButtons()
        {
            AddButton("btnAdd", 1, false, DoAdd, AddNewImg());
            AddButton("btnEdit", 2, false, DoEdit, ModifyImg());
            AddButton("btnDelete", 4, false, DoDelete);
            AddButton("btnClone", 1, false, DoClone);
            AddButton("btnSave", 0, true, DoSave);
            AddButton("btnCancel", 0, true, DoCancel);
            GetImportButton();
            GetExportableButtons();
        }

        /// <summary>Loads every record; forms with a search panel run their query instead.</summary>
        public override void ShowSummary()
        {
            _BLL.GetSummaryData(true);
            DoBindingSummaryGrid(_BLL.SummaryTable);
        }

        protected override void LoadFocusedRecord()
        {
            DataRow row = GetFocusedSummaryRow();
            if (row == null || _BLL == null) return;
            _BLL.CreateDataBinder(row);
            DoBindingSummaryEditor(_BLL.DataBinder);
        }

        protected override void ButtonStateChanged(UpdateType currentState)
        {
            SetDetailEditorsAccessable(_DetailGroupControl, IsAddOrEditMode);
            if (_KeyEditor is BaseEdit) ((BaseEdit)_KeyEditor).Properties.ReadOnly = currentState != UpdateType.Add;
        }

        /// <summary>Checks the record before saving; false: not saved (the form has said why).</summary>
        protected virtual bool ValidatingData()
        {
            return true;
        }

        public override void DoAdd(IButtonInfo sender)
        {
            _BLL.CreateDataBinder(null);
            DoBindingSummaryEditor(_BLL.DataBinder);
            SetEditMode(UpdateType.Add);
            ShowDetailPage();
        }

        public override void DoEdit(IButtonInfo sender)
        {
            AssertFocusedRow();
            LoadFocusedRecord();
            SetEditMode(UpdateType.Modify);
            ShowDetailPage();
        }

        /// <summary>A new record holding a copy of the focused one.</summary>
        public virtual void DoClone(IButtonInfo sender)
        {
            AssertFocusedRow();
            LoadFocusedRecord();
            DataRow source = _BLL.DataBindRow;
            _BLL.CreateDataBinder(null);
            DataConverter.ReplaceDataRowChanges(source, _BLL.DataBindRow);
            DoBindingSummaryEditor(_BLL.DataBinder);
            SetEditMode(UpdateType.Add);
            ShowDetailPage();
        }

        /// <summary>Validates, saves (the bll writes the change log), refreshes the cache and the list.</summary>
        public override void DoSave(IButtonInfo sender)
        {
            UpdateLastControl();
            if (!ValidatingData()) return;
            UpdateType updateType = _UpdateType;
            if (!_BLL.Update(updateType))
            {
                Msg.Warning("保存失败!");
                return;
            }
            string key = ConvertEx.ToString(_BLL.DataBindRow[_BLL.KeyFieldName]);
            DataDictCache.Cache.UpdateCacheRow(_BLL.DataBindRow, updateType, _BLL.SummaryTableName, _BLL.KeyFieldName);
            SetViewMode();
            _SummaryView.View.GridControl.RefreshDataSource();
            int rowHandle = _SummaryView.LocateRow(_BLL.KeyFieldName, key);
            if (rowHandle >= 0) _SummaryView.FocusedRowHandle = rowHandle;
        }

        public override void DoDelete(IButtonInfo sender)
        {
            AssertFocusedRow();
            if (!Msg.AskQuestion("确定要删除当前记录吗？")) return;
            DataRow row = GetFocusedSummaryRow();
            string key = ConvertEx.ToString(row[_BLL.KeyFieldName]);
            if (!_BLL.Delete(key))
            {
                Msg.Warning("删除失败!");
                return;
            }
            DataDictCache.Cache.DeleteCacheRow(_BLL.SummaryTableName, _BLL.KeyFieldName, key);
            row.Table.Rows.Remove(row);
            LoadFocusedRecord();
        }

        /// <summary>Imports an Excel sheet whose headers are the list's captions or field names.</summary>
        public override void DoImport(IButtonInfo sender)
        {
            DataTable table = ImportExcel(_SummaryView.View);
            if (table == null) return;
            DataDictCache.RefreshCache(_BLL.SummaryTableName);
            if (_BLL.Import(table))
            {
                ShowSummary();
                ShowSummaryPage(false);
            }
        }
    }
}
