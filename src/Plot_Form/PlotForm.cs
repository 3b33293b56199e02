/*
 * Shows one function of x as a line chart, sampling a caller-supplied delegate about once per
 * three pixels of form width and choosing axis ranges, SI-prefix scaling, grid spacing and custom
 * labels for linear or logarithmic axes. The owner builds the form with the function and an x
 * range, then may call SetX, SetY and the other setters, most of which redraw through Plot. Plot
 * reads the range fields and the chart's IsLogarithmic flags, refills the "Response" series when
 * asked, and leaves behind MinYData/MaxYData, scale factors and format strings that the mouse
 * handlers use for cursor readouts and zooming. The Configure menu switches log axes, opens a
 * limits dialog, autoscales Y or restores the first x range, and the Edit and File menus copy or
 * print the chart.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Plot_Form
{
    public partial class PlotForm : Form
    {
        /// <summary>
        /// Both the plotted and the auxiliary function take x in base units, without the display
        /// prefix scaling, and return a value in base units.
        /// </summary>
        public delegate double CalcResp(double freq); // signature of function being plotted

        /// <summary>
        /// Plot calls it once per sample and the mouse-move handler once per move, with no null
        /// check, so it must be non-null before the constructor's first Plot.
        /// </summary>
        CalcResp PlotFunc; // pointer to function being plotted
        /// <summary>
        /// Optional; when set, its value at the cursor x is written to the status label.
        /// </summary>
        CalcResp AuxFunc; // pointer to auxiliary function
        /// <summary>
        /// Text placed before the auxiliary value in the status label, set through SetAuxString.
        /// </summary>
        string AuxDispLabel; // the label used to display the aux value

        /// <summary>
        /// Current visible x range in base units; on a linear axis the chart's AxisX bounds hold
        /// these values divided by x_scale_factor, on a log axis they hold them unchanged.
        /// </summary>
        double X_start; // X_start and X_end are the ends of the X axis range
        double X_end;
        /// <summary>
        /// Copy of the constructor's range; only the Restore menu item reads it back.
        /// </summary>
        double Xstart_init; // used by the Restore button
        double Xend_init;
        /// <summary>
        /// Handed to the limits dialog, and SetXLog raises Min_was to at least X_min_limit.
        /// </summary>
        double X_min_limit; // X_min and X_max are the overall limits on X allowed by the "Limits" dialog
        double X_max_limit;
        /// <summary>
        /// When both are non-null Plot uses them as the Y axis ends; if either is null Y autoscales
        /// from the data. Zooming and Auto set both back to null.
        /// </summary>
        double? Y_start = null; // Y_start and Y_end are the ends of the Y axis range, set in setting up the Y-axis (which may be user selectable)
        double? Y_end = null;   // Y_end < Y_start, gives inverted traces
        /// <summary>
        /// The linear-X sampling loop skips x outside these bounds and the cursor readout is
        /// blanked there; the infinite defaults mean no restriction.
        /// </summary>
        double X_minPlotLimit = double.NegativeInfinity; // X minimum for plotting
        double X_maxPlotLimit = double.PositiveInfinity;
        /// <summary>
        /// Y axis ends chosen by the last Plot, in base units; the mouse handler also uses them to
        /// park the Y cursor below the visible area.
        /// </summary>
        double Y_Axis_Min; // the values of the axis extremes to make sure it is ontinuous with the start and end parameters
        double Y_Axis_Max;
        /// <summary>
        /// Set by SetY and read only when seeding the Y fields of the limits dialog.
        /// </summary>
        double? Y_min = null; // the user set limits for the Y axis
        double? Y_max = null;
        /// <summary>
        /// Appended to labels and readouts after the SI prefix letter.
        /// </summary>
        string Xunit = ""; // x-axis unit string
        string Yunit = ""; // y-axis unit string
        /// <summary>
        /// Extremes of the last sampling pass; still NaN if a linear-X pass found no x inside the
        /// plot limits, which Plot then treats as no data.
        /// </summary>
        double MaxYData; // largest value plotted
        double MinYData;
        /// <summary>
        /// Recomputed in every Plot, but the value left by the previous call also sets the rounding
        /// threshold of the next call's prefix search.
        /// </summary>
        int x_decdigs = 0; // x-axis decimal digits for number format
        int y_decdigs = 0;
        /// <summary>
        /// A power of 1000 from 1e-18 upward; chart values are base values divided by this so the
        /// label numbers read in the chosen prefix.
        /// </summary>
        double x_scale_factor = 1.0; // Display x by this factor to get proper engineering scale
        double y_scale_factor = 1.0;
        /// <summary>
        /// Cursor readout formats: Plot builds the axis-label format first, then appends two more
        /// zero digits and a space for these.
        /// </summary>
        string x_format; // format string for number display
        string y_format;
        /// <summary>
        /// Picked from Conversions.FPConv.ValidSuffix by the same loop counter that picks the scale
        /// factor.
        /// </summary>
        char x_suffix = 'x'; // SI prefix for x values
        char y_suffix = 'x';
        /// <summary>
        /// Set on a left-button press and cleared on release, so only a drag begun with the left
        /// button changes the range.
        /// </summary>
        bool Zooming = false; // indicates that we are in progress of a mouse zoom
        /// <summary>
        /// Base-unit x minimum saved by SetXLog before it may lift a non-positive axis minimum;
        /// turning Log X off puts X_start back to this value.
        /// </summary>
        double Min_was; // the value of x axis minimum before a switch from Linear to Log display
        /// <summary>
        /// Raw CursorX positions in chart units: prefix-scaled x on a linear axis, log10 of x on a
        /// logarithmic one.
        /// </summary>
        double Mouse_X_down; // The x axis value when a left-click was done, used for zoom function
        double Mouse_X_up; // The x axis value at the end of a zoom, used for zoom function
        /// <summary>
        /// Chooses FPConv.Eng or E notation for the log-Y cursor readout.
        /// </summary>
        NumEnum DispFormat = NumEnum.Eng;

        /// <summary>
        /// Argument to FindGrid naming which end of the log X axis to round.
        /// </summary>
        enum IntervalEnd {Min, Max}; // used to identify which extreme goes with FindGrid
        public enum NumEnum { Eng, Sci } // scientific or engineering display for numbers

        /// <summary>
        /// xo and xn become the current, initial and dialog-limit x range at once, and the first
        /// Plot runs with both axes linear and Y autoscaled, so data shows before any other setter
        /// is called.
        /// </summary>
        public PlotForm(CalcResp NewFunc, double xo, double xn)
        {
            // Must run first because every later statement uses controls it creates.
            InitializeComponent(); // Create the form graphical elements

            PlotFunc = NewFunc; // copy over the function pointers
            AuxFunc = null;

            // Set the axis font size
            ThePlot.ChartAreas["ChartArea1"].AxisX.TitleFont = ThePlot.ChartAreas["ChartArea1"].AxisY.TitleFont = 
                new System.Drawing.Font("Arial", 12.0f);

            // The chained assignment gives all three fields of each end the same value.
            X_start = Xstart_init = X_min_limit = xo; // Set up the X axis range variables...
            X_end = Xend_init = X_max_limit = xn;

            // Null Y ends make Plot take the Y range from the sampled data.
            Y_start = Y_end = null;  // Assume linear and auto-scale the Y's initially

            // Plot branches on the chart's IsLogarithmic flags, so both must be set before it
            // runs.
            SetXLinear(); // Set initial X-axis state to linear
            SetYLinear(); // Set initial Y-axis state to linear

            // true samples the function; calls with false only lay out the axes again around the
            // existing points.
            Plot(true);

            // Cleared after plotting, replacing the designer's placeholder text.
            Status.Text = "";
        }

        public void SetCaption(string Caption) // called by the window owner to set the window caption
        {
            this.Text = Caption;
        }

        public void SetStatus(string Text) // put stuff in the status bar
        {
            Status.Text = Text;
        }

        /// <summary>
        /// start and end are base units; min and max only bound the limits dialog. Log only enables
        /// the Log X menu item and does not switch the axis; the data is then resampled.
        /// </summary>
        public void SetX(double start, double end, double min, double max, string Name, string units, bool Log) // x starts at "start" for first pixel, "end" for last
        {    // we know that min and max are "nicer" than start and end
            X_start = start;
            X_end = end;
            X_min_limit = min;
            X_max_limit = max;
            Xname.Text = Name;
            ThePlot.ChartAreas["ChartArea1"].AxisX.Title = Name;
            Xunit = units;
            if (Log)
                logXAxisMenuItem.Enabled = true;
            else logXAxisMenuItem.Enabled = false;
            Plot(true);
        }

        /// <summary>
        /// Does not redraw; the new bounds take effect on the next Plot(true).
        /// </summary>
        public void setXPlotLimits(double min, double max) // optional forcing of X range for plotting
        {
            X_minPlotLimit = min;
            X_maxPlotLimit = max;
        }

        /// <summary>
        /// A null start or end keeps Y autoscaled, while min and max only seed the limits dialog;
        /// the redraw does not resample, so autoscaling uses the extremes of the last sampling
        /// pass.
        /// </summary>
        public void SetY(double? start, double? end, double min, double max, string Name, string units, bool Log) // y starts at "start" for bottom pixel, "end" for top
        {
            Y_start = start;
            Y_end = end;
            Y_min = min;
            Y_max = max;
            Yname.Text = Name;
            ThePlot.ChartAreas["ChartArea1"].AxisY.Title = Name;
            Yunit = units;
            if (Log)
                logYAxisMenuItem.Enabled = true;
            else logYAxisMenuItem.Enabled = false;
            Plot(false);
        }

        public void SetLinX()
        {
            SetXLinear();
            Plot(true);
        }

        /// <summary>
        /// SetXLog may refuse a span under a factor of 2 with a message, in which case the axis
        /// stays linear and the resample is linear.
        /// </summary>
        public void SetLogX()
        {
            SetXLog();
            Plot(true);
        }

        public void SetLinY()
        {
            SetYLinear();
            Plot(false);
        }

        /// <summary>
        /// The return value tells whether log took effect, since SetYLog refuses when the last
        /// sampled minimum is zero or negative.
        /// </summary>
        public bool SetLogY()
        {
            SetYLog();
            Plot(false);
            return ThePlot.ChartAreas["ChartArea1"].AxisY.IsLogarithmic;
        }

        /// <summary>
        /// Applies from the next redraw or cursor move.
        /// </summary>
        public void setYDispFormat(NumEnum Format) // choose scientific or engineering format for numbers
        {
            DispFormat = Format;
        }

        /// <summary>
        /// Passing null stops the status updates on mouse move.
        /// </summary>
        public void SetAuxFunction(CalcResp Aux) // Set a cursor-responsive function to be displayed in Status
        {
            AuxFunc = Aux;
        }

        public void SetAuxString(string theString) // Set a string to be used for Status display
        {
            AuxDispLabel = theString;
        }

        /// <summary>
        /// Rebuilds the axes in a fixed order: X setup and optional resampling, then choice of the
        /// Y range, then Y setup. Because the Y steps use MinYData/MaxYData, a call with plot_data
        /// false reuses the extremes of the last sampling pass.
        /// </summary>
        void Plot(bool plot_data) // plot the current data using the ranges as set in fields
        {
            // The number of samples follows the form width: 690 pixels gives 230 steps.
            int Points = Width/3;

            // Custom labels from an earlier call would otherwise stay next to the new ones.
            ThePlot.ChartAreas[0].AxisX.CustomLabels.Clear(); // Remove those pesky labels from the first "round"
            ThePlot.ChartAreas[0].AxisY.CustomLabels.Clear();

            if (!ThePlot.ChartAreas["ChartArea1"].AxisX.IsLogarithmic) // Set up X-axis
            {
                // Prefix search: the larger end magnitude over 1000 is compared with factors
                // 1e-18, 1e-15 and so on, stopping at the first one above it, slightly lowered so
                // rounding to the shown digits cannot reach 1000. Ends 0 and 25,000 with x_decdigs
                // 0 give 25, which first falls below 999.5 at factor 1000 (i = 7), so labels run 0
                // to 25. The loop stops at i = 10 with factor 1e12 however large the range.
                double X_maxmag = Math.Abs(X_start);
                if (Math.Abs(X_end) > X_maxmag) 
                    X_maxmag = Math.Abs(X_end);
                X_maxmag = X_maxmag / 1000.0;
                x_scale_factor = 1e-18; // start the search at the smallest prefix
                int i;
                // find appropriate x axis engineering units factor
                for (i = 0; i < 10; i++) // could be up to teraunit
                {
                    if (X_maxmag < x_scale_factor * (1.0 - 0.5 * Math.Pow(10.0, -(x_decdigs + 3))))
                    { // shifted down one digit from decimal places needed for presentation
                        break;
                    }
                    x_scale_factor *= 1000.0;
                }
                // The same index i selects the prefix letter that goes with x_scale_factor.
                x_suffix = Conversions.FPConv.ValidSuffix[i];

                // From here the chart's X values are in prefix-scaled units.
                ThePlot.ChartAreas["ChartArea1"].AxisX.Minimum = X_start / x_scale_factor;
                ThePlot.ChartAreas["ChartArea1"].AxisX.Maximum = X_end / x_scale_factor;

                // Decide the grid separation
                double X_Interval = CalcXInterval();

                // align the scales to be continuous with the start and end points
                double ftimes = Math.Floor(ThePlot.ChartAreas["ChartArea1"].AxisX.Minimum / X_Interval);
                // ftimes times the interval is the largest grid multiple at or below the minimum;
                // shifting by minus the remainder puts grid lines on multiples of the interval, so
                // minimum 3.7 with interval 2 gives an offset of 1.7 and lines at 4, 6 and so on.
                double offset = ThePlot.ChartAreas["ChartArea1"].AxisX.Minimum - ftimes * X_Interval;
                ThePlot.ChartAreas["ChartArea1"].AxisX.Interval = X_Interval;
                ThePlot.ChartAreas["ChartArea1"].AxisX.IntervalOffset = -offset;
                ThePlot.ChartAreas["ChartArea1"].AxisX.MajorGrid.IntervalOffset = -offset;

                // adjust the number of decimal digits (x_decdigs) so we don't get too many duplicate labels
                x_decdigs = -(int)Math.Floor(Math.Log10(X_Interval));
                // Decimals follow the interval's decade: interval 0.2 gives floor(log10 0.2) = -1,
                // so one decimal; intervals of 1 or more clamp to zero.
                if (x_decdigs < 0)
                    x_decdigs = 0;

                // One zero per decimal digit after "##0."; the axis label format adds a space, the
                // prefix letter and the unit.
                x_format = "##0.";
                for (int k = 0; k < x_decdigs; k++) // form a number format string
                    x_format += "0";
                ThePlot.ChartAreas["ChartArea1"].AxisX.LabelStyle.Format = x_format + " " + x_suffix.ToString() + Xunit; // X axis units label
                // Readouts get two more decimals than the axis labels.
                x_format += "00 ";

                if (plot_data)
                {    // Now do the X plot
                    ThePlot.Series["Response"].Points.Clear(); // clear out the old points

                    // Equal steps: a range of 0 to 1000 over 230 steps moves about 4.35 per
                    // sample.
                    double step = (X_end - X_start) / Points; // precalculate X axis increment per pixel

                    // NaN marks that no sample has been taken; the first sample inside the plot
                    // limits sets both.
                    MaxYData = MinYData = double.NaN;

                    // The half-step allowance on X_end lets the last sample land on the end
                    // despite rounding in the repeated additions, giving about Points + 1 samples.
                    for (double f = X_start; f < X_end + step / 2; f += step) // do each pixel-size step
                        if (f >= X_minPlotLimit && f <= X_maxPlotLimit)
                        {
                            double y = PlotFunc(f); // y value if response function at that x location
                            if (double.IsNaN(MinYData))
                                MaxYData = MinYData = y;
                            // Only a sample that is also a new minimum is checked against the
                            // positive-value need of a log Y axis; failing returns Y to linear
                            // with a message.
                            if (y <= MinYData)
                            {
                                if (ThePlot.ChartAreas["ChartArea1"].AxisY.IsLogarithmic && y <= 0)
                                {
                                    SetYLinear(); // sets back if bogus
                                    MessageBox.Show("Data values include zero or negative", "Axis Error");
                                }
                                MinYData = y;
                            }
                            if (y > MaxYData)
                                MaxYData = y;
                            // x is stored prefix-scaled to match the axis bounds, while y stays in
                            // base units.
                            ThePlot.Series["Response"].Points.AddXY(f / x_scale_factor, y); // display the response
                        }
                }
            }

            else
            {// X-axis logarithmic
                // No prefix scaling on a log axis: bounds and points are base values and cursor
                // positions are decade exponents.
                x_scale_factor = 1.0;

                ThePlot.ChartAreas["ChartArea1"].AxisX.Minimum = X_start;
                ThePlot.ChartAreas["ChartArea1"].AxisX.Maximum = X_end;

                // Decade exponents of the two ends, used to place the grid and labels.
                double left = Math.Log10(ThePlot.ChartAreas["ChartArea1"].AxisX.Minimum);
                double right = Math.Log10(ThePlot.ChartAreas["ChartArea1"].AxisX.Maximum);

                // offset lies between -1 and 0, moving the grid onto whole decades; a minimum of
                // 20 has left 1.301 and offset -0.301.
                double offset = Math.Floor(left) - left; // align the X scales to be continuous with the start and end points
                ThePlot.ChartAreas["ChartArea1"].AxisX.IntervalOffset = offset;
                ThePlot.ChartAreas["ChartArea1"].AxisX.MajorGrid.IntervalOffset = offset;
                ThePlot.ChartAreas["ChartArea1"].AxisX.MinorGrid.IntervalOffset = offset;

                // Holds the ratio of the ends: up to 2 gets minor lines every 0.1 or 0.2 decade
                // depending on offset, up to 20 every 0.5, otherwise every decade; with a ratio up
                // to 2 and offset at or below -0.6 the previous minor interval is kept.
                double decades = ThePlot.ChartAreas["ChartArea1"].AxisX.Maximum / ThePlot.ChartAreas["ChartArea1"].AxisX.Minimum;
                if (decades <= 2.0)
                {
                    if (offset > -0.16)
                        ThePlot.ChartAreas["ChartArea1"].AxisX.MinorGrid.Interval = 0.1;
                    else if (offset > -0.6)
                        ThePlot.ChartAreas["ChartArea1"].AxisX.MinorGrid.Interval = 0.2;
                }
                else if (decades <= 20.0)
                    ThePlot.ChartAreas["ChartArea1"].AxisX.MinorGrid.Interval = 0.5;
                else ThePlot.ChartAreas["ChartArea1"].AxisX.MinorGrid.Interval = 1.0;

                // add ends without the 10^n exponent notation
                ThePlot.ChartAreas[0].AxisX.CustomLabels.Add(left - 0.497, left + 0.503, Conversions.FPConv.Eng(Math.Pow(10.0, left), 1) + Xunit);
                // End labels cover nearly one decade, centred 0.003 decade inside each end, and
                // show the value with FPConv.Eng at one decimal in place of the chart's own
                // labels.
                ThePlot.ChartAreas[0].AxisX.CustomLabels.Add(right - 0.503, right + 0.497, Conversions.FPConv.Eng(Math.Pow(10.0, right), 1) + Xunit);

                // For spans up to about two decades each pass labels n, n + 0.301 and n + 0.699,
                // that is 1, 2 and 5 times a power of ten, the three steps adding to one decade;
                // wider spans get one label per decade. Labels within 0.1 decade of an end are
                // skipped so they do not overlap the end labels.
                for (double n = Math.Floor(left); n <= right - 0.1; ) // add '10^n' markers
                {
                    if (right - left <= 2.05)
                    {
                        if (n > left + 0.1 && n < right - 0.1)
                            ThePlot.ChartAreas[0].AxisX.CustomLabels.Add(n - 0.3, n + 0.3, Conversions.FPConv.Eng(Math.Pow(10.0, n), 0) + Xunit);
                        n += 0.301;
                        if (n > left + 0.1 && n < right - 0.1)
                            ThePlot.ChartAreas[0].AxisX.CustomLabels.Add(n - 0.3, n + 0.3, Conversions.FPConv.Eng(Math.Pow(10.0, n), 0) + Xunit);
                        n += 0.398;
                        if (n > left + 0.1 && n < right - 0.1)
                            ThePlot.ChartAreas[0].AxisX.CustomLabels.Add(n - 0.3, n + 0.3, Conversions.FPConv.Eng(Math.Pow(10.0, n), 0) + Xunit);
                        n += 0.301;
                    }
                    else
                    {
                        string sn;
                        if (DispFormat == NumEnum.Eng)
                            sn = Conversions.FPConv.Eng(Math.Pow(10.0, n), 0) + Xunit;
                        else sn = n.ToString("E0");
                        if (n > left + 0.1 && n < right - 0.1)
                            ThePlot.ChartAreas[0].AxisX.CustomLabels.Add(n - 0.5, n + 0.5, Conversions.FPConv.Eng(Math.Pow(10.0, n), 0) + Xunit);
                        n += 1.0;

                    }
                }

                if (plot_data)
                {    // Now do the X plot
                    ThePlot.Series["Response"].Points.Clear(); // clear out the old points

                    // Equal ratio per step: 10 to 10,000 over 230 steps multiplies by about 1.0305
                    // each time, and j from 0 to Points gives Points + 1 samples.
                    double step = Math.Pow(X_end / X_start, 1.0 / Points); // precalculate X axis increment per pixel
                    double f = X_start;
                    // The extremes are seeded from X_start's value, and this loop does not test
                    // the X plot limits.
                    MaxYData = MinYData = PlotFunc(X_start);

                    for (int j = 0; j <= Points; j++, f *= step) // do each pixel-size step
                    {
                        double y = PlotFunc(f); // amplitude at that frequency
                        if (y <= MinYData)
                        {
                            if (ThePlot.ChartAreas["ChartArea1"].AxisY.IsLogarithmic && y <= 0)
                            {
                                SetYLinear(); MessageBox.Show("Data values include zero or negative", "Axis Error");
                            }
                            MinYData = y;
                        }
                        if (y > MaxYData)
                            MaxYData = y;
                        ThePlot.Series["Response"].Points.AddXY(f, y); // display the response
                    }
                }
            }
            // Y axis setup
            if (Y_start != null && Y_end != null)
            { // the user selected limits
                // User limits are taken as given and are not rounded to the grid below.
                Y_Axis_Min = (double)Y_start;
                Y_Axis_Max = (double)Y_end;
            }
            else
            { // otherwise use data limits unless they are equal or there is no data
                // Fallbacks for flat or missing data: a constant 5 gives 4.5 to 5.5, while a
                // constant zero or no data gives -1 to 1.
                Y_Axis_Min = MinYData;
                Y_Axis_Max = MaxYData;
                if (MinYData == MaxYData || double.IsNaN(MinYData))
                    if (MinYData == 0 || double.IsNaN(MinYData))
                    {
                        Y_Axis_Min = -1.0;
                        Y_Axis_Max = 1.0;
                    }
                    else
                    {
                        Y_Axis_Min = MinYData - 0.1 * Math.Abs(MinYData);
                        Y_Axis_Max = MinYData + 0.1 * Math.Abs(MinYData);
                    }
            }

            if (!ThePlot.ChartAreas["ChartArea1"].AxisY.IsLogarithmic)
            { //Y-axis linear

                // Same prefix search as for X: ends 0.002 and 0.0047 give 4.7e-6, first below the
                // lowered factor at 1e-3 (i = 5), so labels read about 2 to 4.7.
                double Y_maxmag = Math.Abs(Y_Axis_Min);
                if (Math.Abs(Y_Axis_Max) > Y_maxmag) 
                    Y_maxmag = Math.Abs(Y_Axis_Max);
                Y_maxmag = Y_maxmag / 1000.0;
                y_scale_factor = 1e-18; // start the search at the smallest prefix
                int i;
                for (i = 0; i < 10; i++) // find appropriate y axis engineering units
                {
                    if (Y_maxmag < y_scale_factor * (1.0 - 0.5 * Math.Pow(10.0, -(y_decdigs + 3))))
                    {
                        break;
                    }
                    y_scale_factor *= 1000.0;
                }
                y_suffix = Conversions.FPConv.ValidSuffix[i];

                // CalcYInterval returns base units, having multiplied back by y_scale_factor.
                double Y_Interval = CalcYInterval();
                ThePlot.ChartAreas["ChartArea1"].AxisY.Interval = Y_Interval;

                // Autoscaled ends are pushed outward to whole intervals, after rounding the ratio
                // to 5 places so 2.9999999 intervals is not floored to 2; data from 0.3 to 4.7
                // with interval 1 becomes 0 to 5.
                if (Y_start == null || Y_end == null)
                { // user limits are already fine, but otherwise make continuous with one of the ends
                    Y_Axis_Min = Math.Floor(Math.Round(Y_Axis_Min / Y_Interval, 5)) * Y_Interval;
                    Y_Axis_Max = Math.Ceiling(Math.Round(Y_Axis_Max / Y_Interval, 5)) * Y_Interval;
                }

                // The 1e-5 interval margin keeps grid lines and labels at exactly the ends inside
                // the axis range.
                ThePlot.ChartAreas["ChartArea1"].AxisY.Minimum = Y_Axis_Min - 0.00001 * Y_Interval;
                ThePlot.ChartAreas["ChartArea1"].AxisY.Maximum = Y_Axis_Max + 0.00001 * Y_Interval;
                ThePlot.ChartAreas["ChartArea1"].AxisY.IntervalOffset = 0;
                ThePlot.ChartAreas["ChartArea1"].AxisY.MajorGrid.IntervalOffset = 0;

                double mag1 = Math.Abs(Y_Axis_Max);
                double mag2 = Math.Abs(Y_Axis_Min);
                double mag = mag1;
                if (mag < mag2)
                    mag = mag2;

                // Decimals needed for the interval in prefix units: factor 1e-3 and interval 5e-4
                // give ceil(log10 2) = 1 decimal.
                y_decdigs = (int)Math.Ceiling(Math.Log10(y_scale_factor / Y_Interval));
                if (y_decdigs < 0)
                    y_decdigs = 0;
                y_format = "##0.";
                for (int j = 0; j < y_decdigs; j++)
                    y_format += "0";

                // End labels sit almost centred on each end, nudged inward; the loop adds one
                // label per interval but skips any within a quarter interval of either end so they
                // do not overlap the end labels.
                ThePlot.ChartAreas[0].AxisY.CustomLabels.Add(Y_Axis_Min - 0.44 * Y_Interval,
                    Y_Axis_Min + 0.46 * Y_Interval, (Y_Axis_Min / y_scale_factor).ToString(y_format) + " " + y_suffix.ToString() + Yunit);
                ThePlot.ChartAreas[0].AxisY.CustomLabels.Add(Y_Axis_Max - 0.46 * Y_Interval,
                    Y_Axis_Max + 0.44 * Y_Interval, (Y_Axis_Max/ y_scale_factor).ToString(y_format) + " " + y_suffix.ToString() + Yunit);
                for (double n = Y_Axis_Min; n <= Y_Axis_Max - 0.25 * Y_Interval; n += Y_Interval)
                {
                    if (n > Y_Axis_Min + 0.25 * Y_Interval)
                        ThePlot.ChartAreas[0].AxisY.CustomLabels.Add(n - 0.45 * Y_Interval, n + 0.45 * Y_Interval, (n / y_scale_factor).ToString(y_format) + " " + y_suffix.ToString() + Yunit);
                }
                // Readouts again get two more decimals than the labels.
                y_format += "00 ";
            }
            else
            {   // y-axis logarithmic
                double top;
                double bottom;
                double ranges;
                double offset;
                double factor;

                // Now change ranges to special log values
                factor = Math.Pow(10.0, Math.Floor(Math.Log10(Y_Axis_Min)));
                // The bottom end is rounded down to 1, 2, 3, 4, 5 or 8 times its power of ten:
                // 0.037 has ratio 3.7 in the 0.01 decade and becomes 0.03. Log10 needs a positive
                // end here.
                factor = Math.Round(Y_Axis_Min / factor, 5);
                if (factor == 10.0)
                    factor = 10.0;
                else if (factor >= 8.0)
                    factor = 8.0;
                else if (factor >= 5.0)
                    factor = 5.0;
                else if (factor >= 4.0)
                    factor = 4.0;
                else if (factor >= 3.0)
                    factor = 3.0;
                else if (factor >= 2.0)
                    factor = 2.0;
                else factor = 1.0;
                Y_Axis_Min = factor * Math.Pow(10.0, Math.Floor(Math.Log10(Y_Axis_Min)));

                // The top end is rounded up to 1, 2, 3, 4, 5 or 10 times its power of ten: 470 has
                // ratio 4.7 and becomes 500, while an exact 4 stays 4.
                factor = Math.Pow(10.0, Math.Floor(Math.Log10(Y_Axis_Max)));
                factor = Math.Round(Y_Axis_Max / factor, 5);
                if (factor >= 8.0)
                    factor = 10.0;
                else if (factor > 4.0)
                    factor = 5.0;
                else if (factor > 3.0)
                    factor = 4.0;
                else if (factor > 2.0)
                    factor = 3.0;
                else if (factor > 1.0)
                    factor = 2.0;
                else factor = 1.0;
                Y_Axis_Max = factor * Math.Pow(10.0, Math.Floor(Math.Log10(Y_Axis_Max)));

                // As on the X axis, the offset moves major and minor grid lines onto whole
                // decades.
                bottom = Math.Log10(Y_Axis_Min);
                top = Math.Log10(Y_Axis_Max);
                ranges = top - bottom;
                offset = Math.Floor(bottom) - bottom;
                ThePlot.ChartAreas["ChartArea1"].AxisY.IntervalOffset = offset;
                ThePlot.ChartAreas["ChartArea1"].AxisY.MajorGrid.IntervalOffset = offset;
                ThePlot.ChartAreas["ChartArea1"].AxisY.MinorGrid.IntervalOffset = offset;
 
                // ranges counts decades: under 0.302 (a factor 2) minor lines every 0.1 or 0.2 by
                // offset, under 1.302 every 0.5, under 8 every decade, else every 10 decades.
                if (ranges < 0.302)
                {
                    if (offset > -0.16)
                        ThePlot.ChartAreas["ChartArea1"].AxisY.MinorGrid.Interval = 0.1;
                    else if (offset > -0.6)
                        ThePlot.ChartAreas["ChartArea1"].AxisY.MinorGrid.Interval = 0.2;
                }
                else if (ranges < 1.302)
                    ThePlot.ChartAreas["ChartArea1"].AxisY.MinorGrid.Interval = 0.5;
                else if (ranges < 8)
                    ThePlot.ChartAreas["ChartArea1"].AxisY.MinorGrid.Interval = 1.0;
                else
                    ThePlot.ChartAreas["ChartArea1"].AxisY.MinorGrid.Interval = 10.0;
                // Multiplying rather than adding widens the ends by the same small step in log
                // space.
                ThePlot.ChartAreas["ChartArea1"].AxisY.Minimum = Y_Axis_Min * 0.99999;
                ThePlot.ChartAreas["ChartArea1"].AxisY.Maximum = Y_Axis_Max * 1.00001;

                // Up to 8 decades the end labels show engineering values; wider spans show the
                // bare exponent.
                if (ranges < 8) // drop engineering notation exponents
                {
                    ThePlot.ChartAreas[0].AxisY.CustomLabels.Add(bottom - 0.44,  // modify the endpoint labels
                        bottom + 0.46, Conversions.FPConv.Eng(Math.Pow(10.0, bottom), 1) + Yunit);
                    ThePlot.ChartAreas[0].AxisY.CustomLabels.Add(top - 0.46,
                        top + 0.44, Conversions.FPConv.Eng(Math.Pow(10.0, top), 1) + Yunit);
                }
                else
                {
                    ThePlot.ChartAreas[0].AxisY.CustomLabels.Add(bottom - 0.44,  // modify the endpoint labels
                        bottom + 0.46, bottom.ToString());
                    ThePlot.ChartAreas[0].AxisY.CustomLabels.Add(top - 0.46,
                        top + 0.44, top.ToString());
                }
                // Same 1, 2, 5 labelling per decade as the log X axis for narrow spans, one label
                // per decade otherwise.
                for (double n = Math.Floor(bottom); n <= top; ) // add '10^n' markers
                {
                    if (top - bottom <= 2.05)
                    {
                        if (n > bottom + 0.1 && n < top - 0.1)
                            ThePlot.ChartAreas[0].AxisY.CustomLabels.Add(n - 0.3, n + 0.3, Conversions.FPConv.Eng(Math.Pow(10.0, n), 0) + Yunit);
                        n += 0.301;
                        if (n > bottom + 0.1 && n < top - 0.1)
                            ThePlot.ChartAreas[0].AxisY.CustomLabels.Add(n - 0.3, n + 0.3, Conversions.FPConv.Eng(Math.Pow(10.0, n), 0) + Yunit);
                        n += 0.398;
                        if (n > bottom + 0.1 && n < top - 0.1)
                            ThePlot.ChartAreas[0].AxisY.CustomLabels.Add(n - 0.3, n + 0.3, Conversions.FPConv.Eng(Math.Pow(10.0, n), 0) + Yunit);
                        n += 0.301;
                    }
                    else
                    {
                        if (n > bottom + 0.1 && n < top - 0.1)
                            if (ranges < 8)
                                ThePlot.ChartAreas[0].AxisY.CustomLabels.Add(n - 0.5, n + 0.5, 
                                    Conversions.FPConv.Eng(Math.Pow(10.0, n), 0) + Yunit);
                            else ThePlot.ChartAreas[0].AxisY.CustomLabels.Add(n - 0.5, n + 0.5, n.ToString());
                        n += 1.0;
                    }
                }
            }
        }

        /// <summary>
        /// Aims at one grid division per 100 pixels of form width, then rounds up to 1, 2, 5 or 10
        /// times a power of ten. It reads the chart's prefix-scaled AxisX bounds, so they must be
        /// set first. Width 700 over 0 to 25 gives 3.57, scale stops at 1, and the interval becomes
        /// 5. Since scale starts at 100 the result never exceeds 1000; the form's minimum width of
        /// 560 keeps screen_groups at least 5.
        /// </summary>
        private double CalcXInterval() // calculate a nicely rounded off interval between grid lines
        {
            int screen_groups = Width / 100;

            double PrelimInterval = (ThePlot.ChartAreas["ChartArea1"].AxisX.Maximum- ThePlot.ChartAreas["ChartArea1"].AxisX.Minimum) / 
                screen_groups;

            double scale = 100;
            for ( ; ; )
            {
                if (scale < PrelimInterval)
                    break;
                scale = scale / 10;
            }

            double ProceedFactor = PrelimInterval / scale;
            if (ProceedFactor < 1.0)
                ProceedFactor = 1.0;
            else if (ProceedFactor < 2.0)
                ProceedFactor = 2.0;
            else if (ProceedFactor < 5.0)
                ProceedFactor = 5.0;
            else ProceedFactor = 10.0;

            PrelimInterval = ProceedFactor * scale;

            return PrelimInterval;
        }

        /// <summary>
        /// One division per 55 pixels of form height, worked in prefix units then converted back to
        /// base units: 0.3 to 4.7 with factor 1 and height 550 gives 0.44, scale 0.1 and interval
        /// 0.5. The minimum height of 435 keeps screen_groups at least 7.
        /// </summary>
        private double CalcYInterval()
        {
            int screen_groups = Height / 55;

            double PrelimInterval = Math.Abs(Y_Axis_Max - Y_Axis_Min) / (screen_groups * y_scale_factor);

            double scale = 100;
            for (; ; )
            {
                if (scale < PrelimInterval)
                    break;
                scale = scale / 10;
            }

            double ProceedFactor = PrelimInterval / scale;
            if (ProceedFactor < 1.0)
                ProceedFactor = 1.0;
            else if (ProceedFactor < 2.0)
                ProceedFactor = 2.0;
            else if (ProceedFactor < 5.0)
                ProceedFactor = 5.0;
            else ProceedFactor = 10.0;

            PrelimInterval = ProceedFactor * scale * y_scale_factor;
            return PrelimInterval;
        }

        /// <summary>
        /// For a log X zoom, moves the minimum 2% down or the maximum 2% up and snaps to the
        /// nearest of 1, 2, 3, 4, 5, 8 or 10 times its decade: minimum 37 becomes 36.26 and then
        /// 40, maximum 470 becomes 479.4 and then 500. It reads the base-unit AxisX bounds of the
        /// log axis.
        /// </summary>
        private double FindGrid(IntervalEnd TheEnd) // find a "nice" value at the end of the axis
        {
            double xIntervalEnd;
            double ExactRatio;
            double decade;

            if (TheEnd == IntervalEnd.Min)
            {
                xIntervalEnd = 0.98 * ThePlot.ChartAreas["ChartArea1"].AxisX.Minimum;
                decade = Math.Pow(10.0, Math.Floor(Math.Log10(xIntervalEnd)));
                ExactRatio = xIntervalEnd / decade;
                if (ExactRatio >= 8.5)
                    ExactRatio = 10.0;
                else if (ExactRatio >= 7.5)
                    ExactRatio = 8.0;
                else if (ExactRatio >= 4.5)
                    ExactRatio = 5.0;
                else if (ExactRatio >= 3.5)
                    ExactRatio = 4.0;
                else if (ExactRatio >= 2.5)
                    ExactRatio = 3.0;
                else if (ExactRatio >= 1.5)
                    ExactRatio = 2.0;
                else ExactRatio = 1.0;
            }
            else
            {
                xIntervalEnd = 1.02 * ThePlot.ChartAreas["ChartArea1"].AxisX.Maximum;
                decade = Math.Pow(10.0, Math.Floor(Math.Log10(xIntervalEnd)));
                ExactRatio = xIntervalEnd / decade;
                if (ExactRatio >= 7.5)
                    ExactRatio = 8.0;
                else if (ExactRatio >= 4.5)
                    ExactRatio = 5.0;
                else if (ExactRatio >= 3.5)
                    ExactRatio = 4.0;
                else if (ExactRatio >= 2.5)
                    ExactRatio = 3.0;
                else if (ExactRatio >= 1.5)
                    ExactRatio = 2.0;
                else ExactRatio = 1.0;
            }
            return ExactRatio * decade;
        }

        /// <summary>
        /// Moves the X cursor to the pointer, turns its position into base-unit x, and places the Y
        /// cursor on the curve at that x, so the crosshair follows the trace rather than the
        /// pointer's height.
        /// </summary>
        private void ThePlot_MouseMove(object sender, MouseEventArgs e)
        { // respond to cursor motion
            System.Drawing.Point P = new System.Drawing.Point(e.X, e.Y);

            ThePlot.ChartAreas[0].CursorX.SetCursorPixelPosition(P, true);
            double X;
            // The menu check mark stands for log state because SetXLinear and SetXLog set it
            // together with AxisX.IsLogarithmic.
            if (logXAxisMenuItem.Checked == false)
            {
                X = ThePlot.ChartAreas[0].CursorX.Position;
                // Linear cursor positions are prefix-scaled; log positions are decade exponents.
                X *= x_scale_factor;   // x axis in base units
            }
            else
                X = Math.Pow(10.0, ThePlot.ChartAreas[0].CursorX.Position);// x axis with log base units

            // A NaN position leaves the previous X text in place.
            if (!double.IsNaN(X))
            {
                if (ThePlot.ChartAreas["ChartArea1"].AxisX.IsLogarithmic)
                    Xvalue.Text = Conversions.FPConv.Eng(X, 3) + Xunit;
                else Xvalue.Text = (X / x_scale_factor).ToString(x_format) + x_suffix.ToString() + Xunit;
            }

            // Outside the plot limits the Y readout is cleared and the Y cursor goes to 2 * min -
            // max, one axis span below the bottom: 0 to 5 gives -5.
            if (X < X_minPlotLimit || X > X_maxPlotLimit)
            {
                Yvalue.Text = "";
                ThePlot.ChartAreas[0].CursorY.SetCursorPosition(2.0 * Y_Axis_Min - Y_Axis_Max);
            }
            else
            {
                ThePlot.ChartAreas[0].CursorX.SetCursorPixelPosition(P, true);

                // The function is evaluated afresh at every move instead of read from the series.
                double Y = PlotFunc(X);
                if (!double.IsNaN(Y))
                {
                    if (ThePlot.ChartAreas["ChartArea1"].AxisY.IsLogarithmic)
                    {
                        string ystr;
                        if (DispFormat == NumEnum.Eng)
                            ystr = Conversions.FPConv.Eng(Y, y_decdigs + 3);
                        else ystr = Y.ToString("E3");

                        Yvalue.Text = ystr;
                    }
                    else Yvalue.Text = (Y / y_scale_factor).ToString(y_format) + y_suffix.ToString() + Yunit;
                }

                if (AuxFunc != null)
                {
                    // The auxiliary value is shown with the x-axis scale, format, prefix and unit,
                    // as if it were an x value.
                    if (double.IsNaN(AuxFunc(X))) 
                    Status.Text = "";
                else
                    Status.Text = AuxDispLabel + ": " + (AuxFunc(X) / x_scale_factor).ToString(x_format) + x_suffix.ToString() + Xunit;
                }

                // On a log Y axis the cursor works in exponents, so the value is converted with
                // log10.
                if (ThePlot.ChartAreas["ChartArea1"].AxisY.IsLogarithmic) 
                    Y = Math.Log10(Y);
                ThePlot.ChartAreas[0].CursorY.SetCursorPosition(Y);
            }

        }

        /// <summary>
        /// Records the cursor position that the last mouse move set, in chart units.
        /// </summary>
        private void ThePlot_MouseDown(object sender, MouseEventArgs e) // responds to left button down event to set axis for zoom
        {
            if (e.Button == MouseButtons.Left)
            {
                Mouse_X_down = ThePlot.ChartAreas[0].CursorX.Position; // start recording zoom
                Zooming = true;
            }
        }

        /// <summary>
        /// Turns the two recorded positions into a new x range, orders them, snaps the ends to the
        /// grid, clears user Y limits and resamples.
        /// </summary>
        private void ThePlot_MouseUp(object sender, MouseEventArgs e)
        {
            Mouse_X_up = ThePlot.ChartAreas[0].CursorX.Position;
            if (Zooming)
            {
                // A click without movement gives equal positions and does not zoom.
                if (Mouse_X_up == Mouse_X_down)
                {
                    MessageBox.Show("Zero Span", "Error");
                    return;
                }
                double start;
                double end;
                if (ThePlot.ChartAreas["ChartArea1"].AxisX.IsLogarithmic) // get actual range
                {
                    start = Math.Pow(10.0, Mouse_X_down);
                    end = Math.Pow(10.0, Mouse_X_up);
                    // Under 0.301 decade, a factor of 2, the zoom continues on a linear axis;
                    // x_scale_factor is still 1.0 from the log Plot, so the base values pass
                    // through the linear branch unchanged.
                    if (Math.Abs(Mouse_X_up - Mouse_X_down) < 0.301)
                        SetXLinear();
                }
                else
                {
                    start = Mouse_X_down;
                    end = Mouse_X_up;
                }
                // The swap lets a right-to-left drag work like a left-to-right one.
                if (Mouse_X_up < Mouse_X_down) // correct for direction - can't be equal
                { // swap X start and X end
                    double temp = start;
                    start = end;
                    end = temp;
                }

                if (!ThePlot.ChartAreas["ChartArea1"].AxisX.IsLogarithmic)
                {
                    X_start = start * x_scale_factor;
                    X_end = end * x_scale_factor;
                }
                else
                {
                    X_start = start;
                    X_end = end;
                }


                ThePlot.ChartAreas["ChartArea1"].AxisX.Minimum = start;
                ThePlot.ChartAreas["ChartArea1"].AxisX.Maximum = end;

                if(!ThePlot.ChartAreas["ChartArea1"].AxisX.IsLogarithmic)
                {
                    double iv = CalcXInterval();
                    // Ends snap inward to multiples of the new interval, but one within 5% of an
                    // interval of a grid line snaps outward to it: with interval 5, minimum 12.1
                    // becomes 15 and 9.9 becomes 10, maximum 47.9 becomes 45 and 49.8 becomes 50.
                    ThePlot.ChartAreas["ChartArea1"].AxisX.Minimum = iv * Math.Ceiling(ThePlot.ChartAreas["ChartArea1"].AxisX.Minimum / iv - 0.05);
                    X_start = ThePlot.ChartAreas["ChartArea1"].AxisX.Minimum * x_scale_factor;
                    ThePlot.ChartAreas["ChartArea1"].AxisX.Maximum = iv * Math.Floor(ThePlot.ChartAreas["ChartArea1"].AxisX.Maximum / iv + 0.05);
                    X_end = ThePlot.ChartAreas["ChartArea1"].AxisX.Maximum * x_scale_factor;
                }

                else
                {
                    // SetXLog runs after the snap to record Min_was and apply the log settings
                    // again.
                    ThePlot.ChartAreas["ChartArea1"].AxisX.Minimum = FindGrid(IntervalEnd.Min);
                    ThePlot.ChartAreas["ChartArea1"].AxisX.Maximum = FindGrid(IntervalEnd.Max);
                    X_start = ThePlot.ChartAreas["ChartArea1"].AxisX.Minimum;
                    X_end = ThePlot.ChartAreas["ChartArea1"].AxisX.Maximum;
                    SetXLog();
                }

                // Cleared so the zoomed data autoscales.
                Y_start = null;
                Y_end = null;

                Plot(true);
            }
            Zooming = false;
        }

        private void logXAxisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Going back to linear restores the minimum saved before log was turned on, which
            // SetXLog may have raised from zero or below.
            if (logXAxisMenuItem.Checked)
            {
                X_start = Min_was;
                ThePlot.ChartAreas["ChartArea1"].AxisX.Minimum = Min_was / x_scale_factor;
                SetXLinear();
            }
            else
            {
                SetXLog();
            }
            Plot(true);
        }

        private void logYAxisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (logYAxisMenuItem.Checked)
                SetYLinear();
            else SetYLog();
            // Unlike SetLogY, this path resamples the function.
            Plot(true);
        }

        /// <summary>
        /// Y fields are seeded from SetY's min and max when given, otherwise from the data widened
        /// by 20%; data from 2 to 7 give 1 and 8.2, since the upper step uses the already lowered
        /// minimum.
        /// </summary>
        private void limitsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            double ytemp;
            if (Y_min != null)
                ytemp = (double)Y_min;
            else ytemp = MinYData;
            double yttemp;
            if (Y_max != null)
                yttemp = (double)Y_max;
            else yttemp = MaxYData;
            if (Y_min == null)
                ytemp = ytemp - 0.2 * (yttemp - ytemp);
            if (Y_max == null)
                yttemp = yttemp + 0.2 * (yttemp - ytemp);

            LimitsForm LimitsForm = new LimitsForm();
            // The current axis ends are converted back to base units for the dialog, whose x
            // values are in base units.
            LimitsForm.Set_Xmin("Min " + Xname.Text, X_min_limit, x_decdigs, Xunit, ThePlot.ChartAreas["ChartArea1"].AxisX.Minimum * x_scale_factor);
            LimitsForm.Set_Xmax("Max " + Xname.Text, X_max_limit, x_decdigs, Xunit, ThePlot.ChartAreas["ChartArea1"].AxisX.Maximum * x_scale_factor);
            // A null current value is passed while Y is autoscaled.
            if (Y_start == null) // ymin given for no existing limit
                LimitsForm.Set_Ymin("Min " + Yname.Text, ytemp, 2, Yunit, null);
            else LimitsForm.Set_Ymin("Min " + Yname.Text, ytemp, 2, Yunit, ThePlot.ChartAreas["ChartArea1"].AxisY.Minimum);
            // now for the lower y axis range limit

            if (Y_end == null) // ymax given for no existing limit
                LimitsForm.Set_Ymax("Max " + Yname.Text, yttemp, 2, Yunit, null);
            else LimitsForm.Set_Ymax("Max " + Yname.Text, yttemp, 2, Yunit, ThePlot.ChartAreas["ChartArea1"].AxisY.Maximum);
            // now for the upper y axis range limit

            while (true) // limits retry loop
            {   // Default parameters
                double? xmin = 0.0;
                double? xmax = 1.0;
                double? ymin = 0.0;
                double? ymax = 1.0;
                // Cancel leaves every field unchanged; only the invalid log-X minimum case reopens
                // the dialog.
                if (LimitsForm.ShowDialog() == DialogResult.OK)
                {// Something made Ok, do the modifications
                    xmin = LimitsForm.xmin;  // x in base units
                    xmax = LimitsForm.xmax;
                    ymin = LimitsForm.ymin;  // y in base units
                    ymax = LimitsForm.ymax;

                    // Log X needs a positive minimum, so the field is reset and the dialog shown
                    // again.
                    if (ThePlot.ChartAreas["ChartArea1"].AxisX.IsLogarithmic && xmin <= 0)
                    {
                        LimitsForm.Set_Xmin("Min Freq:", X_min_limit, 3, Xunit, ThePlot.ChartAreas["ChartArea1"].AxisX.Minimum * x_scale_factor);
                        MessageBox.Show("Invalid Minimum for Log Plot", "Error");
                        continue; // back to test loop
                    }
                    X_start = (double)xmin;
                    X_end = (double)xmax;
                    // A null dialog value puts that Y end back to autoscale.
                    if (ymin != null)
                        Y_start = ymin;
                    else Y_start = null; // set auto for Y
                    if (ymax != null)
                        Y_end = ymax;
                    else Y_end = null;

                    // A log axis whose new span is below a factor of 2 goes linear; otherwise
                    // SetXLog records Min_was and reapplies log.
                    if (ThePlot.ChartAreas["ChartArea1"].AxisX.IsLogarithmic)
                    {
                        if (X_end / X_start < 2.0)
                            SetXLinear();
                        else SetXLog();
                    }
                    Plot(true);
                }
                break;
            }
            // Disposed after the loop, which may show it more than once.
            LimitsForm.Dispose();
        }

        /// <summary>
        /// NaN hands the chart's Y bounds back to automatic until Plot sets them; no resampling, so
        /// the last extremes are used.
        /// </summary>
        private void autoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Y_start = null;
            Y_end = null;
            ThePlot.ChartAreas[0].AxisY.Minimum = Double.NaN;
            ThePlot.ChartAreas[0].AxisY.Maximum = Double.NaN;
            Plot(false);
        }

        /// <summary>
        /// Returns to the constructor's x range on a linear axis and resamples; Y_start and Y_end
        /// are left as they are, so user Y limits still apply.
        /// </summary>
        private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetXLinear();
            X_start = Xstart_init;
            X_end = Xend_init;
            ThePlot.ChartAreas[0].AxisX.Minimum = X_start / x_scale_factor;
            ThePlot.ChartAreas[0].AxisX.Maximum = X_end / x_scale_factor;
            ThePlot.ChartAreas[0].AxisY.Minimum = Double.NaN;
            ThePlot.ChartAreas[0].AxisY.Maximum = Double.NaN;
            Plot(true);
        }

        /// <summary>
        /// Wired to both Resize and ResizeEnd, so the grid is laid out again while dragging as well
        /// as at the end; the points are not resampled for the new width.
        /// </summary>
        private void PlotForm_ResizeEnd(object sender, EventArgs e)
        {
            Plot(false);
        }

        /// <summary>
        /// Changes only the chart flags and menu check; callers redraw afterwards.
        /// </summary>
        void SetXLinear()
        {
            ThePlot.ChartAreas["ChartArea1"].AxisX.IsLogarithmic = false;
            ThePlot.ChartAreas["ChartArea1"].AxisX.MinorGrid.Enabled = false; ;
            logXAxisMenuItem.Checked = false;
        }

        /// <summary>
        /// Axes[0] is the X axis; its chart-unit minimum times the scale factor gives the base-unit
        /// value saved in Min_was.
        /// </summary>
        void SetXLog()
        {
            Min_was = ThePlot.ChartAreas["ChartArea1"].Axes[0].Minimum * x_scale_factor;
            if (Min_was < X_min_limit)
                Min_was = X_min_limit;
            // A minimum at or below zero becomes a thousandth of the maximum, giving three
            // decades: 0 to 20,000 shown as 0 to 20 with factor 1000 gives X_start 20.
            if (ThePlot.ChartAreas["ChartArea1"].Axes[0].Minimum <= 0)
            {
                X_start = ThePlot.ChartAreas["ChartArea1"].Axes[0].Maximum * x_scale_factor / 1000.0;
                ThePlot.ChartAreas["ChartArea1"].Axes[0].Minimum = ThePlot.ChartAreas["ChartArea1"].Axes[0].Maximum / 1000.0;
            }
            // Below a factor of 2 the axis is left as it was.
            if (ThePlot.ChartAreas["ChartArea1"].Axes[0].Maximum / ThePlot.ChartAreas["ChartArea1"].Axes[0].Minimum < 2.0)
            {
                MessageBox.Show("Can't Log less than an Octave", "Error");
            }
            else
            {
                ThePlot.ChartAreas["ChartArea1"].AxisX.IsLogarithmic = true;
                ThePlot.ChartAreas["ChartArea1"].AxisX.Interval = 1.0;
                ThePlot.ChartAreas["ChartArea1"].AxisX.MinorGrid.Enabled = true;
                logXAxisMenuItem.Checked = true;
            }
        }

        void SetYLinear()
        {
            ThePlot.ChartAreas["ChartArea1"].AxisY.IsLogarithmic = false;
            ThePlot.ChartAreas["ChartArea1"].AxisY.MinorGrid.Enabled = false;
            logYAxisMenuItem.Checked = false;
        }

        /// <summary>
        /// Decided from the last sampled minimum, so it reflects data from the most recent
        /// Plot(true).
        /// </summary>
        void SetYLog()
        {
            if (MinYData <= 0)
            {
                MessageBox.Show("Data values include zero or negative", "Axis Error");
            }
            else
            {
                ThePlot.ChartAreas["ChartArea1"].AxisY.IsLogarithmic = true;
                ThePlot.ChartAreas["ChartArea1"].AxisY.Interval = 1.0;
                ThePlot.ChartAreas["ChartArea1"].AxisY.MinorGrid.Interval = 1.0;
                ThePlot.ChartAreas["ChartArea1"].AxisY.MinorGrid.Enabled = true;
                logYAxisMenuItem.Checked = true;
            }
        }

        /// <summary>
        /// Draws the title text in the top margin, then the chart into the margin rectangle; the
        /// font is disposed once drawn.
        /// </summary>
        void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            System.Drawing.Font printFont = new System.Drawing.Font("Arial", 18);

            // Draw a string with specified size
            ev.Graphics.DrawString("Chart Name", printFont, System.Drawing.Brushes.Black, ev.MarginBounds.Width / 2, ev.MarginBounds.Y / 2);
            printFont.Dispose();
  
            // Print the chart
            ThePlot.Printing.PrintPaint(ev.Graphics, ev.MarginBounds);
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        { 
            // NaN positions hide the crosshair so it is not printed.
            ThePlot.ChartAreas[0].CursorX.Position = double.NaN;
            ThePlot.ChartAreas[0].CursorY.Position = double.NaN;
            ThePlot.Printing.PrintDocument = MyPrintDocument; // Assign new print document
            MyPrintDocument.DefaultPageSettings.Landscape = true; // Set print document to landscape mode
            // Margins are left, right, top, bottom; the larger top margin leaves room for the
            // title.
            MyPrintDocument.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(50, 50, 100, 50); // set small margins for print
            // Removing a handler that was never added does nothing, so the first print works too.
            ThePlot.Printing.PrintDocument.PrintPage -= pd_PrintPage; // once, however often Print is used
            ThePlot.Printing.PrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pd_PrintPage); // Add print page event

            // Register the chart print document with the print dialog
            PrintDialog pd = TheprintDialog;
            pd.Document = ThePlot.Printing.PrintDocument;
            
            // Print(false) prints without showing a second dialog, since one was just shown.
            if (pd.ShowDialog() == DialogResult.OK) // show the print dialog to the user
                ThePlot.Printing.Print(false); // if customer choses OK, print the chart
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Crosshair hidden before rendering, as for printing.
            ThePlot.ChartAreas[0].CursorX.Position = double.NaN;
            ThePlot.ChartAreas[0].CursorY.Position = double.NaN;
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                // The chart is rendered as a BMP into memory, and a Bitmap made from it goes to
                // the clipboard before the stream is disposed.
                ThePlot.SaveImage(stream, ChartImageFormat.Bmp);
                Clipboard.SetImage(new System.Drawing.Bitmap(stream));
            }
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
