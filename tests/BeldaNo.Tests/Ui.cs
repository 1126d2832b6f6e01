using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The dialogs run one at a time: each test's modal loop owns the screen while it runs.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: BeldaNo.Tests.FinalizeAfterTest]

namespace BeldaNo.Tests
{
    /// <summary>
    /// Mono finalizes the fonts of closed windows on its finalizer thread, and libgdiplus is not safe to use from
    /// two threads: a font freed there while the test's thread draws corrupts the heap now and then (an abort in
    /// GdipDeleteFont). Each test ends with them finalized while the test's thread waits; .ci/run's nursery size
    /// leaves no other collection inside a test.
    /// </summary>
    internal sealed class FinalizeAfterTestAttribute : Xunit.Sdk.BeforeAfterTestAttribute
    {
        public override void After(System.Reflection.MethodInfo methodUnderTest)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }

    /// <summary>
    /// Drives the program's modal dialogs as a user would: a WinForms timer on the test's thread
    /// waits until a dialog of the given type is shown, then acts on its controls. An exception in
    /// that action leaves ShowDialog and fails the test instead of opening an error window.
    /// </summary>
    internal static class Ui
    {
        public static void WhenShown<T>(Action<T> act) where T : Form
        {
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
                if (form == null)
                    return;
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        /// <summary>Types the path (null keeps the dialog's own name) into the file dialog that opens next and confirms it.
        /// It waits a second first: mono's file dialog lists the folder on a worker thread that fails if the dialog
        /// closes before the list is in.</summary>
        public static void WhenFileDialogShown(string path) => WhenShown<Form>(d =>
        {
            Timer wait = new Timer { Interval = 1000 };
            wait.Tick += (s, e) =>
            {
                wait.Dispose();
                if (path != null)
                {
                    Label fileName = d.Controls.OfType<Label>().Single(l => l.Text == "File name:");
                    d.Controls.OfType<ComboBox>().Single(c => c.Top == fileName.Top).Text = path;
                }
                Press(d, d.Text == "Save As" || path == null ? "Save" : "Open");
            };
            wait.Start();
        });

        /// <summary>Shows the main window as the program runs it, starts a new configuration through its New button
        /// (the system details answered OK), runs the steps, then closes it; closing asks to save the named
        /// configuration, which the test declines.</summary>
        public static void OnNewConfiguration(Action<Form> steps)
        {
            using (frmZoneSystemConfigurationTool form = new frmZoneSystemConfigurationTool())
            {
                WhenShown<frmZoneSystemConfigurationTool>(f =>
                {
                    WhenShown<frmSystemModification>(d => Press(d, "OK"));
                    Get<Button>(f, "btnNewSystemConfig").PerformClick();
                    steps(f);
                    WhenShown<frmDialog>(d => Press(d, "No"));
                    f.Close();
                });
                form.ShowDialog();
            }
        }

        /// <summary>The button, with the tab pages it is on shown.</summary>
        public static Button OnItsPage(Form form, string name)
        {
            Button button = Get<Button>(form, name);
            for (Control c = button; c != null; c = c.Parent)
                if (c is TabPage page)
                    ((TabControl)page.Parent).SelectedTab = page;
            return button;
        }

        public static C Get<C>(Form form, string name) where C : Control
        {
            return (C)form.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks the visible button with this caption.</summary>
        public static void Press(Form form, string caption)
        {
            Button button = Descendants(form).OfType<Button>().Single(b => b.Visible && b.Text == caption);
            button.PerformClick();
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Descendants(child))
                    yield return grandChild;
            }
        }
    }
}
