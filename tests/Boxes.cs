/*
 * Runs a call that blocks on message boxes while a background thread, every 100 ms, records each
 * open form as "title: text" and closes it on its own thread through Invoke, so the call can go
 * on. The finally stops and joins that thread even when the call throws.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>Runs a call that may show message boxes; a background thread closes each box and keeps its text.</summary>
    static class Boxes
    {
        public static object Run(Func<object> call, List<string> texts)
        {
            bool done = false;
            var closer = new Thread(() =>
            {
                while (!Volatile.Read(ref done))
                {
                    Thread.Sleep(100);
                    // The open forms are copied first because closing one changes
                    // Application.OpenForms; Cast only turns the untyped FormCollection into
                    // Forms.
                    foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
                    {
                        // Mono's MessageBoxForm keeps its text in this field.
                        FieldInfo field = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        lock (texts)
                            texts.Add(form.Text + ": " + (field == null ? "" : field.GetValue(form)));
                        form.Invoke((Action)form.Close);
                    }
                }
            }) { IsBackground = true };
            closer.Start();
            try { return call(); }
            finally
            {
                Volatile.Write(ref done, true);
                closer.Join();
            }
        }

        static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form form in forms)
                yield return form;
        }
    }
}
