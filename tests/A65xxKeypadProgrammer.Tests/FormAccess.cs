using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Plate3.Tests
{
    // Reaches a form's own controls and handlers, as a user's click would
    internal static class FormAccess
    {
        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// GetField does not return private fields declared on a base class, so this walks up the
        /// base types; an unknown name ends in a null type and throws.
        /// </summary>
        public static T Get<T>(object form, string field)
        {
            Type type = form.GetType();
            while (type.GetField(field, Flags) == null)
            {
                type = type.BaseType;
            }
            return (T)type.GetField(field, Flags).GetValue(form);
        }

        public static object Call(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, Flags).Invoke(form, args);
        }

        // Answers the modal dialog that a handler opens, as the user would; dispose it once the handler returns
        public static IDisposable Answer(Action<Form> answer)
        {
            // A Windows Forms timer ticks on the UI thread, so it still fires while the handler
            // sits inside the modal dialog's message loop.
            Timer timer = new Timer() { Interval = 20 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog != null)
                {
                    // Stopped before answering so the same dialog is never answered twice and an
                    // answer may open its own Answer for a dialog it brings up.
                    timer.Stop();
                    answer(dialog);
                }
            };
            timer.Start();
            return timer;
        }

        // Picks a file or folder in Mono's own file and folder dialogs and presses OK, as the user would
        public static void Pick(Form dialog, string path)
        {
            // Mono's dialog form keeps the component that opened it in its "owner" field.
            object owner = Get<object>(dialog, "owner");
            if (owner is FolderBrowserDialog folders)
            {
                folders.SelectedPath = path;
                dialog.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            }
            else
            {
                Get<ComboBox>(owner, "fileNameComboBox").Text = path;
                Get<Button>(owner, "openSaveButton").PerformClick();
            }
        }

        public static frmMain ShowMain()
        {
            frmMain form = new frmMain();
            form.Show();
            // Lets the new form handle its show and layout messages before a test touches its
            // controls.
            Application.DoEvents();
            return form;
        }
    }
}
