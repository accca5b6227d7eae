using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CB_Macro.Tests
{
    /// <summary>
    /// Plays a user's steps on the windows that the code under test opens modally: each step runs
    /// from a timer inside the running message loop until it says it is done.
    /// </summary>
    internal sealed class UI : IDisposable
    {
        private readonly List<Func<bool>> m_Steps;
        private readonly Timer m_Timer = new Timer { Interval = 50 };
        private readonly DateTime m_Deadline = DateTime.Now.AddSeconds(30);
        private Exception m_Error;

        internal UI(params Func<bool>[] steps)
        {
            m_Steps = new List<Func<bool>>(steps);
            m_Timer.Tick += Tick;
            m_Timer.Start();
        }

        private void Tick(object sender, EventArgs e)
        {
            if (0 == m_Steps.Count)
                return;
            Func<bool> step = m_Steps[0];
            // A step is taken off before it runs and put back at the head only if it returns
            // false, so order is kept and a step that throws is never retried.
            m_Steps.RemoveAt(0);
            try
            {
                // The deadline is set once, when the steps are built, so the 30 seconds cover all
                // steps together, not each one.
                if (DateTime.Now > m_Deadline)
                    throw new TimeoutException("The window of the next step did not open.");
                if (!step())
                    m_Steps.Insert(0, step);
            }
            catch (Exception error)
            {   // Give up: close what is open so the test fails instead of hanging
                // Keep only the first error; closing the forms may make more.
                m_Error = m_Error ?? error;
                m_Steps.Clear();
                // Newest forms close first, so a modal window goes before its owner; the copy lets
                // closing change OpenForms during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                    form.Close();
            }
        }

        public void Dispose()
        {
            m_Timer.Dispose();
        }

        /// <summary>True when all steps were played; throws what a step threw.</summary>
        internal bool Done
        {
            get
            {
                if (null != m_Error)
                    throw new InvalidOperationException("A step failed: " + m_Error.Message, m_Error);
                return 0 == m_Steps.Count;
            }
        }

        /// <summary>The newest open window of the type, or null.</summary>
        internal static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        /// <summary>A control of a dialog, by its field name.</summary>
        internal static T Get<T>(object owner, string field)
        {
            // Walks the base types because GetField does not return private fields declared on a
            // base class.
            for (Type type = owner.GetType(); null != type; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (null != info)
                    return (T)info.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, field);
        }

        internal static void Click(object owner, string button)
        {
            Get<Button>(owner, button).PerformClick();
        }

        /// <summary>Runs the action from the message loop, after the step: for an action that opens a modal window.</summary>
        internal static void Post(Control owner, Action action)
        {
            owner.BeginInvoke(action);
        }

        /// <summary>Clicks the button from the message loop, after the step: for a click that opens a modal window.</summary>
        internal static void Post(object owner, string button)
        {
            Button control = Get<Button>(owner, button);
            // Posting lets the step return before the modal window runs its own loop.
            control.BeginInvoke((Action)control.PerformClick);
        }

        /// <summary>A step that answers the open message box with its default button and keeps its text.</summary>
        internal static Func<bool> Answer(List<string> messages)
        {
            return () =>
            {
                XtraMessageBoxForm box = Open<XtraMessageBoxForm>();
                // The box may exist before it is shown; false retries on the next tick.
                if (null == box || !box.Visible)
                    return false;
                messages.Add(box.Controls.OfType<Label>().First().Text);
                ((Button)box.AcceptButton).PerformClick();
                return true;
            };
        }
    }
}
