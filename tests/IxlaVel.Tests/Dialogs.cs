using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IxlaVel.Tests
{
    internal static class Dialogs
    {
        // Closes every window other than keep that opens while action runs (such as a modal
        // message box), or hands it to answer when one is given, and lists the types of those it
        // closed or answered.
        internal static List<Type> CloseDuring(Action action, Form keep = null, Action<Form> answer = null)
        {
            var seen = new List<Type>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form != keep)
                    {
                        seen.Add(form.GetType());
                        if (answer != null)
                            answer(form);
                        else
                            form.Close();
                        return;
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
    }
}
