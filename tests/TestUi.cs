using System;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Answers the modal windows (dialogs, message boxes) that a test's own call opens, as a user would.
    /// </summary>
    public static class TestUi
    {
        /// <summary>
        /// Runs answer on each modal form that opens during action (a message box too), until
        /// action returns; answer clicks or closes it. Returns the texts of the message boxes seen.
        /// </summary>
        public static string Answer(Action action, Action<Form> answer)
        {
            string seen = "";
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Modal && form.Visible && form.Tag as string != "answered")
                    {
                        form.Tag = "answered";
                        if (form.GetType().Name.Contains("MessageBox"))
                        {
                            foreach (var field in form.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
                            {
                                if (field.FieldType == typeof(string))
                                {
                                    seen += field.GetValue(form) + " ";
                                }
                            }
                            seen += "\n";
                        }
                        answer(form);
                        break;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>
        /// Types keys into box as a user would: each goes through KeyPress and lands unless refused there.
        /// </summary>
        public static string Type(TextBox box, string keys)
        {
            foreach (char ch in keys)
            {
                var e = new KeyPressEventArgs(ch);
                typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(box, new object[] { e });
                if (!e.Handled) box.SelectedText = ch.ToString();
            }
            return box.Text;
        }

        /// <summary>
        /// Presses OK on a message box (its first button) or the dialog's AcceptButton, else closes it.
        /// </summary>
        public static void Ok(Form form)
        {
            if (form.AcceptButton != null)
            {
                form.AcceptButton.PerformClick();
            }
            else
            {
                form.DialogResult = DialogResult.OK;
            }
        }
    }
}
