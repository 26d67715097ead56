// Joined from Insight4K3D360/TasksControl.TaskPaneUpdatesAndEdgeBlend.cs: GetEdgeBlendMask, which this model's
// UpdateEdgeBlendTaskPaneUI calls and this model's folder lacks.
using System;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360
{
    public partial class TasksControl
    {
        /// <summary>
        /// Calculates the edge blend mask.
        /// </summary>
        /// <param name="arrayW">The array width drop-down value.</param>
        /// <param name="arrayH">The array height drop-down value.</param>
        /// <param name="vertPos">The vertical position slider value.</param>
        /// <param name="horzPos">The horizontal position slider value.</param>
        /// <returns>The calculated mask [0..15]</returns>
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos,
            int horzPos)
        {
            string array = ((arrayW).ToString() + (arrayH).ToString());
            string position = ((vertPos).ToString() + (horzPos).ToString());
            // IMPORTANT: The mask is zero-based.
            int mask = EBMASK_ALL;

            // Masks 0 to 2 cover single rows: 0 is the left end, 1 the right end and 2 a middle
            // unit. Masks 3 to 5 cover single columns: 3 is the top, 4 the bottom and 5 a middle
            // unit. Masks 6 to 9 are the top-left, top-right, bottom-left and bottom-right corners
            // of a grid. Masks 10 and 12 are inner units of the left and right columns, 13 and 14
            // are inner units of the top and bottom rows, and 11 is a unit with neighbours on all
            // four sides.
            switch (array)
            {
                case "21":
                    switch (position)
                    {
                        case "00":
                            mask = 0;
                            break;
                        case "01":
                            mask = 1;
                            break;
                    }
                    break;

                // In a three-wide row the middle position "01" gets mask 2, because it blends on
                // both sides. The far end "02" gets mask 1.
                case "31":
                    switch (position)
                    {
                        case "00":
                            mask = 0;
                            break;
                        case "01":
                            mask = 2;
                            break;
                        case "02":
                            mask = 1;
                            break;
                    }
                    break;

                // In a four-wide row both inner positions share mask 2, so wider rows reuse the
                // middle mask rather than needing new values.
                case "41":
                    switch (position)
                    {
                        case "00":
                            mask = 0;
                            break;
                        case "01":
                            mask = 2;
                            break;
                        case "02":
                            mask = 2;
                            break;
                        case "03":
                            mask = 1;
                            break;
                    }
                    break;

                // In single-column arrays the vertical position comes first in the key, so "10"
                // means the second unit down.
                case "12":
                    switch (position)
                    {
                        case "00":
                            mask = 3;
                            break;
                        case "10":
                            mask = 4;
                            break;
                    }
                    break;

                case "13":
                    switch (position)
                    {
                        case "00":
                            mask = 3;
                            break;
                        case "10":
                            mask = 5;
                            break;
                        case "20":
                            mask = 4;
                            break;
                    }
                    break;

                case "14":
                    switch (position)
                    {
                        case "00":
                            mask = 3;
                            break;
                        case "10":
                            mask = 5;
                            break;
                        case "20":
                            mask = 5;
                            break;
                        case "30":
                            mask = 4;
                            break;
                    }
                    break;

                // In a 2x2 grid every unit is a corner, so only masks 6 to 9 occur.
                case "22":
                    switch (position)
                    {
                        case "00":
                            mask = 6;
                            break;
                        case "01":
                            mask = 7;
                            break;
                        case "10":
                            mask = 8;
                            break;
                        case "11":
                            mask = 9;
                            break;
                    }
                    break;

                case "23":
                    switch (position)
                    {
                        case "00":
                            mask = 6;
                            break;
                        case "01":
                            mask = 7;
                            break;
                        case "10":
                            mask = 10;
                            break;
                        case "11":
                            mask = 12;
                            break;
                        case "20":
                            mask = 8;
                            break;
                        case "21":
                            mask = 9;
                            break;
                    }
                    break;

                case "24":
                    switch (position)
                    {
                        case "00":
                            mask = 6;
                            break;
                        case "01":
                            mask = 7;
                            break;
                        case "10":
                            mask = 10;
                            break;
                        case "11":
                            mask = 12;
                            break;
                        case "20":
                            mask = 10;
                            break;
                        case "21":
                            mask = 12;
                            break;
                        case "30":
                            mask = 8;
                            break;
                        case "31":
                            mask = 9;
                            break;
                    }
                    break;

                case "32":
                    switch (position)
                    {
                        case "00":
                            mask = 6;
                            break;
                        case "01":
                            mask = 13;
                            break;
                        case "02":
                            mask = 7;
                            break;
                        case "10":
                            mask = 8;
                            break;
                        case "11":
                            mask = 14;
                            break;
                        case "12":
                            mask = 9;
                            break;
                    }
                    break;

                case "33":
                    switch (position)
                    {
                        case "00":
                            mask = 6;
                            break;
                        case "01":
                            mask = 13;
                            break;
                        case "02":
                            mask = 7;
                            break;
                        case "10":
                            mask = 10;
                            break;
                        case "11":
                            mask = 11;
                            break;
                        case "12":
                            mask = 12;
                            break;
                        case "20":
                            mask = 8;
                            break;
                        case "21":
                            mask = 14;
                            break;
                        case "22":
                            mask = 9;
                            break;
                    }
                    break;

                case "34":
                    switch (position)
                    {
                        case "00":
                            mask = 6;
                            break;
                        case "01":
                            mask = 13;
                            break;
                        case "02":
                            mask = 7;
                            break;
                        case "10":
                            mask = 10;
                            break;
                        case "11":
                            mask = 11;
                            break;
                        case "12":
                            mask = 12;
                            break;
                        case "20":
                            mask = 10;
                            break;
                        case "21":
                            mask = 11;
                            break;
                        case "22":
                            mask = 12;
                            break;
                        case "30":
                            mask = 8;
                            break;
                        case "31":
                            mask = 14;
                            break;
                        case "32":
                            mask = 9;
                            break;
                    }
                    break;

                // In the 4x4 grid all four inner positions share mask 11, and the inner edge
                // positions repeat 10, 12, 13 and 14.
                case "44":
                    switch (position)
                    {
                        case "00":
                            mask = 6;
                            break;
                        case "01":
                            mask = 13;
                            break;
                        case "02":
                            mask = 13;
                            break;
                        case "03":
                            mask = 7;
                            break;
                        case "10":
                            mask = 10;
                            break;
                        case "11":
                            mask = 11;
                            break;
                        case "12":
                            mask = 11;
                            break;
                        case "13":
                            mask = 12;
                            break;
                        case "20":
                            mask = 10;
                            break;
                        case "21":
                            mask = 11;
                            break;
                        case "22":
                            mask = 11;
                            break;
                        case "23":
                            mask = 12;
                            break;
                        case "30":
                            mask = 8;
                            break;
                        case "31":
                            mask = 14;
                            break;
                        case "32":
                            mask = 14;
                            break;
                        case "33":
                            mask = 9;
                            break;
                    }
                    break;

                case "42":
                    switch (position)
                    {
                        case "00":
                            mask = 6;
                            break;
                        case "01":
                            mask = 13;
                            break;
                        case "02":
                            mask = 13;
                            break;
                        case "03":
                            mask = 7;
                            break;
                        case "10":
                            mask = 8;
                            break;
                        case "11":
                            mask = 14;
                            break;
                        case "12":
                            mask = 14;
                            break;
                        case "13":
                            mask = 9;
                            break;
                    }
                    break;

                case "43":
                    switch (position)
                    {
                        case "00":
                            mask = 6;
                            break;
                        case "01":
                            mask = 13;
                            break;
                        case "02":
                            mask = 13;
                            break;
                        case "03":
                            mask = 7;
                            break;
                        case "10":
                            mask = 10;
                            break;
                        case "11":
                            mask = 11;
                            break;
                        case "12":
                            mask = 11;
                            break;
                        case "13":
                            mask = 12;
                            break;
                        case "20":
                            mask = 8;
                            break;
                        case "21":
                            mask = 14;
                            break;
                        case "22":
                            mask = 14;
                            break;
                        case "23":
                            mask = 9;
                            break;
                    }
                    break;
            }
            return mask;
        }
    }
}
