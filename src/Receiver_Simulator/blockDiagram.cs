/*
 * Builds and draws a per-stage view of a receiver signal chain. It is either a block diagram of
 * stage and cumulative gain, noise figure, IP2, IP3 and compression, or a cross-section of power
 * and voltage levels at maximum gain and, when the chain supports AGC, at minimum gain. The
 * constructor tunes the modules and records whether that worked, which Valid() reports. DispBlock
 * or DispLevels then fills the block lists from the module list box, walking it from last item to
 * first. Painting picks the mode by whether SummaryList was filled and draws one BlockWidth-wide
 * column per displayed stage, shifted by the horizontal scroll bar; resizing, scrolling and the
 * Set Limits dialog all re-run initializeDiagram and repaint.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Conversions;

namespace Receiver_Simulator
{
    public partial class blockDiagram : Form
    {
        /// <summary>
        /// Per-stage blocks after a simple cascade over the whole chain, whose Pout values
        /// paintBlock prints between blocks; a non-null list is what makes paintForm draw the block
        /// diagram instead of the level graph.
        /// </summary>
        private List<BlockData> SummaryList = null;               // simple gain blocks
        /// <summary>
        /// Clones of the same blocks, cascaded with the cumulative type only after the stages ahead
        /// of the selected module are removed, so its running totals start at the first displayed
        /// block.
        /// </summary>
        private List<BlockData> CumulativeList = null;            // cumulative values

        /// <summary>
        /// Ratio of peak-to-peak to RMS voltage for a sine wave (2 times the square root of 2),
        /// used to turn each Vrms into the V PtoP figure.
        /// </summary>
        const double sqrt8 = 2.8284271247;

        /// <summary>
        /// Number of stage columns to lay out; initializeDiagram reserves one more column than this
        /// for the input levels on the left.
        /// </summary>
        int NumBlocks;
        /// <summary>
        /// Inclusive 1-based stage numbers of the selected module's span, or of the whole chain
        /// when no module was selected or matched. InitialStage is reset to 0 before each build so
        /// the match can be seen by it becoming 1.
        /// </summary>
        int InitialStage = 0, FinalStage;
        /// <summary>
        /// Inclusive 1-based range actually painted; it starts equal to InitialStage..FinalStage
        /// and is narrowed by the Set Limits dialog.
        /// </summary>
        int FirstDisplayedStage, LastDisplayedStage;

        /// <summary>
        /// Pin is the power into the first displayed stage in dBm; MinPower and MaxPower are the
        /// input levels for the level graph's gain runs; Zsource is the first block's input
        /// impedance, the reference for every voltage gain figure.
        /// </summary>
        double Pin, MinPower, MaxPower, Zsource;
        /// <summary>
        /// Pixel width of one stage column and of the whole diagram, both recomputed by
        /// initializeDiagram from the picture box height.
        /// </summary>
        int BlockWidth, DiagramWidth;

        // Gain level lists
        private List<BlockData> MinGainLevelsCumulative = null;            
        /// <summary>
        /// Uncascaded per-block values from the minimum-gain run, read for stage gain and gain
        /// range. Like MinGainLevelsCumulative it is only allocated when the chain supports AGC,
        /// and a non-null MinGainLevelsCumulative is what PaintLevels uses to decide whether to
        /// draw the minimum-gain rows.
        /// </summary>
        private List<BlockData> MinGainLevelsSummary = null;             
        /// <summary>
        /// Cumulative cascade of the maximum-gain blocks; for an AGC chain it is rebuilt with the
        /// input set to MinPower.
        /// </summary>
        private List<BlockData> MaxGainLevelsCumulative = null;
        /// <summary>
        /// Per-block values at maximum gain, never cascaded, so each entry holds only its own
        /// stage's gain, impedances and differential flag; its count marks the end of the chain
        /// when PaintLevels prints the total gain range.
        /// </summary>
        private List<BlockData> MaxGainLevelsSummary = null;

        /// <summary>
        /// Module the diagram starts from; null means the whole chain is shown. DispBlock and
        /// DispLevels find it by comparing it with each list box item.
        /// </summary>
        private ModuleClass TheModule = null;
        /// <summary>
        /// Cleared by the constructor when the modules could not be set to the tuned frequency or
        /// fail the match check; read through Valid().
        /// </summary>
        private bool IsValid = true;

        /// <summary>
        /// Tunes every module to the control panel's tuning frequency and then checks the chain is
        /// in tune; if either step fails it stops there with IsValid false, leaving the selected
        /// module unset and the designer's title. The parameter shadows the TheModule field, hence
        /// this.TheModule below.
        /// </summary>
        public blockDiagram(ModuleForm TheModule)
        {
            InitializeComponent();

            // Set the frequency of all modules that have a frequency control

            if (!MainForm.TheModuleListForm.SetModuleFrequencies(MainForm.TheControlPanel.ftune))
                IsValid = false;
            else if (!MainForm.TheModuleListForm.CheckMatch())  // make sure the modules in this list all are in tune
                IsValid = false;
            else if (TheModule != null)     // Make sure the form text has just one name in it
            {
                // Title names the chain and the selected module; the ModuleForm is turned into its
                // ModuleClass so DispBlock and DispLevels can compare it with the ModuleClass
                // items in the list box.
                this.Text = MainForm.TheModuleListForm.name + ": " + TheModule.name;
                this.TheModule = TheModule.GetModule();
            }
            else
                this.Text = MainForm.TheModuleListForm.name;
        }

        /// <summary>
        /// Fills SummaryList and CumulativeList for the block diagram and cuts them down to the
        /// selected module's stages, using the module set by the constructor, if any. Always
        /// returns true.
        /// </summary>
        public bool DispBlock()
        {
            ModuleClass modptr;
            List<ImageData> ImageList = new List<ImageData>();              // image list

            // Default input for the first stage; replaced below when stages ahead of the selected
            // module are cut off.
            Pin = MainForm.TheSignal.level;          // Starting level from the signal form

            SummaryList = new List<BlockData>();                  
            CumulativeList = new List<BlockData>();

            ListBox ml1 = MainForm.TheModuleListForm.GetListBox();     // get the List Box object

            bool first = false;                 // when true we have passed the initial block
            int lastcount = 0;                  // Summary List block count before inserting blocks
            InitialStage = 0;
                  
            // The list box is walked from its last item to its first, each module adding its
            // blocks to SummaryList through InsertBlocks.
            for (int i = ml1.Items.Count; i > 0; i--)   // For all modules in the current signal chain
            {
                modptr = (ModuleClass)ml1.Items[i - 1];
                modptr.InsertBlocks(SummaryList, ref ImageList);
                
                if (modptr == TheModule)
                {
                    // On the matching pass the span is the blocks this module just added, numbered
                    // 1..n; the shift below only runs once first is on, and that happens at the
                    // end of this pass.
                    FinalStage = SummaryList.Count - lastcount;
                    InitialStage = 1;
                }

                if (first)                      // After passing the first block
                {
                    // Every module handled after the match adds its block count to both ends, so
                    // the span keeps the selected module's length and moves on by the number of
                    // blocks added later. Example: the match adds 2 blocks (stages 1..2), then
                    // modules add 3 and 1, giving stages 5..6 out of 6.
                    InitialStage += SummaryList.Count - lastcount;
                    FinalStage += SummaryList.Count - lastcount;
                }

                // Only equals 1 on the matching pass, before later counts push it higher, which is
                // when first is switched on.
                if (InitialStage == 1)
                    first = true;

                lastcount = SummaryList.Count;
            }
            
            if (first)                  // Only show the blocks in the chain following the selected module
                NumBlocks = FinalStage - InitialStage + 1;
            else
            {
                // No match: the whole chain is shown, from stage 1 to the last block.
                InitialStage = 1;
                FinalStage = NumBlocks = SummaryList.Count;
            }
            
            // The clones are taken before the simple cascade, so the cumulative cascade later runs
            // on blocks the simple cascade has not touched.
            foreach (BlockData blk in SummaryList)          // Make a copy of summary list
            {
                CumulativeList.Add(blk.clone());
            }
            
            // Run over the full chain, including stages about to be removed, so the output of the
            // stage just ahead of the span is available as the span's input.
            BlockClass.Cascade(SummaryList, BlockData.CascadeType.simple);      // Add up the simple gains in the summary list

            if (InitialStage != 1)
            {
                // With a span of 5..6 this reads SummaryList[3], the output of stage 4.
                Pin = SummaryList[InitialStage - 2].Pout; // Input signal (going into initial stage)

                // Removes InitialStage - 1 entries from the front of both lists, 4 for a span
                // starting at stage 5, so the span's first block becomes index 0.
                for (int i = 1; i < InitialStage; i++)
                {
                    SummaryList.RemoveAt(0);
                    CumulativeList.RemoveAt(0);
                }

                // Renumbers the span from 1, so 5..6 becomes 1..2.
                FinalStage -= (InitialStage - 1);
                InitialStage = 1;
            }
            
            // Cascaded only after trimming, so cumulative totals count from the span's first block
            // rather than from the start of the chain.
            BlockClass.Cascade(CumulativeList, BlockData.CascadeType.cumulative);  // Cascade the blocks again to set the cumulative values

            FirstDisplayedStage = InitialStage;
            LastDisplayedStage = FinalStage;

            return true;
        }

        // Used for graphing signal levels
        public bool DispLevels()
        {
            // Fills the lists for the level graph. Unlike DispBlock it keeps every block of the
            // chain, so stage numbers index the full lists and InitialStage may stay above 1. The
            // outer form height is fixed at 500 pixels first, and the method always returns true.
            this.Height = 500;

            ModuleClass modptr;
            List<ImageData> ImageList = new List<ImageData>();              // image list
            
            // Modules with AGC capability have maximum and minimum gain levels

            MaxGainLevelsSummary = new List<BlockData>(); //maximum gain levels
            MaxGainLevelsCumulative = new List<BlockData>();

            // For an AGC chain the minimum-gain lists are allocated here, which later marks the
            // graph as having minimum-gain rows; otherwise they stay null and MinPower just
            // mirrors the current input level.
            if (MainForm.TheModuleListForm.AGCable())          // check if current module supports AGC
            {
                MinPower = MainForm.TheSignal.MinPower;
                MaxPower = MainForm.TheSignal.MaxPower;

                MinGainLevelsSummary = new List<BlockData>();   // minimum gain levels
                MinGainLevelsCumulative = new List<BlockData>();
            }
            else
                MinPower = MainForm.TheSignal.level;            // No AGC just use current input level

            // Get the list box and add all modules up to the one we are editing
            // First get maximum gain levels

            ListBox ml1 = MainForm.TheModuleListForm.GetListBox();     // get the List Box object

            MainForm.TheControlPanel.setGain();         // Set the RF gain control to full gain

            bool first = false;                 // when true we have passed the initial block
            int lastcount = 0;                  // Summary List block count before inserting blocks
            InitialStage = 0;

            // Same span search as in DispBlock, here on MaxGainLevelsSummary; nothing is trimmed,
            // so the stage numbers keep their place in the full chain.
            for (int i = ml1.Items.Count; i > 0; i--)   // For all modules in the current signal chain
            {
                modptr = (ModuleClass)ml1.Items[i - 1];
                modptr.InsertBlocks(MaxGainLevelsSummary, ref ImageList);

                if (modptr == TheModule)
                {
                    FinalStage = MaxGainLevelsSummary.Count - lastcount;
                    InitialStage = 1;
                }

                if (first)                      // After passing the first block
                {
                    InitialStage += MaxGainLevelsSummary.Count - lastcount;
                    FinalStage += MaxGainLevelsSummary.Count - lastcount;
                }

                if (InitialStage == 1)
                    first = true;

                lastcount = MaxGainLevelsSummary.Count;
            }

            if (first)                  // Only show the blocks in the chain following the selected module
                NumBlocks = FinalStage - InitialStage + 1;
            else
            {
                InitialStage = 1;
                FinalStage = NumBlocks = MaxGainLevelsSummary.Count;
            }
            
            // Set from the untrimmed span, so in this mode FirstDisplayedStage can be above 1 and
            // PaintLevels reads the stage before it.
            FirstDisplayedStage = InitialStage;
            LastDisplayedStage = FinalStage;
            
            foreach (BlockData blk in MaxGainLevelsSummary)
                MaxGainLevelsCumulative.Add(blk.clone());
            
            // Only the copy is cascaded; MaxGainLevelsSummary keeps per-stage values for the stage
            // gain and gain range rows.
            BlockClass.Cascade(MaxGainLevelsCumulative, BlockData.CascadeType.cumulative);
            
            // If the chain has AGC then we need to run the calculations for the minimum power level as well

            if (MainForm.TheModuleListForm.AGCable())
            {
                // First run at maximum gain and minimum input level
                // Calculate the Max Gain Cumulative because we don't display it over the interval

                double oldLevel = MainForm.TheSignal.level, oldControlV = MainForm.TheControlPanel.mancontrolV;     // put back below
                // The input level and manual control voltage are changed for the AGC runs and put
                // back at the end; setGain follows each level change so the control panel gain is
                // updated for that level before blocks are built.
                MainForm.TheSignal.level = MinPower;
                MainForm.TheControlPanel.setGain();

                // Rebuilt from scratch at MinPower, replacing the cumulative list from the
                // current-level run, while MaxGainLevelsSummary keeps the blocks from that earlier
                // run.
                MaxGainLevelsCumulative = new List<BlockData>();
                
                for (int i = ml1.Items.Count; i > 0; i--)   // For all modules in the current signal chain
                {
                    TheModule = (ModuleClass)ml1.Items[i - 1];
                    TheModule.InsertBlocks(MaxGainLevelsCumulative, ref ImageList);
                }

                BlockClass.Cascade(MaxGainLevelsCumulative, BlockData.CascadeType.cumulative);

                // Now run with the minimum gain and maximum signal input level

                MainForm.TheSignal.level = MaxPower;
                // Strongest input now, for the minimum-gain run.
                MainForm.TheControlPanel.setGain();

                // MinGainLevelsSummary stays uncascaded, like MaxGainLevelsSummary, so it holds
                // each stage's own gain at this level.
                for (int i = ml1.Items.Count; i > 0; i--)   // For all modules in the current signal chain
                {
                    TheModule = (ModuleClass)ml1.Items[i - 1];
                    TheModule.InsertBlocks(MinGainLevelsSummary, ref ImageList);
                }

                BlockClass.Cascade(MinGainLevelsCumulative, BlockData.CascadeType.cumulative);

                // Calculate the Min Gain Cumulative because we don't display it over the interval

                MinGainLevelsCumulative = new List<BlockData>();

                // A second pass at the same MaxPower level builds a separate block set for the
                // cumulative cascade, so MinGainLevelsSummary keeps its per-stage values.
                for (int i = ml1.Items.Count; i > 0; i--)   // For all modules in the current signal chain
                {
                    TheModule = (ModuleClass)ml1.Items[i - 1];
                    TheModule.InsertBlocks(MinGainLevelsCumulative, ref ImageList);
                }

                BlockClass.Cascade(MinGainLevelsCumulative, BlockData.CascadeType.cumulative);
                // Puts back the input level and manual control voltage saved before the AGC runs,
                // without calling setGain again.
                MainForm.TheSignal.level = oldLevel;
                MainForm.TheControlPanel.mancontrolV = oldControlV;
            }

            return true;
        }

        /// <summary>
        /// Reports whether the constructor's tuning and match checks passed.
        /// </summary>
        public bool Valid() { return IsValid; }
        
        // Paint either: (1) a block diagram, containing module power levels, gain, NF, IP2, and IP3
        //     or: (2) graph the power level at a cross-section of all of the modules

        private void paintForm(object sender, PaintEventArgs e)
        {
            // Anti-aliasing applies to everything drawn through this Graphics, including the block
            // symbols from PlotBlock.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            
            // SummaryList is only filled by DispBlock, so a null list means DispLevels prepared
            // the level graph.
            if (SummaryList != null)
            { 
                // Offset counts from 0 for the first displayed stage, so a range of 3..5 draws in
                // columns 0, 1 and 2.
                for (int i = FirstDisplayedStage; i <= LastDisplayedStage; i++)
                    paintBlock(e, i, i - FirstDisplayedStage);
            }
            else
            { 
                // Increasing stage order matters here: PaintLevels sets Zsource while drawing
                // FirstDisplayedStage, and later stages read it.
                for (int i = FirstDisplayedStage; i <= LastDisplayedStage; i++)
                    PaintLevels(e, i, i - FirstDisplayedStage);
            }
        }

        /// <summary>
        /// Draws one stage column of the block diagram: the block symbol, the power on each side of
        /// it, and the stage and cumulative figures below. stage is 1-based into SummaryList and
        /// CumulativeList; offset is its column counted from the first displayed stage.
        /// </summary>
        private void paintBlock(PaintEventArgs e, int stage, int offset)
        {
            int x, y = pictureBox.Height / 5; // Receiver amd related items y values

            // Re-run for each stage so BlockWidth and the scroll bar match the current picture box
            // size.
            initializeDiagram();

            if (BlockScrollBar.Visible)
            {
                // Using offset + 1 leaves the first column free for the input level; with
                // BlockWidth 200 and no scrolling, offset 0 is drawn at x = 200.
                x = (offset + 1) * BlockWidth - BlockScrollBar.Value;
                // Example: DiagramWidth 800, form width 700 and scroll value 150 give 800 < 850,
                // so the value is pulled back to 100. Changing Value raises ValueChanged, which
                // resize handles with another repaint.
                if (DiagramWidth < this.Width + BlockScrollBar.Value)      // Keep the scroll position inside the diagram
                    BlockScrollBar.Value = DiagramWidth - this.Width;
            }
            else
                x = (offset + 1) * BlockWidth;

            // Both lists hold the same blocks in the same order, one with per-stage values and one
            // with running totals.
            BlockData thisSummBlock = SummaryList[stage-1];
            BlockData thisCumBlock = CumulativeList[stage-1];

            Graphics offScreenDC = e.Graphics;

            Font font;
            Pen pen;
            
            float pensize = 1.0f;
            pen = new Pen(Color.Black, pensize);

            // Text size follows the picture box height; integer division, so 338 pixels gives size
            // 8.
            FontHeight = pictureBox.Height / 40;
            font = new Font("Microsoft Sans Serif", (float)FontHeight);

            // Horizontal offsets are fractions of BlockWidth, so the whole layout scales with the
            // picture box height.
            int DefaultStartingX = (int)(0.38 * BlockWidth); // default Starting location from origin for power levels
            int SummaryStartingX = (int)(-0.35 * BlockWidth); // default Starting location for Summary results
            int ValueStartingX = (int)(0.10 * BlockWidth); // default Starting location for Values

            int yinc = (int)(1.45 * FontHeight); // y increment for text values

            // Stage figures start at 45% of the height and cumulative figures at 70%; rows are
            // yinc apart, and the cumulative rows begin one row down.
            int offsetY = (int)(0.45 * pictureBox.Height); // offset at receiver block
            int cumulativeoffsetY = (int)(0.70 * pictureBox.Height); // cumulative offset at receiver block        

            // Paint the indivdual stage blocks

            thisSummBlock.TheBlock.PlotBlock(e, x, y, (int)(0.65 * BlockWidth));

            // Level to the left of the first painted block: Pin at stage 1, or the previous
            // block's output when Set Limits starts the view later. Other stages skip it because
            // the column before already printed that level on its right.
            if (stage == 1)  // power level of each block
                offScreenDC.DrawString(FPConv.Eng(Pin, -2) + " dBm", font, Brushes.Black, new Point(x + DefaultStartingX - BlockWidth, y));
            else if (stage == FirstDisplayedStage)
            {
                BlockData prevSummBlock = SummaryList[stage-2];
                offScreenDC.DrawString(prevSummBlock.Pout.ToString("N2") + " dBm", font, Brushes.Black, new Point(x + DefaultStartingX - BlockWidth, y));
            }
            
            // Output power goes to the right of the block, where the next column's block begins.
            offScreenDC.DrawString(thisSummBlock.Pout.ToString("N2") + " dBm", font, Brushes.Black, new Point(x + DefaultStartingX, y));
            
            // Summary block data

            offScreenDC.DrawString("Name:", font, Brushes.Black, new Point(x + SummaryStartingX, offsetY));
            offScreenDC.DrawString(thisSummBlock.name, font, Brushes.Black, new Point(x + ValueStartingX, offsetY));

            offScreenDC.DrawString("Stage Gain:", font, Brushes.Black, new Point(x + SummaryStartingX, offsetY + yinc));
            offScreenDC.DrawString(FPConv.Convert_dB(thisSummBlock.gain_ratio) + "dB", font, Brushes.Black, new Point(x + ValueStartingX, offsetY + yinc));
            
            offScreenDC.DrawString("Stage NF:", font, Brushes.Black, new Point(x + SummaryStartingX, offsetY + (2 * yinc)));
            offScreenDC.DrawString(FPConv.Convert_dB(thisSummBlock.NF_ratio) + "dB", font, Brushes.Black, new Point(x + ValueStartingX, offsetY + (2 * yinc)));

            offScreenDC.DrawString("Stage IP2:", font, Brushes.Black, new Point(x + SummaryStartingX, offsetY + (3 * yinc)));
            // IP2, IP3 and compression are nullable: no value prints Undefined, an infinite value
            // prints Infinity, and only a finite value goes through Convert_dB; the cast is needed
            // because IsInfinity takes a plain double.
            if (!thisSummBlock.IP2_ratio.HasValue)
                offScreenDC.DrawString("  Undefined", font, Brushes.Black, new Point(x + ValueStartingX, offsetY + (3 * yinc)));
            else if (double.IsInfinity((double)thisSummBlock.IP2_ratio))
                offScreenDC.DrawString("    Infinity", font, Brushes.Black, new Point(x + ValueStartingX, offsetY + (3 * yinc)));
            else
                offScreenDC.DrawString(FPConv.Convert_dB(thisSummBlock.IP2_ratio) + "dBm", font, Brushes.Black, new Point(x + ValueStartingX, offsetY + (3 * yinc)));
            
            offScreenDC.DrawString("Stage IP3:", font, Brushes.Black, new Point(x + SummaryStartingX, offsetY + (4 * yinc)));
            if (!thisSummBlock.IP3_ratio.HasValue)
                offScreenDC.DrawString("  Undefined", font, Brushes.Black, new Point(x + ValueStartingX, offsetY + (4 * yinc)));
            else if (double.IsInfinity((double)thisSummBlock.IP3_ratio))
                offScreenDC.DrawString("    Infinity", font, Brushes.Black, new Point(x + ValueStartingX, offsetY + (4 * yinc)));
            else
                offScreenDC.DrawString(FPConv.Convert_dB(thisSummBlock.IP3_ratio) + "dBm", font, Brushes.Black, new Point(x + ValueStartingX, offsetY + (4 * yinc)));
            
            offScreenDC.DrawString("Stage Comp:", font, Brushes.Black, new Point(x + SummaryStartingX, offsetY + (5 * yinc)));
            if (!thisSummBlock.comp_ratio.HasValue)
                offScreenDC.DrawString("  Undefined", font, Brushes.Black, new Point(x + ValueStartingX, offsetY + (5 * yinc)));
            else if (double.IsInfinity((double)thisSummBlock.comp_ratio))
                offScreenDC.DrawString("    Infinity", font, Brushes.Black, new Point(x + ValueStartingX, offsetY + (5 * yinc)));
            else
                offScreenDC.DrawString(FPConv.Convert_dB(thisSummBlock.comp_ratio) + "dBm", font, Brushes.Black, new Point(x + ValueStartingX, offsetY + (5 * yinc)));

            // Cumulative block data

            offScreenDC.DrawString("Cumulative Gain:", font, Brushes.Black, new Point(x + SummaryStartingX, cumulativeoffsetY + yinc));
            // Running totals come from CumulativeList, which was cascaded starting at the first
            // block of the selected span.
            offScreenDC.DrawString(FPConv.Convert_dB(thisCumBlock.gain_ratio) + "dB", font, Brushes.Black, new Point(x + ValueStartingX, cumulativeoffsetY + yinc));
            
            offScreenDC.DrawString("Cumulative NF:", font, Brushes.Black, new Point(x + SummaryStartingX, cumulativeoffsetY + (2 * yinc)));
            offScreenDC.DrawString(FPConv.Convert_dB(thisCumBlock.NF_ratio) + "dB", font, Brushes.Black, new Point(x + ValueStartingX, cumulativeoffsetY + (2 * yinc)));

            offScreenDC.DrawString("Cumulative IP2:", font, Brushes.Black, new Point(x + SummaryStartingX, cumulativeoffsetY + (3 * yinc)));
            if (!thisCumBlock.IP2_ratio.HasValue)
                offScreenDC.DrawString("  Undefined", font, Brushes.Black, new Point(x + ValueStartingX, cumulativeoffsetY + (3 * yinc)));
            else if (double.IsInfinity((double)thisCumBlock.IP2_ratio))
                offScreenDC.DrawString("    Infinity", font, Brushes.Black, new Point(x + ValueStartingX, cumulativeoffsetY + (3 * yinc)));
            else
                offScreenDC.DrawString(FPConv.Convert_dB(thisCumBlock.IP2_ratio) + "dBm", font, Brushes.Black, new Point(x + ValueStartingX, cumulativeoffsetY + (3 * yinc)));

            offScreenDC.DrawString("Cumulative IP3:", font, Brushes.Black, new Point(x + SummaryStartingX, cumulativeoffsetY + (4 * yinc)));
            if (!thisCumBlock.IP3_ratio.HasValue)
                offScreenDC.DrawString("  Undefined", font, Brushes.Black, new Point(x + ValueStartingX, cumulativeoffsetY + (4 * yinc)));
            else if (double.IsInfinity((double)thisCumBlock.IP3_ratio))
                offScreenDC.DrawString("    Infinity", font, Brushes.Black, new Point(x + ValueStartingX, cumulativeoffsetY + (4 * yinc)));
            else
                offScreenDC.DrawString(FPConv.Convert_dB(thisCumBlock.IP3_ratio) + "dBm", font, Brushes.Black, new Point(x + ValueStartingX, cumulativeoffsetY + (4 * yinc)));
            
            offScreenDC.DrawString("Cumulative Comp:", font, Brushes.Black, new Point(x + SummaryStartingX, cumulativeoffsetY + (5 * yinc)));
            if (!thisCumBlock.comp_ratio.HasValue)
                offScreenDC.DrawString("  Undefined", font, Brushes.Black, new Point(x + ValueStartingX, cumulativeoffsetY + (5 * yinc)));
            else if (double.IsInfinity((double)thisCumBlock.comp_ratio))
                offScreenDC.DrawString("    Infinity", font, Brushes.Black, new Point(x + ValueStartingX, cumulativeoffsetY + (5 * yinc)));
            else
                offScreenDC.DrawString(FPConv.Convert_dB(thisCumBlock.comp_ratio) + "dBm", font, Brushes.Black, new Point(x + ValueStartingX, cumulativeoffsetY + (5 * yinc)));
            // Font and pen are created for every column and released here.
            font.Dispose();
            pen.Dispose();
        }

        // Paint block value cross section

        private void PaintLevels(PaintEventArgs e, int stage, int offset)
        {
            // Draws one stage column of the level graph. Each side of the block shows impedance,
            // single-ended or differential, power, RMS and peak-to-peak voltage and voltage gain,
            // first at maximum gain and, when the AGC lists exist, at minimum gain; below come
            // stage gain, cumulative compression and gain range.
            int x, y = (int)(0.53 * pictureBox.Height); // Receiver amd related items y values

            initializeDiagram();

            if (BlockScrollBar.Visible)
            {
                x = (offset + 1) * BlockWidth - BlockScrollBar.Value;
                if (DiagramWidth < this.Width + BlockScrollBar.Value)      // Keep the scroll position inside the diagram
                    BlockScrollBar.Value = DiagramWidth - this.Width;
            }
            else
                x = (offset + 1) * BlockWidth;

            double impedence, milliwatts, vrms;

            // Stage numbers index the full chain here because DispLevels does not trim its lists.
            BlockData thisMaxGainSummBlock = MaxGainLevelsSummary[stage - 1];
            BlockData thisMaxGainCumBlock = MaxGainLevelsCumulative[stage - 1];
            BlockData MinGainCumBlock = null, MinGainSummBlock = null;

            Graphics offScreenDC = e.Graphics;

            Font font;
            Pen pen;
            
            float pensize = 1.0f;
            pen = new Pen(Color.Black, pensize);

            FontHeight = pictureBox.Height / 40;
            font = new Font("Microsoft Sans Serif", (float)FontHeight);

            int DefaultStartingX = (int)(0.38 * BlockWidth); // default Starting location from origin for power levels
            // Labels at -0.98 BlockWidth sit in the empty column left of the first displayed
            // block.
            int MinGainStartingX = (int)(-0.98 * BlockWidth);
            int SummaryStartingX = (int)(-0.35 * BlockWidth); // default Starting location for Summary results
            int ValueStartingX = (int)(0.42 * BlockWidth); // default Starting location for Values
            int GainStartingX = (int)(0.16 * BlockWidth);

            int yinc = (int)(1.45 * FontHeight); // y increment for text values
            
            // Level rows start at 2.5% of the height, maximum gain in rows 0 to 3 and minimum gain
            // in rows 5 to 8; gain rows start at 67%, maximum gain in rows 1 and 2, minimum gain
            // in rows 4 and 5, gain range in row 7.
            int offsetY = (int)(0.025 * pictureBox.Height); // offset at receiver block
            int ValuesoffsetY = (int)(0.67 * pictureBox.Height);
            
            // Paint the indivdual stage blocks

            thisMaxGainCumBlock.TheBlock.PlotBlock(e, x, y, (int)(0.55 * BlockWidth));
            
            // Min Power

            if (stage == FirstDisplayedStage)
            {
                // Set only while drawing the first displayed stage, from the first block of the
                // whole chain, and used as the reference for every voltage gain in this paint.
                Zsource = MaxGainLevelsSummary[0].Zin;

                offScreenDC.DrawString("Maximum", font, Brushes.Black, new Point(x + MinGainStartingX, offsetY + yinc));
                offScreenDC.DrawString("Gain", font, Brushes.Black, new Point(x + MinGainStartingX, offsetY + (2 * yinc)));
                offScreenDC.DrawString("Cumulative Vgain:", font, Brushes.Black, new Point(x + MinGainStartingX, offsetY + (3 * yinc)));

                offScreenDC.DrawString("Maximum", font, Brushes.Black, new Point(x + MinGainStartingX, ValuesoffsetY + yinc));
                offScreenDC.DrawString("Gain", font, Brushes.Black, new Point(x + MinGainStartingX, ValuesoffsetY + (2 * yinc)));
                
                offScreenDC.DrawString("Gain:", font, Brushes.Black, new Point(x + ValueStartingX - BlockWidth, ValuesoffsetY + yinc));
                offScreenDC.DrawString("Compression:", font, Brushes.Black, new Point(x + ValueStartingX - BlockWidth, ValuesoffsetY + (2 * yinc)));
               
                // A non-null MinGainLevelsCumulative means DispLevels took the AGC branch, so the
                // minimum-gain labels are drawn too.
                if (MinGainLevelsCumulative != null)
                { 
                    offScreenDC.DrawString("Minimum", font, Brushes.Black, new Point(x + MinGainStartingX, offsetY + (6 * yinc)));
                    offScreenDC.DrawString("Gain", font, Brushes.Black, new Point(x + MinGainStartingX, offsetY + (7 * yinc)));
                    offScreenDC.DrawString("Cumulative Vgain:", font, Brushes.Black, new Point(x + MinGainStartingX, offsetY + (8 * yinc)));

                    offScreenDC.DrawString("Minimum", font, Brushes.Black, new Point(x + MinGainStartingX, ValuesoffsetY + (4 * yinc)));
                    offScreenDC.DrawString("Gain", font, Brushes.Black, new Point(x + MinGainStartingX, ValuesoffsetY + (5 * yinc)));

                    offScreenDC.DrawString("Gain:", font, Brushes.Black, new Point(x + ValueStartingX - BlockWidth, ValuesoffsetY + (4 * yinc)));
                    offScreenDC.DrawString("Compression:", font, Brushes.Black, new Point(x + ValueStartingX - BlockWidth, ValuesoffsetY + (5 * yinc)));

                    offScreenDC.DrawString("Gain Range:", font, Brushes.Black, new Point(x + ValueStartingX - BlockWidth, ValuesoffsetY + (7 * yinc)));
                }
            }
            
            if (stage == 1)
            {
                // At stage 1 the input side shows the chain's input: the first block's input
                // impedance and the MinPower level.
                impedence = MaxGainLevelsCumulative[stage - 1].Zin;
               
                offScreenDC.DrawString(impedence.ToString("N2") + " ohms", font, Brushes.Black, new Point(x + ValueStartingX - BlockWidth, y - yinc));

                offScreenDC.DrawString(FPConv.Eng(MinPower, -2) + "dBm", font, Brushes.Black, new Point(x + ValueStartingX - BlockWidth, offsetY));
                // dBm to volts: milliwatts = 10^(dBm/10), then Vrms = sqrt(watts x ohms). Example:
                // 0 dBm into 50 ohms is 1 mW, so Vrms = sqrt(0.001 x 50) = 0.224 V and V PtoP =
                // 0.224 x 2.828 = 0.632 V.
                milliwatts = Math.Pow(10, MinPower / 10);
                vrms = Math.Sqrt(1E-3 * milliwatts * impedence);
                offScreenDC.DrawString(FPConv.Eng(vrms, 2) + "V RMS", font, Brushes.Black, new Point(x + ValueStartingX - BlockWidth, offsetY + yinc));
                offScreenDC.DrawString(FPConv.Eng(vrms * sqrt8, 2) + "V PtoP", font, Brushes.Black, new Point(x + ValueStartingX - BlockWidth, offsetY + (2 * yinc)));

                if (MinGainLevelsCumulative != null)
                {
                    // The minimum-gain input starts from MaxPower, the strong input used for the
                    // minimum-gain run.
                    offScreenDC.DrawString(FPConv.Eng(MaxPower, -2) + "dBm", font, Brushes.Black, new Point(x + ValueStartingX - BlockWidth, offsetY + (5 * yinc)));
                    milliwatts = Math.Pow(10, MaxPower / 10);
                    vrms = Math.Sqrt(1E-3 * milliwatts * impedence);
                    offScreenDC.DrawString(FPConv.Eng(vrms, 2) + "V RMS", font, Brushes.Black, new Point(x + ValueStartingX - BlockWidth, offsetY + (6 * yinc)));
                    offScreenDC.DrawString(FPConv.Eng(vrms * sqrt8, 2) + "V PtoP", font, Brushes.Black, new Point(x + ValueStartingX - BlockWidth, offsetY + (7 * yinc)));
                }
            }
            else if (stage == FirstDisplayedStage)
            {
                // When the view starts later in the chain, the input side shows the previous
                // block's output: its load impedance, cumulative output power and voltages.
                BlockData prevMaxGainCumBlock = MaxGainLevelsCumulative[stage-2];     // previous cumulative levels

                impedence = prevMaxGainCumBlock.Zload;
                offScreenDC.DrawString(impedence.ToString("N2") + " ohms", font, Brushes.Black, new Point(x + ValueStartingX - BlockWidth, y - yinc));
                if(thisMaxGainSummBlock.diff)
                    offScreenDC.DrawString("Differential", font, Brushes.Black, new Point(x + ValueStartingX - BlockWidth, y));
                else
                    offScreenDC.DrawString("Single Ended", font, Brushes.Black, new Point(x + ValueStartingX - BlockWidth, y));

                milliwatts = Math.Pow(10, prevMaxGainCumBlock.Pout / 10);
                vrms = Math.Sqrt(1E-3 * milliwatts * prevMaxGainCumBlock.Zload);

                offScreenDC.DrawString(FPConv.Eng(prevMaxGainCumBlock.Pout, -2) + "dBm", font, Brushes.Black, new Point(x + ValueStartingX - BlockWidth, offsetY));
                offScreenDC.DrawString(FPConv.Eng(vrms, 2) + "V RMS", font, Brushes.Black, new Point(x + ValueStartingX - BlockWidth, offsetY + yinc));
                offScreenDC.DrawString(FPConv.Eng(vrms * sqrt8, 2) + "V PtoP", font, Brushes.Black, new Point(x + ValueStartingX - BlockWidth, offsetY + (2 * yinc)));

                // Voltage gain from the chain input: the power gain in dB plus 10 log10 of the
                // impedance ratio to Zsource. Example: Pout -10 dBm, MinPower -30 dBm, Zload 200
                // ohms and Zsource 50 ohms give 20 + 6.02 = 26.02 dB.
                double numdB = prevMaxGainCumBlock.Pout - MinPower + 10 * Math.Log10(thisMaxGainSummBlock.Zload / Zsource);

                offScreenDC.DrawString(FPConv.Eng(numdB, -2) + "dB", font, Brushes.Black, new Point(x + ValueStartingX - BlockWidth, offsetY + (3 * yinc)));

                if (MinGainLevelsCumulative != null)
                {
                    // The variable is reused for the previous minimum-gain cumulative block.
                    prevMaxGainCumBlock = MinGainLevelsCumulative[stage - 2];

                    milliwatts = Math.Pow(10, prevMaxGainCumBlock.Pout / 10);
                    vrms = Math.Sqrt(1E-3 * milliwatts * prevMaxGainCumBlock.Zload);

                    offScreenDC.DrawString(FPConv.Eng(prevMaxGainCumBlock.Pout, -2) + "dBm", font, Brushes.Black, new Point(x + ValueStartingX - BlockWidth, offsetY + (5 * yinc)));
                    offScreenDC.DrawString(FPConv.Eng(vrms, 2) + "V RMS", font, Brushes.Black, new Point(x + ValueStartingX - BlockWidth, offsetY + (6 * yinc)));
                    offScreenDC.DrawString(FPConv.Eng(vrms * sqrt8, 2) + "V PtoP", font, Brushes.Black, new Point(x + ValueStartingX - BlockWidth, offsetY + (7 * yinc)));

                    // Here the voltage gain comes from the cumulative gain ratio rather than a
                    // power difference, with the same impedance term.
                    numdB = 10 * Math.Log10((prevMaxGainCumBlock.gain_ratio * thisMaxGainSummBlock.Zload) / Zsource);
                    offScreenDC.DrawString(FPConv.Eng(numdB, -2) + "dB", font, Brushes.Black, new Point(x + ValueStartingX - BlockWidth, offsetY + (8 * yinc)));
                }
            }

            // Output side: x + BlockWidth + ValueStartingX - BlockWidth reduces to x +
            // ValueStartingX, to the right of the block, so later columns need not repeat this
            // level as their input.
            impedence = thisMaxGainCumBlock.Zload;
           
            offScreenDC.DrawString(impedence.ToString("N2") + " ohms", font, Brushes.Black, new Point(x + BlockWidth + ValueStartingX - BlockWidth, y - yinc));
            if(thisMaxGainSummBlock.diff)
                offScreenDC.DrawString("Differential", font, Brushes.Black, new Point(x + BlockWidth + ValueStartingX - BlockWidth, y));
            else
                offScreenDC.DrawString("Single Ended", font, Brushes.Black, new Point(x + BlockWidth + ValueStartingX - BlockWidth, y));

            // Block name sits below the maximum-gain rows, at row 9.5.
            offScreenDC.DrawString(thisMaxGainCumBlock.name, font, Brushes.Black, new Point(x - GainStartingX, (int)(offsetY + 9.5 * yinc)));

            milliwatts = Math.Pow(10, thisMaxGainCumBlock.Pout / 10);
            vrms = Math.Sqrt(1E-3 * milliwatts * impedence);

            offScreenDC.DrawString(FPConv.Eng(thisMaxGainCumBlock.Pout, -2) + "dBm", font, Brushes.Black, new Point(x + BlockWidth + ValueStartingX - BlockWidth, offsetY));
            offScreenDC.DrawString(FPConv.Eng(vrms, 2) + "V RMS", font, Brushes.Black, new Point(x + BlockWidth + ValueStartingX - BlockWidth, offsetY + yinc));
            offScreenDC.DrawString(FPConv.Eng(vrms * sqrt8, 2) + "V PtoP", font, Brushes.Black, new Point(x + BlockWidth + ValueStartingX - BlockWidth, offsetY + (2 * yinc)));

            // Same voltage gain formula as the input side, using this block's cumulative output.
            double value = thisMaxGainCumBlock.Pout - MinPower + 10 * Math.Log10(thisMaxGainSummBlock.Zload / Zsource);

            offScreenDC.DrawString(FPConv.Eng(value, -2) + "dB", font, Brushes.Black, new Point(x + BlockWidth + ValueStartingX - BlockWidth, offsetY + (3 * yinc)));
            
            // Stage gain in dB from the uncascaded summary block; compression comes from the
            // cumulative block.
            value = 10 * Math.Log10(thisMaxGainSummBlock.gain_ratio);
            offScreenDC.DrawString(FPConv.Eng(value, -2) + "dB", font, Brushes.Black, new Point(x + BlockWidth - GainStartingX - BlockWidth, ValuesoffsetY + yinc));
            
            offScreenDC.DrawString(FPConv.Eng(thisMaxGainCumBlock.Compression, -2) + "dB", font, Brushes.Black, new Point(x + BlockWidth - GainStartingX - BlockWidth, ValuesoffsetY + (2 * yinc)));

            if (MinGainLevelsCumulative != null)
            { 
                // The minimum-gain voltages below still use impedence, which holds the
                // maximum-gain block's load.
                MinGainCumBlock = MinGainLevelsCumulative[stage - 1];
                MinGainSummBlock = MinGainLevelsSummary[stage - 1];

                milliwatts = Math.Pow(10, MinGainCumBlock.Pout / 10);
                vrms = Math.Sqrt(1E-3 * milliwatts * impedence);
            
                offScreenDC.DrawString(FPConv.Eng(MinGainCumBlock.Pout, -2) + "dBm", font, Brushes.Black, new Point(x + BlockWidth + ValueStartingX - BlockWidth, offsetY + (5 * yinc)));
                offScreenDC.DrawString(FPConv.Eng(vrms, 2) + "V RMS", font, Brushes.Black, new Point(x + BlockWidth + ValueStartingX - BlockWidth, offsetY + (6 * yinc)));
                offScreenDC.DrawString(FPConv.Eng(vrms * sqrt8, 2) + "V PtoP", font, Brushes.Black, new Point(x + BlockWidth + ValueStartingX - BlockWidth, offsetY + (7 * yinc)));

                value = 10 * Math.Log10((MinGainCumBlock.gain_ratio * thisMaxGainSummBlock.Zload) / Zsource);
                offScreenDC.DrawString(FPConv.Eng(value, -2) + "dB", font, Brushes.Black, new Point(x + BlockWidth + ValueStartingX - BlockWidth, offsetY + (8 * yinc)));

                value = 10 * Math.Log10(MinGainSummBlock.gain_ratio);
                offScreenDC.DrawString(FPConv.Eng(value, -2) + "dB", font, Brushes.Black, new Point(x + BlockWidth - GainStartingX - BlockWidth, ValuesoffsetY + (4 * yinc)));

                offScreenDC.DrawString(FPConv.Eng(MinGainCumBlock.Compression, -2) + "dB", font, Brushes.Black, new Point(x + BlockWidth - GainStartingX - BlockWidth, ValuesoffsetY + (5 * yinc)));

                // Gain range of this stage: maximum over minimum stage gain ratio in dB, so ratios
                // 100 and 1 give 20 dB.
                offScreenDC.DrawString(FPConv.Eng(10 * Math.Log10(thisMaxGainSummBlock.gain_ratio / MinGainSummBlock.gain_ratio), -2) + "dB", font, Brushes.Black, new Point(x + BlockWidth - GainStartingX - BlockWidth, ValuesoffsetY + (7 * yinc)));
                
                // The total range uses the cumulative ratios and is printed in the output column
                // to the right of the block.
                if (stage == MaxGainLevelsSummary.Count)    // Show the last total dB gain for the modules
                    offScreenDC.DrawString(FPConv.Eng(10 * Math.Log10(thisMaxGainCumBlock.gain_ratio / MinGainCumBlock.gain_ratio), -2) + "dB", font, Brushes.Black, new Point(x + BlockWidth + ValueStartingX - BlockWidth, ValuesoffsetY + (7 * yinc)));
            }
            font.Dispose();
            pen.Dispose();
        }
        
        /// <summary>
        /// Handles both picture box resizing and scroll bar ValueChanged: recomputes the layout and
        /// queues a repaint, which redraws every column.
        /// </summary>
        private void resize(object sender, EventArgs e)
        {
            initializeDiagram();
            pictureBox.Invalidate();                // Trigger a repaint
        }

        private void initializeDiagram()
        {
            // Column width is two thirds of the picture box height in integer arithmetic (338
            // pixels gives 225), so text and block sizes, all fractions of BlockWidth, scale
            // together.
            BlockWidth = 2 * pictureBox.Height / 3;          // Allocate space for the blocks
            // One extra column holds the input levels left of the first block; 4 stages at 225
            // pixels give 1125 pixels.
            DiagramWidth = (NumBlocks + 1) * BlockWidth;
            
            // Paging moves one column and an arrow click a tenth of one.
            BlockScrollBar.LargeChange = BlockWidth;
            BlockScrollBar.SmallChange = BlockWidth / 10;

            // Compared against the form's outer width, not the picture box.
            if (DiagramWidth < this.Width)          // Turn off the scroll bar if it's not needed
                BlockScrollBar.Visible = false;
            else
            {
                BlockScrollBar.Visible = true;
                // A user can only scroll to Maximum - LargeChange + 1, so the furthest reachable
                // value is DiagramWidth - Width + 1; with 1125 and 684 that is Maximum 666 and a
                // last reachable value of 442.
                BlockScrollBar.Maximum = DiagramWidth - this.Width + BlockScrollBar.LargeChange;
            }
        }

        private void copyToClipboard_click(object sender, EventArgs e)
        {
            Bitmap bitmap = new Bitmap(pictureBox.ClientSize.Width, pictureBox.ClientSize.Height);   // kept: Mono hands it over when it is pasted
            // DrawToBitmap renders the picture box through its Paint handler, so the copied image
            // is the diagram as currently scrolled and limited.
            pictureBox.DrawToBitmap(bitmap, pictureBox.ClientRectangle);
            Clipboard.Clear();
            Clipboard.SetImage(bitmap);
        }

        private void closeForm_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void setLimits_click(object sender, EventArgs e)
        {
            // The dialog works in stage numbers relative to the span: it gets the span length and
            // starts at 1 up to the number currently displayed.
            StageLimits limits = new StageLimits(FinalStage - InitialStage + 1);
            limits.first = 1;
            limits.last = LastDisplayedStage - FirstDisplayedStage + 1;

            if (limits.ShowDialog() != DialogResult.Cancel)
            {
                // Maps back to absolute stages, so InitialStage 5 with a choice of 2..3 gives
                // 6..7.
                FirstDisplayedStage = InitialStage + limits.first - 1;
                LastDisplayedStage = InitialStage + limits.last - 1;
            }

            // Recomputed whether or not the dialog was cancelled, so the diagram width follows the
            // displayed range rather than the whole span.
            NumBlocks = LastDisplayedStage - FirstDisplayedStage + 1;
            initializeDiagram();
            pictureBox.Invalidate();                // Trigger a repaint
            // Disposed only after its first and last values have been read.
            limits.Dispose();
        }
    }
}
