/*
 * Checks MainForm's saving and reading of receiver and element-library files by calling its
 * private methods by name on a temporary file. Each test starts from BuildReceiver. Going by the
 * assertions, that receiver has one element of each kind in Kinds, a Vcc supply and one module
 * using elements 0 and 2. The element, supply and module lists are static on MainForm, so the
 * assertions read them through MainForm's static members rather than through main.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Receiver_Simulator.Tests.TestSupport;

namespace Receiver_Simulator.Tests
{
    /// <summary>
    /// Element library, supplies and the .rcv/.elb files, through MainForm's own file code
    /// </summary>
    public class ElementLibraryTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so each test gets its own MainForm and temp
        /// file, both released in Dispose.
        /// </summary>
        readonly MainForm main = new MainForm();
        /// <summary>
        /// GetTempFileName creates the empty file, so the path exists before the first save.
        /// </summary>
        readonly string path = Path.GetTempFileName();

        public void Dispose()
        {
            File.Delete(path);
            main.Dispose();
        }

        static ListBox Elements { get { return MainForm.TheElemList.GetListBox(); } }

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
            // A second save of the read receiver must match the first byte for byte, so reading
            // and writing are exact inverses.
            Assert.Equal(saved, File.ReadAllBytes(path));
        }

        [Fact]
        public void LibraryImportAndExtractAppend()
        {
            ModuleClass module = BuildReceiver();
            Call(main, "SaveElements", path);
            Assert.True((bool)Call(main, "ReadElements", path));

            // Reading a library appends to the list. With K kinds the count goes from K to 2K, and
            // the types of the second half repeat those of the first in the same order.
            Assert.Equal(2 * Kinds.Length, Elements.Items.Count);
            Assert.Equal(Elements.Items.Cast<object>().Take(Kinds.Length).Select(e => e.GetType()),
                Elements.Items.Cast<object>().Skip(Kinds.Length).Select(e => e.GetType()));
            Assert.Contains(module.ElemList[0], Elements.Items.Cast<object>());   // the old objects stay
            // The original amplifier is still in the list but no longer at index 0. The element
            // now there uses the list's only supply, so the library's Vcc was merged rather than
            // added.
            Assert.NotSame(module.ElemList[0], MainForm.TheElemList.GetElement(0));
            Assert.Same(MainForm.ThePSList.GetSupply(0), MainForm.TheElemList.GetElement(0).PSList.Single().Supply);
            Assert.Null(MainForm.ThePSList.GetSupply(1));

            Call(main, "SaveFile", path);                                          // extracting a receiver's elements appends too
            // SaveFile wrote all 2K elements then in the list, so extracting them appends 2K more,
            // giving 4K.
            Assert.True((bool)Call(main, "ExtractElements", path));
            Assert.Equal(4 * Kinds.Length, Elements.Items.Count);
            PSClass extracted = MainForm.TheElemList.GetElement(2 * Kinds.Length).PSList.Single().Supply;
            // Looking up the extracted element's supply finds supply 0, again a merge rather than
            // a second Vcc.
            Assert.Same(MainForm.ThePSList.GetSupply(0), MainForm.ThePSList.GetSupply(extracted));
        }

        [Fact]
        public void DeleteIsRefusedWhileAModuleUsesTheElement()
        {
            ModuleClass module = BuildReceiver();
            Elements.SelectedIndex = 0;                                            // amplifier: in the module
            // The refusal message is answered by AcceptingDialogs; the element stays at index 0
            // and the count is unchanged.
            AcceptingDialogs(() => Call(MainForm.TheElemList, "DeleteElement_Click", null, EventArgs.Empty));
            Assert.Same(module.ElemList[0], Elements.Items[0]);
            Assert.Equal(Kinds.Length, Elements.Items.Count);

            Elements.SelectedIndex = 1;                                            // AGC amplifier: unused
            Call(MainForm.TheElemList, "DeleteElement_Click", null, EventArgs.Empty);
            Assert.Equal(Kinds.Length - 1, Elements.Items.Count);
            // The attenuator that was at index 2 moves up to index 1.
            Assert.IsType<AttnClass>(Elements.Items[1]);
        }

        [Fact]
        public void FilesOfTheWrongKindAreRefused()
        {
            BuildReceiver();
            Call(main, "SaveElements", path);                                      // a library is not a receiver
            // ReadFile returns false both for a library file and for plain text.
            Assert.False((bool)Call(main, "ReadFile", path));
            File.WriteAllText(path, "not a receiver");
            Assert.False((bool)Call(main, "ReadFile", path));

            BuildReceiver();
            Call(main, "SaveFile", path);                                          // a receiver is not a library
            Assert.False((bool)Call(main, "ReadElements", path));
            // BinaryWriter writes each string with a length prefix. The file starts like a library
            // and names the list form's type, but it ends with the name of System.String, which is
            // no element class.
            using (BinaryWriter f = new BinaryWriter(File.Create(path)))          // nor is a library of unknown elements
            {
                f.Write("Element_Library");
                f.Write(11);
                f.Write(typeof(ElemListForm).ToString());
                f.Write(1);
                f.Write(typeof(string).ToString());
            }
            Assert.False((bool)Call(main, "ReadElements", path));
            // The refused reads added nothing: the list still holds the Kinds.Length elements of
            // the last BuildReceiver.
            Assert.Equal(Kinds.Length, Elements.Items.Count);                     // the library is left as it was
        }
    }
}
