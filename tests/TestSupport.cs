using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace Receiver_Simulator.Tests
{
    /// <summary>
    /// What the test classes share: private calls, dialogs answered from a timer, a receiver built through the menus
    /// </summary>
    internal static class TestSupport
    {
        /// <summary>
        /// The order matters: BuildReceiver takes element 0 as the amplifier and element 2 as the
        /// attenuator.
        /// </summary>
        internal static readonly string[] Kinds = { "amp", "agcAmp", "attn", "mixer", "switch", "xfrm", "lpf", "hpf", "bpf", "pres" };
        /// <summary>
        /// NonPublic reaches private handlers and fields. Static members are not found with these
        /// flags.
        /// </summary>
        internal const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        internal static object Call(object target, string method, params object[] args)
        {
            // Matches by name only. An overloaded name throws AmbiguousMatchException, and
            // exceptions from the call arrive wrapped in TargetInvocationException.
            return target.GetType().GetMethod(method, Any).Invoke(target, args);
        }

        internal static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        // Run an action; every 50 ms each open modal dialog is handed to answer, and closed with the result it gives
        // (None leaves it open). A dialog's own buttons are best clicked through BeginInvoke, outside the tick,
        // so that the messages they open are answered too.
        internal static void Answering(Func<Form, DialogResult> answer, Action action)
        {
            // A Windows Forms timer ticks on the UI thread through the message loop, so it still
            // runs while a modal dialog pumps messages.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in OpenForms())
                {
                    // Forms of another thread and modeless forms are never answered.
                    DialogResult result = f.Modal && !f.InvokeRequired ? answer(f) : DialogResult.None;
                    // Setting DialogResult on a modal form closes it.
                    if (result != DialogResult.None) f.DialogResult = result;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
        }

        // the open windows; when another thread's window opens meanwhile, they are read again
        internal static List<Form> OpenForms()
        {
            // Enumerating OpenForms throws InvalidOperationException when the collection changes
            // meanwhile, so the snapshot is retried.
            while (true)
                try { return Application.OpenForms.Cast<Form>().ToList(); }
                catch (InvalidOperationException) { }
        }

        // Run an action, answering every dialog it opens with OK
        internal static void AcceptingDialogs(Action action)
        {
            Answering(f => DialogResult.OK, action);
        }

        // One element of every kind through the Add menu, a supply on the amplifier, a module of amplifier + attenuator
        internal static ModuleClass BuildReceiver()
        {
            ElemListForm list = MainForm.TheElemList;
            AcceptingDialogs(() =>
            {
                foreach (string kind in Kinds)
                    Call(list, "AddElement_Click", list.GetType().GetField(kind + "ToolStripMenuItem", Any).GetValue(list), EventArgs.Empty);
            });
            ElemClass amp = list.GetElement(0);
            PSClass vcc = MainForm.ThePSList.AddSupply("Vcc", 12.0);
            vcc.Current = 0.5;
            // The amplifier draws 0.1 from the 12 V supply.
            amp.PSList.Add(new ElemClass.PSUse(vcc, 0.1));

            ModuleClass module = new ModuleClass { ModuleDef = ModuleClass.ModDefinition.Elements };
            module.ElemList.Add(amp);
            module.ElemList.Add(list.GetElement(2));
            MainForm.TheModuleListForm.GetListBox().Items.Add(module);
            return module;
        }

        static readonly string[] Labels = { "Gain (dB)", "NF (dB)", "IP2 (dBm)", "IP3 (dBm)", "Comp (dBm)", "BW" };

        // the cells of a block table row (BlockListForm), each right aligned to the end of its header label
        internal static string[] Cells(string header, string row)
        {
            return Labels.Select(label =>
            {
                int end = header.IndexOf(label) + label.Length;
                // A cell ends exactly at its label's last column, so the next character must be a
                // space or the row's end.
                Assert.True(row.Length == end || row[end] == ' ', label + " column out of line: " + row);
                // Cells are split on two spaces, so a value with a single inner space stays whole.
                return row.Substring(0, end).Split(new[] { "  " }, StringSplitOptions.RemoveEmptyEntries).Last().Trim();
            }).ToArray();
        }

        // the x and y values of one series of a chart
        internal static List<double>[] Points(Chart chart, string series)
        {
            DataPointCollection points = chart.Series[series].Points;
            // Reads the collection's fields named X and Y by reflection. Index 0 is x and index 1
            // is y.
            return new[] { "X", "Y" }.Select(xy => (List<double>)points.GetType().GetField(xy, Any).GetValue(points)).ToArray();
        }
    }
}
