using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CusMarke.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: their controls, menus and message boxes.
    /// </summary>
    static class FormDriver
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>A private control or field of a window.</summary>
        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        /// <summary>Runs a private handler of a window, as its designer wires it.</summary>
        public static void Call(object owner, string handler, EventArgs e = null)
        {
            owner.GetType().GetMethod(handler, Any).Invoke(owner, new object[] { null, e ?? EventArgs.Empty });
        }

        public static void Click(object owner, string control)
        {
            Get<Control>(owner, control).GetType().GetMethod("PerformClick").Invoke(Get<Control>(owner, control), null);
        }

        public static void ClickMenu(object owner, string item)
        {
            Get<ToolStripItem>(owner, item).PerformClick();
        }

        /// <summary>Focuses the list row whose Name is the given ID.</summary>
        public static void Focus(ListView list, object id)
        {
            list.Items[id.ToString()].Focused = true;
            Assert.Same(list.Items[id.ToString()], list.FocusedItem);
        }

        /// <summary>The open window of type T that is not in before.</summary>
        public static T Opened<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>
        /// Runs action, answering every question box it shows with answer and every notice with OK;
        /// returns their texts in order.
        /// </summary>
        public static List<string> Answering(DialogResult answer, Action action)
        {
            List<string> texts = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 30;
                timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToArray())
                    {
                        texts.Add(Get<string>(box, "msgbox_text"));
                        Get<Button[]>(box, "buttons").First(b => b != null && (b.Text == answer.ToString() || b.Text == "OK")).PerformClick();
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        public static List<string> Answering(Action action)
        {
            return Answering(DialogResult.OK, action);
        }

        /// <summary>Pumps the message loop until condition holds, for at most five seconds.</summary>
        public static bool WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }

        /// <summary>Closes the open windows, the last opened first.</summary>
        public static void CloseAll()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToArray())
            {
                form.Close();
            }
        }

        /// <summary>A name no earlier run has used.</summary>
        public static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }
    }
}
