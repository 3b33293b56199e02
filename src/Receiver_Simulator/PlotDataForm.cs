using System.Windows.Forms.DataVisualization.Charting;

namespace Receiver_Simulator
{
    /// <summary>
    /// Plots a list of points, such as an AGC amplifier's characteristic against control voltage.
    /// </summary>
    public partial class PlotDataForm : BasicPlotForm
    {
        private Series data = new Series("Data");

        public PlotDataForm()
        {
            InitializeComponent();
            ThePlot.Series.Add(data);
            ThePlot.ChartAreas["ChartArea1"].AxisX.Title = "Control Voltage (V)";
        }

        public void AddPoint(double x, double y)
        {
            data.Points.AddXY(x, y);
        }
    }
}
