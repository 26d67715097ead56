/*
 * Maps a unit's place in a multi-projector array to an edge blend mask constant, and runs
 * delegates on the control's UI thread. GetEdgeBlendMask joins the array size and the unit's row
 * and column into short string keys, then finds the mask in a nested switch. Any unknown size or
 * position falls back to EBMASK_ALL. ThreadSafeCallback lets code off the UI thread reach the
 * control through Control.Invoke. It skips the call entirely once the control has no window handle
 * or is being torn down. Both members belong to the partial TasksControl class and share no state
 * with each other.
 */
namespace DRATEREX.Projector.Model.Insight4KLED
{
    using System;

    partial class TasksControl
    {
        #region Private Methods

        /// <summary>
        /// Finds the mask from two lookups. The outer switch picks the array layout from width then
        /// height. The inner switch picks the unit from row then column. Each layout case lists
        /// exactly width × height positions, with rows 0..arrayH-1 and columns 0..arrayW-1. Corner
        /// units get a two-part constant, edge units a wider one, and units inside the array the
        /// widest one. To support a new layout, add an outer case with every position; any position
        /// left out silently returns EBMASK_ALL.
        /// </summary>
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
        {
            // Width comes first, so a 3-wide by 2-high array gives "32" and a 2-wide by 3-high
            // array gives "23". Only single-digit values can match a case: width 12 with height 1
            // gives "121", which matches nothing and returns EBMASK_ALL. A negative value brings a
            // '-' into the key and also falls through.
            string arrayCode = arrayW.ToString() + arrayH.ToString();
            // The order here is reversed relative to the array key: row (vertPos) first, then
            // column (horzPos). So in a 3×2 array, the unit in the bottom row, middle column is
            // "11".
            string posCode = vertPos.ToString() + horzPos.ToString();
            // Stays the result for every layout or position not listed below, including a 1×1
            // array.
            int eBMask = EBMASK_ALL;

            switch (arrayCode)
            {
                // Single-row layouts only vary the column digit, so the row must be 0. Here the
                // left unit ("00") gets EBMASK_LT and the right unit ("01") gets EBMASK_RT.
                case "21":
                    switch (posCode)
                    {
                        case "00":
                            eBMask = EBMASK_LT;
                            break;
                        case "01":
                            eBMask = EBMASK_RT;
                            break;
                    }
                    break;
                case "31":
                    switch (posCode)
                    {
                        case "00":
                            eBMask = EBMASK_LT;
                            break;
                        case "01":
                            eBMask = EBMASK_CT;
                            break;
                        case "02":
                            eBMask = EBMASK_RT;
                            break;
                    }
                    break;
                // In a four-wide row, both inner columns 1 and 2 share EBMASK_CT, exactly as the
                // single inner column does in the three-wide case above.
                case "41":
                    switch (posCode)
                    {
                        case "00":
                            eBMask = EBMASK_LT;
                            break;
                        case "01":
                            eBMask = EBMASK_CT;
                            break;
                        case "02":
                            eBMask = EBMASK_CT;
                            break;
                        case "03":
                            eBMask = EBMASK_RT;
                            break;
                    }
                    break;
                // Single-column layouts mirror the single-row ones: only the row digit varies, so
                // keys are "00", "10", "20", "30". The top unit gets EBMASK_TL and the bottom unit
                // gets EBMASK_BL.
                case "12":
                    switch (posCode)
                    {
                        case "00":
                            eBMask = EBMASK_TL;
                            break;
                        case "10":
                            eBMask = EBMASK_BL;
                            break;
                    }
                    break;
                case "13":
                    switch (posCode)
                    {
                        case "00":
                            eBMask = EBMASK_TL;
                            break;
                        case "10":
                            eBMask = EBMASK_LT_BL;
                            break;
                        case "20":
                            eBMask = EBMASK_BL;
                            break;
                    }
                    break;
                case "14":
                    switch (posCode)
                    {
                        case "00":
                            eBMask = EBMASK_TL;
                            break;
                        case "10":
                            eBMask = EBMASK_LT_BL;
                            break;
                        case "20":
                            eBMask = EBMASK_LT_BL;
                            break;
                        case "30":
                            eBMask = EBMASK_BL;
                            break;
                    }
                    break;
                // In a 2×2 array every unit is a corner. Each gets a two-part constant, e.g.
                // bottom-right "11" gives EBMASK_BR_RB.
                case "22":
                    switch (posCode)
                    {
                        case "00":
                            eBMask = EBMASK_TL_LT;
                            break;
                        case "01":
                            eBMask = EBMASK_TR_RT;
                            break;
                        case "10":
                            eBMask = EBMASK_BL_LB;
                            break;
                        case "11":
                            eBMask = EBMASK_BR_RB;
                            break;
                    }
                    break;
                // With three or more rows in a two-wide array, the middle rows get the longer
                // constants. The left column gets EBMASK_BL_LT_BL_LB and the right column gets
                // EBMASK_TR_LT_BR_RT_LB_RB, while the top and bottom rows keep the 2×2 values.
                case "23":
                    switch (posCode)
                    {
                        case "00":
                            eBMask = EBMASK_TL_LT;
                            break;
                        case "01":
                            eBMask = EBMASK_TR_RT;
                            break;
                        case "10":
                            eBMask = EBMASK_BL_LT_BL_LB;
                            break;
                        case "11":
                            eBMask = EBMASK_TR_LT_BR_RT_LB_RB;
                            break;
                        case "20":
                            eBMask = EBMASK_BL_LB;
                            break;
                        case "21":
                            eBMask = EBMASK_BR_RB;
                            break;
                    }
                    break;
                case "24":
                    switch (posCode)
                    {
                        case "00":
                            eBMask = EBMASK_TL_LT;
                            break;
                        case "01":
                            eBMask = EBMASK_TR_RT;
                            break;
                        case "10":
                            eBMask = EBMASK_BL_LT_BL_LB;
                            break;
                        case "11":
                            eBMask = EBMASK_TR_LT_BR_RT_LB_RB;
                            break;
                        case "20":
                            eBMask = EBMASK_BL_LT_BL_LB;
                            break;
                        case "21":
                            eBMask = EBMASK_TR_LT_BR_RT_LB_RB;
                            break;
                        case "30":
                            eBMask = EBMASK_BL_LB;
                            break;
                        case "31":
                            eBMask = EBMASK_BR_RB;
                            break;
                    }
                    break;
                // With two rows, no unit sits in an inner row. The middle column takes
                // EBMASK_TL_TR_LT_RT on top and EBMASK_BL_BR_LB_RB on the bottom.
                case "32":
                    switch (posCode)
                    {
                        case "00":
                            eBMask = EBMASK_TL_LT;
                            break;
                        case "01":
                            eBMask = EBMASK_TL_TR_LT_RT;
                            break;
                        case "02":
                            eBMask = EBMASK_TR_RT;
                            break;
                        case "10":
                            eBMask = EBMASK_BL_LB;
                            break;
                        case "11":
                            eBMask = EBMASK_BL_BR_LB_RB;
                            break;
                        case "12":
                            eBMask = EBMASK_BR_RB;
                            break;
                    }
                    break;
                // Worked example: the centre unit of a 3×3 array is row 1, column 1, key "11".
                // That gives EBMASK_TL_TR_LT_RT_BL_BR_LB_RB, the only value used for units with
                // neighbours on every side.
                case "33":
                    switch (posCode)
                    {
                        case "00":
                            eBMask = EBMASK_TL_LT;
                            break;
                        case "01":
                            eBMask = EBMASK_TL_TR_LT_RT;
                            break;
                        case "02":
                            eBMask = EBMASK_TR_RT;
                            break;
                        case "10":
                            eBMask = EBMASK_BL_LT_BL_LB;
                            break;
                        case "11":
                            eBMask = EBMASK_TL_TR_LT_RT_BL_BR_LB_RB;
                            break;
                        case "12":
                            eBMask = EBMASK_TR_LT_BR_RT_LB_RB;
                            break;
                        case "20":
                            eBMask = EBMASK_BL_LB;
                            break;
                        case "21":
                            eBMask = EBMASK_BL_BR_LB_RB;
                            break;
                        case "22":
                            eBMask = EBMASK_BR_RB;
                            break;
                    }
                    break;
                case "34":
                    switch (posCode)
                    {
                        case "00":
                            eBMask = EBMASK_TL_LT;
                            break;
                        case "01":
                            eBMask = EBMASK_TL_TR_LT_RT;
                            break;
                        case "02":
                            eBMask = EBMASK_TR_RT;
                            break;
                        case "10":
                            eBMask = EBMASK_BL_LT_BL_LB;
                            break;
                        case "11":
                            eBMask = EBMASK_TL_TR_LT_RT_BL_BR_LB_RB;
                            break;
                        case "12":
                            eBMask = EBMASK_TR_LT_BR_RT_LB_RB;
                            break;
                        case "20":
                            eBMask = EBMASK_BL_LT_BL_LB;
                            break;
                        case "21":
                            eBMask = EBMASK_TL_TR_LT_RT_BL_BR_LB_RB;
                            break;
                        case "22":
                            eBMask = EBMASK_TR_LT_BR_RT_LB_RB;
                            break;
                        case "30":
                            eBMask = EBMASK_BL_LB;
                            break;
                        case "31":
                            eBMask = EBMASK_BL_BR_LB_RB;
                            break;
                        case "32":
                            eBMask = EBMASK_BR_RB;
                            break;
                    }
                    break;
                // In a 4×4 array the four inner units "11", "12", "21" and "22" all get the
                // all-sided constant. The inner edge units repeat their row's or column's value.
                case "44":
                    switch (posCode)
                    {
                        case "00":
                            eBMask = EBMASK_TL_LT;
                            break;
                        case "01":
                            eBMask = EBMASK_TL_TR_LT_RT;
                            break;
                        case "02":
                            eBMask = EBMASK_TL_TR_LT_RT;
                            break;
                        case "03":
                            eBMask = EBMASK_TR_RT;
                            break;
                        case "10":
                            eBMask = EBMASK_BL_LT_BL_LB;
                            break;
                        case "11":
                            eBMask = EBMASK_TL_TR_LT_RT_BL_BR_LB_RB;
                            break;
                        case "12":
                            eBMask = EBMASK_TL_TR_LT_RT_BL_BR_LB_RB;
                            break;
                        case "13":
                            eBMask = EBMASK_TR_LT_BR_RT_LB_RB;
                            break;
                        case "20":
                            eBMask = EBMASK_BL_LT_BL_LB;
                            break;
                        case "21":
                            eBMask = EBMASK_TL_TR_LT_RT_BL_BR_LB_RB;
                            break;
                        case "22":
                            eBMask = EBMASK_TL_TR_LT_RT_BL_BR_LB_RB;
                            break;
                        case "23":
                            eBMask = EBMASK_TR_LT_BR_RT_LB_RB;
                            break;
                        case "30":
                            eBMask = EBMASK_BL_LB;
                            break;
                        case "31":
                            eBMask = EBMASK_BL_BR_LB_RB;
                            break;
                        case "32":
                            eBMask = EBMASK_BL_BR_LB_RB;
                            break;
                        case "33":
                            eBMask = EBMASK_BR_RB;
                            break;
                    }
                    break;
                // Same two-row pattern as the 3×2 case, with columns 1 and 2 both treated as the
                // middle column.
                case "42":
                    switch (posCode)
                    {
                        case "00":
                            eBMask = EBMASK_TL_LT;
                            break;
                        case "01":
                            eBMask = EBMASK_TL_TR_LT_RT;
                            break;
                        case "02":
                            eBMask = EBMASK_TL_TR_LT_RT;
                            break;
                        case "03":
                            eBMask = EBMASK_TR_RT;
                            break;
                        case "10":
                            eBMask = EBMASK_BL_LB;
                            break;
                        case "11":
                            eBMask = EBMASK_BL_BR_LB_RB;
                            break;
                        case "12":
                            eBMask = EBMASK_BL_BR_LB_RB;
                            break;
                        case "13":
                            eBMask = EBMASK_BR_RB;
                            break;
                    }
                    break;
                case "43":
                    switch (posCode)
                    {
                        case "00":
                            eBMask = EBMASK_TL_LT;
                            break;
                        case "01":
                            eBMask = EBMASK_TL_TR_LT_RT;
                            break;
                        case "02":
                            eBMask = EBMASK_TL_TR_LT_RT;
                            break;
                        case "03":
                            eBMask = EBMASK_TR_RT;
                            break;
                        case "10":
                            eBMask = EBMASK_BL_LT_BL_LB;
                            break;
                        case "11":
                            eBMask = EBMASK_TL_TR_LT_RT_BL_BR_LB_RB;
                            break;
                        case "12":
                            eBMask = EBMASK_TL_TR_LT_RT_BL_BR_LB_RB;
                            break;
                        case "13":
                            eBMask = EBMASK_TR_LT_BR_RT_LB_RB;
                            break;
                        case "20":
                            eBMask = EBMASK_BL_LB;
                            break;
                        case "21":
                            eBMask = EBMASK_BL_BR_LB_RB;
                            break;
                        case "22":
                            eBMask = EBMASK_BL_BR_LB_RB;
                            break;
                        case "23":
                            eBMask = EBMASK_BR_RB;
                            break;
                    }
                    break;
                // Layouts not listed here, such as 1×1 or any key built from multi-digit values,
                // keep EBMASK_ALL.
                default:
                    break;
            }

            return eBMask;
        }

        /// <summary>
        /// Runs callBack with args on the thread that owns the control's handle, through
        /// Control.Invoke. Invoke is synchronous, so the caller waits until the delegate has
        /// finished on the UI thread. When the control has no handle yet, or is disposed or being
        /// disposed, the delegate is never run and no error is raised. Callers therefore cannot
        /// assume their update happened.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // Invoke needs a created handle. The dispose checks stop callbacks from reaching
            // controls that are being torn down.
            if ((IsHandleCreated == true) && (IsDisposed == false) && (Disposing == false))
            {
                // args are passed through unchanged, so their count and types must match the
                // delegate's parameters.
                Invoke(callBack, args);
            }

            return;
        }
        #endregion
    }
}
