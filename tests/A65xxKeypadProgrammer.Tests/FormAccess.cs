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

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, Flags).GetValue(form);
        }

        public static object Call(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, Flags).Invoke(form, args);
        }

        // Answers the modal dialog that a handler opens, as the user would; dispose it once the handler returns
        public static IDisposable Answer(Action<Form> answer)
        {
            Timer timer = new Timer() { Interval = 20 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog != null)
                {
                    timer.Stop();
                    answer(dialog);
                }
            };
            timer.Start();
            return timer;
        }

        public static frmMain ShowMain()
        {
            frmMain form = new frmMain();
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
