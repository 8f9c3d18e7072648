using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VehicleManager.Forms;
using Xunit;

namespace VehicleManager.Tests
{
    /// <summary>Drives forms as a user would: finds controls, clicks tool bars, answers modal dialogs.</summary>
    public static class UiDriver
    {
        /// <summary>
        /// Static, so captions pile up over every Dialogs call, across tests too, until Saw checks
        /// and clears them.
        /// </summary>
        private static readonly List<string> seen = new List<string>();

        /// <summary>The main window as the program builds it at start.</summary>
        public static MainView Start()
        {
            // Idle work runs before the test drives the window.
            MainView main = EntryPoint.CreateMainWindow();
            main.Show();
            Application.RaiseIdle(EventArgs.Empty);
            return main;
        }

        // Picks a screen from the main window's View menu.
        public static void View(MainView main, string item)
        {
            ((ToolStripMenuItem)Find<MenuStrip>(main, "menuStrip").Items["viewToolStripMenuItem"]).DropDownItems[item].PerformClick();
        }

        /// <summary>
        /// Takes the first match at any depth. With none, indexing the empty result throws.
        /// </summary>
        public static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];

        // Mono's PerformClick raises only the item's Click, not the strip's ItemClicked that the views handle (a real click does).
        // The button is named by its Name or its Text; a disabled one cannot be clicked.
        public static void Click(Control view, string toolBar, string button)
        {
            ToolStrip strip = Find<ToolStrip>(view, toolBar);
            // Looks by name first, then takes the first item with that text.
            ToolStripItem item = strip.Items[button] ?? strip.Items.Cast<ToolStripItem>().First(i => i.Text == button);
            Assert.True(item.Enabled, button + " is disabled");
            typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(strip, new object[] { new ToolStripItemClickedEventArgs(item) });
            Application.RaiseIdle(EventArgs.Empty);
        }

        public static void ClickLink(Control parent, string name)
        {
            LinkLabel link = Find<LinkLabel>(parent, name);
            // Raises LinkClicked for the label's first link, as a click on it would.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        /// <summary>Takes the screens and presenters of a closed main window off the business classes' static events,
        /// and forgets its selected vehicle: the program has one main window.</summary>
        public static void Detach()
        {
            TelreRo.VehicleMaintenance.BusinessLogic.Vehicle.SelectedVehicle = null;
            // Open generic types are skipped, and readonly fields are left as they are.
            foreach (Type type in typeof(EntryPoint).Assembly.GetTypes().Where(t => !t.ContainsGenericParameters))
                foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                    .Where(f => typeof(Delegate).IsAssignableFrom(f.FieldType) && !f.IsInitOnly))
                    if (field.GetValue(null) is Delegate handlers)
                        field.SetValue(null, Delegate.Combine(handlers.GetInvocationList().Where(h =>
                            !(h.Target is Control) && !(h.Target?.GetType().Name.EndsWith("Presenter") ?? false)).ToArray()));
        }

        // Runs the code and answers each modal dialog it opens, in order (an unexpected one is cancelled); notes their captions.
        public static void Dialogs(Action run, params Action<Form>[] answers)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            Form last = null;
            // A Windows Forms timer ticks on the UI thread, also while a modal dialog runs its own
            // loop, so a tick can find and answer that dialog.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    // A dialog stays open over several ticks until it closes, but it is answered
                    // only once.
                    if (top == null || top == last)
                        return;
                    last = top;
                    seen.Add(top.Text);
                    Action<Form> answer = queue.Count > 0 ? queue.Dequeue() : f => f.DialogResult = DialogResult.Cancel;
                    // The answer runs after the tick returns, inside the dialog's loop. Setting
                    // DialogResult closes a modal form.
                    top.BeginInvoke((Action)(() =>
                    {
                        try { answer(top); }
                        catch (Exception ex)  // another dialog than expected: Saw tells
                        {
                            seen.Add(ex.Message);
                            top.DialogResult = DialogResult.Cancel;
                        }
                    }));
                };
                timer.Start();
                run();
            }
            Application.RaiseIdle(EventArgs.Empty);  // the program idles again once the dialogs are answered
            // Every answer given must have been used.
            Assert.Empty(queue);
        }

        /// <summary>Checks the captions of the dialogs answered since the last check.</summary>
        public static void Saw(params string[] captions)
        {
            Assert.Equal(captions, seen);
            seen.Clear();
        }

        public static Action<Form> Answer(DialogResult result)
        {
            return f => f.DialogResult = result;
        }
    }
}
