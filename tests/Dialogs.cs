using NUnit.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Apartment(ApartmentState.STA)]

namespace Oraculo.Tests
{
    /// <summary>
    /// Answers the modal dialogs (message boxes and forms shown with ShowDialog) that the program
    /// opens while a test drives it.
    /// </summary>
    internal static class Dialogs
    {
        /// <summary>
        /// Runs action and answers each modal dialog that opens meanwhile with the next answer: a
        /// DialogResult presses the button that gives it, an Action&lt;Form&gt; gets the form.
        /// A dialog past the answers is cancelled. Returns one entry a dialog, in order: its caption,
        /// and for a message box a line break and its message (read where Mono keeps it).
        /// </summary>
        public static List<string> Run(Action action, params object[] answers)
        {
            var captions = new List<string>();
            var handled = new HashSet<Form>();
            var pending = new Queue<object>(answers);
            var done = false;
            // Watched from another thread, so that a dialog opened by an answer is answered too.
            var watcher = new Thread(() =>
            {
                while (!done)
                {
                    Thread.Sleep(50);
                    var form = Application.OpenForms.Cast<Form>().ToArray().LastOrDefault(f => f.Modal && f.Visible && f.IsHandleCreated && !handled.Contains(f));
                    if (form == null) continue;
                    handled.Add(form);
                    var message = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form);
                    lock (captions) captions.Add(message == null ? form.Text : form.Text + "\n" + message);
                    var answer = pending.Count > 0 ? pending.Dequeue() : DialogResult.Cancel;
                    form.BeginInvoke((Action)(() =>
                    {
                        if (answer is Action<Form> fill)
                            fill(form);
                        else
                            Press(form, (DialogResult)answer);
                    }));
                }
            });
            watcher.IsBackground = true;
            watcher.Start();
            try
            {
                action();
            }
            finally
            {
                done = true;
                watcher.Join();
            }
            return captions;
        }

        /// <summary>
        /// Raises a control's Click, as a user's click does, even when the control is not shown.
        /// </summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// The control of that name and type anywhere below parent.
        /// </summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        private static void Press(Form form, DialogResult result)
        {
            var button = form.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == result);
            if (button != null)
                Click(button);
            else
                form.DialogResult = result;
        }
    }
}
