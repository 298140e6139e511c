/*
 * Lists the parked sales saved as files beside the program and returns the chosen one through a
 * callback. The constructor reads every Temp_*.xls file name in the startup folder into a table of
 * strings, one row per file, and binds it to the grid. Execute builds the form, shows a message
 * and stops when no file was found, and otherwise shows it as a dialog. OK passes a one-row copy
 * of the focused row to the callback.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Business;
using Common;
using Core.Interfaces;
using Library;

namespace SalesModule
{
    /// <summary>
    /// 取单: the parked sales (the Temp_Qty=.._Amount=.._TraderID=.._PersonID=.._DateTime=...xls files
    /// that 挂单 writes beside the program). The chosen one goes to the callback as one row:
    /// FullFileName, TraderID, PersonID.
    /// </summary>
    public partial class frmBusinessPOS_ReadShoppingCart : frmBase
    {
        private readonly DataTable _Cart = new DataTable("Cart");

        public frmBusinessPOS_ReadShoppingCart()
        {
            InitializeComponent();
            // Every column holds text, and FullFileName comes first, so adding a row with only the
            // path fills that column.
            foreach (string name in new[] { "FullFileName", "Qty", "Amount", "TraderID", "PersonID", "DateTime" }) _Cart.Columns.Add(name, typeof(string));
            foreach (string file in Directory.GetFiles(Application.StartupPath, "Temp_*.xls"))
            {
                DataRow row = _Cart.Rows.Add(file);
                // Substring(5) drops the "Temp_" prefix, so "Temp_Qty=3_Amount=12.5" gives the
                // parts "Qty=3" and "Amount=12.5".
                foreach (string part in Path.GetFileNameWithoutExtension(file).Substring(5).Split('_'))
                {
                    int i = part.IndexOf('=');
                    // A part is used only when it has a name before '=' and that name is a column;
                    // other parts are skipped, and missing fields stay null.
                    if (i > 0 && _Cart.Columns.Contains(part.Substring(0, i))) row[part.Substring(0, i)] = part.Substring(i + 1);
                }
            }
            DataBinder.BindingLookupEditDataSource(LookUpEditTrader, DataDictCache.Cache.Trader, "TraderName", "TraderID");
            DataBinder.BindingLookupEditDataSource(LookUpEditPerson, DataDictCache.Cache.Person, "PersonName", "PersonID");
            gcCart.DataSource = _Cart;
        }

        /// <summary>sender and bll are not used: the parked sales are files.</summary>
        public static void Execute(ButtonEdit sender, ISelectBusinessDetailable bll, BarcodeScanCallBack callBack)
        {
            using (frmBusinessPOS_ReadShoppingCart form = new frmBusinessPOS_ReadShoppingCart())
            {
                // The file scan already ran in the constructor, so an empty table means no parked
                // sale and no dialog is shown.
                if (form._Cart.Rows.Count == 0)
                {
                    Msg.ShowInformation("没有挂单!");
                    return;
                }
                if (form.ShowDialog() != DialogResult.OK) return;
                // Clone copies only the columns, and ImportRow copies the focused row's values, so
                // the result no longer depends on the form once it is disposed.
                DataTable result = form._Cart.Clone();
                result.ImportRow(form.gvCart.GetDataRow(form.gvCart.FocusedRowHandle));
                callBack(result);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With no focused row the dialog stays open, so a DialogResult of OK always comes with
            // a row for Execute to read.
            if (gvCart.GetDataRow(gvCart.FocusedRowHandle) == null) return;
            DialogResult = DialogResult.OK;
        }
    }
}
