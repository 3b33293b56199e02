using System.Windows.Forms;

namespace Receiver_Simulator
{
    /// <summary>
    /// Base of the program's own x-y plots: a form holding one chart, ThePlot, with ChartArea "ChartArea1".
    /// </summary>
    public partial class BasicPlotForm : Form
    {
        public BasicPlotForm()
        {
            InitializeComponent();
        }

        // the chart has no title of its own, so the plot name goes on the window
        public void PlotName(string name)
        {
            Text = name;
        }

        public void Yname(string name)
        {
            ThePlot.ChartAreas["ChartArea1"].AxisY.Title = name;
        }

        public void SetXLimits(double min, double max)
        {
            ThePlot.ChartAreas["ChartArea1"].AxisX.Minimum = min;
            ThePlot.ChartAreas["ChartArea1"].AxisX.Maximum = max;
        }

        // redraws the plot to fill the form as it is now
        protected void resize()
        {
            PerformLayout();
            ThePlot.Invalidate();
        }
    }
}
