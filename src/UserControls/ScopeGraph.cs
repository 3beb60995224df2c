/*
 * Describe a scope-style graph as plain value types. Each axis keeps its displayed range, the data
 * range it covers, a scale factor starting at 1 and a label spacing, and the graph record groups
 * point and series counts with one X and three Y axes.
 */
using System;
using System.Windows.Forms;

namespace Inverter.UserControls
{
    public struct AxisRecord
    {
        public int NumberOfLabels;
        public float AxisMin;
        public float AxisMax;
        public float DataMin;
        public float DataMax;
        public float ScaleFactor;
        public float LabelInterval;

        public AxisRecord(float aMin,float aMax,float dMin, float dMax,float Interval)
        {
            AxisMin = aMin;
            AxisMax = aMax;
            DataMin = dMin;
            DataMax = dMax;
            ScaleFactor = 1.0F;
            LabelInterval = Interval;
            // Counts both end labels: an axis from 0 to 100 with Interval 20 gives 100 / 20 + 1 =
            // 6 labels. Interval must be nonzero.
            NumberOfLabels = (int)Math.Round((aMax - aMin) / Interval + 1);
        }
    }
    public struct ScopeGraphRecord
    {
        public int NumberOfPoints;
        public int NumberOfSeries;
        public AxisRecord XAxis;
        public AxisRecord Y1Axis;
        public AxisRecord Y2Axis;
        public AxisRecord Y3Axis;

        public ScopeGraphRecord(int NoPts, int NoSeries,AxisRecord xAxis,AxisRecord y1Axis,AxisRecord y2Axis,AxisRecord y3Axis)
        {
            NumberOfPoints = NoPts;
            NumberOfSeries = NoSeries;
            XAxis = xAxis;
            Y1Axis = y1Axis;
            Y2Axis = y2Axis;
            Y3Axis = y3Axis;
        }
    }
}
