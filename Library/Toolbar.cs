using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Core.Interfaces;

namespace Core.Interfaces
{
    /// <summary>工具栏按钮</summary>
    public interface IButtonInfo
    {
        string Name { get; }
        string Caption { get; set; }
        bool Enable { get; set; }
    }
}

namespace Library
{
    public delegate void OnButtonClick(IButtonInfo sender);
    public delegate void PaymentCallBack(DataRow resultDataRow);
    public delegate void PaymentPOSCallBack(DataTable resultDataTable);
    public delegate void BusinessDetailCallBack(DataTable resultDataTable);
    public delegate void CustomerAddNewCallBack(DataRow resultDataRow);
    public delegate void BarcodeScanCallBack(DataTable resultDataTable);

    /// <summary>
    /// A toolbar button. A failed action (the assertions throw) is shown as a warning.
    /// </summary>
    public class ButtonInfo : IButtonInfo
    {
        internal readonly ToolStripButton Item;
        /// <summary>The user may use it (ButtonAuthorized)</summary>
        internal bool Authorized;
        /// <summary>true: only while adding or editing; false: only while browsing; null: always</summary>
        internal bool? InEdit;

        public ButtonInfo(string name, string caption, Bitmap image, Size size, bool enabled, OnButtonClick onClick)
        {
            Item = new ToolStripButton(caption, image) { Name = name, Enabled = enabled, TextImageRelation = TextImageRelation.ImageAboveText };
            Authorized = enabled;
            if (onClick != null)
                Item.Click += delegate
                {
                    try { onClick(this); }
                    catch (Exception ex) { Msg.Warning(ex.Message); }
                };
        }

        public string Name { get { return Item.Name; } }
        public string Caption { get { return Item.Text; } set { Item.Text = value; } }
        public bool Enable { get { return Item.Enabled; } set { Item.Enabled = value; } }
    }

    public class ButtonInfoCollection : List<IButtonInfo>
    {
        /// <summary>The button of that name; a detached button that does nothing when there is none.</summary>
        public IButtonInfo GetButtonByName(string name)
        {
            IButtonInfo button = Find(b => b.Name == name);
            return button ?? new ButtonInfo(name, name, null, Size.Empty, false, null);
        }
    }

    public class ToolbarRegister
    {
        public IButtonInfo CreateButton(string name, string caption, Bitmap image, Size size, bool enabled, OnButtonClick onClick)
        {
            return new ButtonInfo(name, caption, image, size, enabled, onClick);
        }
    }
}
