using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Receiver_Simulator.Tests
{
    /// <summary>
    /// Element library, supplies and the .rcv/.elb files, through MainForm's own file code
    /// </summary>
    public class ElementLibraryTests : IDisposable
    {
        static readonly string[] Kinds = { "amp", "agcAmp", "attn", "mixer", "switch", "xfrm", "lpf", "hpf", "bpf", "pres" };
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        readonly MainForm main = new MainForm();
        readonly string path = Path.GetTempFileName();

        public void Dispose()
        {
            File.Delete(path);
            main.Dispose();
        }

        static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Any).Invoke(target, args);
        }

        // Run an action, answering every dialog it opens with OK
        static void AcceptingDialogs(Action action)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Modal) f.DialogResult = DialogResult.OK;
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
        }

        static ListBox Elements { get { return MainForm.TheElemList.GetListBox(); } }

        // One element of every kind through the Add menu, a supply on the amplifier, a module of amplifier + attenuator
        static ModuleClass BuildReceiver()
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
            amp.PSList.Add(new ElemClass.PSUse(vcc, 0.1));

            ModuleClass module = new ModuleClass { ModuleDef = ModuleClass.ModDefinition.Elements };
            module.ElemList.Add(amp);
            module.ElemList.Add(list.GetElement(2));
            MainForm.TheModuleListForm.GetListBox().Items.Add(module);
            return module;
        }

        [Fact]
        public void SaveThenOpenGivesBackTheReceiver()
        {
            BuildReceiver();
            Call(main, "SaveFile", path);
            byte[] saved = File.ReadAllBytes(path);
            Assert.True((bool)Call(main, "ReadFile", path));

            Assert.Equal(new[] { typeof(AmpClass), typeof(AGCAmpClass), typeof(AttnClass), typeof(MixerClass), typeof(SwitchClass),
                typeof(XfrmClass), typeof(LPFClass), typeof(HPFClass), typeof(BPFClass), typeof(PresClass) },
                Elements.Items.Cast<object>().Select(e => e.GetType()));
            ElemClass amp = MainForm.TheElemList.GetElement(0);
            PSClass vcc = MainForm.ThePSList.GetSupply(0);
            Assert.Equal(new object[] { "Vcc", 12.0, 0.5 }, new object[] { vcc.Name, vcc.Voltage, vcc.Current });
            Assert.Null(MainForm.ThePSList.GetSupply(1));                         // the element's supply merged into the list's
            Assert.Same(vcc, amp.PSList.Single().Supply);
            ModuleClass module = MainForm.TheModuleListForm.GetListBox().Items.Cast<ModuleClass>().Single();
            Assert.Equal(new[] { amp, MainForm.TheElemList.GetElement(2) }, module.ElemList);

            Call(main, "SaveFile", path);                                          // and it saves the same again
            Assert.Equal(saved, File.ReadAllBytes(path));
        }

        [Fact]
        public void LibraryImportAppendsAndSharesSupplies()
        {
            ModuleClass module = BuildReceiver();
            Call(main, "SaveElements", path);
            Assert.True((bool)Call(main, "ReadElements", path));

            Assert.Equal(2 * Kinds.Length, Elements.Items.Count);
            Assert.Equal(Elements.Items.Cast<object>().Take(Kinds.Length).Select(e => e.GetType()),
                Elements.Items.Cast<object>().Skip(Kinds.Length).Select(e => e.GetType()));
            Assert.Contains(module.ElemList[0], Elements.Items.Cast<object>());   // the old objects stay
            Assert.NotSame(module.ElemList[0], MainForm.TheElemList.GetElement(0));
            Assert.Same(MainForm.ThePSList.GetSupply(0), MainForm.TheElemList.GetElement(0).PSList.Single().Supply);
            Assert.Null(MainForm.ThePSList.GetSupply(1));
        }

        [Fact]
        public void DeleteIsRefusedWhileAModuleUsesTheElement()
        {
            ModuleClass module = BuildReceiver();
            Elements.SelectedIndex = 0;                                            // amplifier: in the module
            AcceptingDialogs(() => Call(MainForm.TheElemList, "DeleteElement_Click", null, EventArgs.Empty));
            Assert.Same(module.ElemList[0], Elements.Items[0]);
            Assert.Equal(Kinds.Length, Elements.Items.Count);

            Elements.SelectedIndex = 1;                                            // AGC amplifier: unused
            Call(MainForm.TheElemList, "DeleteElement_Click", null, EventArgs.Empty);
            Assert.Equal(Kinds.Length - 1, Elements.Items.Count);
            Assert.IsType<AttnClass>(Elements.Items[1]);
        }

        [Fact]
        public void FilesOfTheWrongKindAreRefused()
        {
            BuildReceiver();
            Call(main, "SaveElements", path);                                      // a library is not a receiver
            Assert.False((bool)Call(main, "ReadFile", path));
            File.WriteAllText(path, "not a receiver");
            Assert.False((bool)Call(main, "ReadFile", path));

            BuildReceiver();
            Call(main, "SaveFile", path);                                          // a receiver is not a library
            Assert.False((bool)Call(main, "ReadElements", path));
            using (BinaryWriter f = new BinaryWriter(File.Create(path)))          // nor is a library of unknown elements
            {
                f.Write("Element_Library");
                f.Write(11);
                f.Write(typeof(ElemListForm).ToString());
                f.Write(1);
                f.Write(typeof(string).ToString());
            }
            Assert.False((bool)Call(main, "ReadElements", path));
            Assert.Equal(Kinds.Length, Elements.Items.Count);                     // the library is left as it was
        }
    }
}
