using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Runs an action on the test thread while a timer answers the modal windows it opens, so that
    /// no test waits for a user: a message box is closed with the answer (Yes or No to a question)
    /// and its text kept; a file dialog gets the file name typed and its Open/Save button pressed
    /// (Cancel without a name). Under Mono both are forms of System.Windows.Forms' own.
    /// </summary>
    internal static class ModalDialogs
    {
        /// <summary>The texts of the message boxes shown while the action ran.</summary>
        public static List<string> Run(Action action, DialogResult answer = DialogResult.Yes, string fileName = null)
        {
            List<string> texts = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!form.Modal || !answered.Add(form)) continue;
                        if (form.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                        {
                            texts.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                            form.DialogResult = answer;
                        }
                        else if (form.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm" && fileName != null)
                        {
                            form.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                            ((Button)form.AcceptButton).PerformClick();
                        }
                        else
                            form.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }
    }
}
