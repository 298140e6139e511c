/*
 * Carries a filter-change notification: the action that occurred and the filter node it concerns,
 * both fixed at construction and read-only afterward.
 */
using System;
using System.ComponentModel.Design;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Filtering;

namespace DevExpress.XtraEditors {
	public class FilterChangedEventArgs : EventArgs {
		FilterChangedAction action;
		Node node;
		public FilterChangedEventArgs(FilterChangedAction action, Node node) {
			this.action = action;
			this.node = node;
		}
		public FilterChangedAction Action { get { return action; } }
		public DevExpress.XtraEditors.Filtering.Node CurrentNode { get { return node; } }
	}
}
