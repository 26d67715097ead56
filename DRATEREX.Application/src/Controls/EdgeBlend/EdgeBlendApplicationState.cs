/*
 * Holds the edge blend editor's settings in one process-wide static store that any form or control
 * can read and write without passing objects around. Plain properties over private fields carry
 * the editor's limits and mode flags. Each blend value is a public field that starts at a sentinel
 * and sits behind a property whose getter and setter fall back to that sentinel from a catch
 * block. OnEdgeBlendValuesChanged copies an IEdgeBlendData snapshot into these fields, filtered by
 * the WidthOnly, DisplayBluAll and DisplayGamma flags, so callers must set those flags before
 * calling it. The remaining On* methods only raise static events, always with a null sender.
 */
using DRATEREX.Application.Controls.EdgeBlend.EventArgs;
using DRATEREX.Projector;
using DRATEREX.Tools;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DRATEREX.Application.Controls.EdgeBlend
{
    /// <summary>
    /// Being static, every value here lives for the life of the application domain. This file has
    /// no method that restores the defaults, so values from an earlier editor session stay until a
    /// caller overwrites them.
    /// </summary>
    public static class EdgeBlendApplicationState
    {
        #region Fields
        /// <summary>
        /// These private fields start at the CLR defaults of false and 0 and change only through
        /// their properties below.
        /// </summary>
        private static bool ebEnabled;
        /// <summary>
        /// The four limits start at 0 rather than ERROR_INT_VALUE, so an unset limit cannot be told
        /// apart from a real limit of zero.
        /// </summary>
        private static int maxStartHorizontal;
        private static int maxOffsetHorizontal;
        private static int maxStartVertical;
        private static int maxOffsetVertical;
        /// <summary>
        /// Null until a caller assigns SelectedProjector; nothing in this file checks it before
        /// use.
        /// </summary>
        private static ProjectorViewElement selectedProjector;
        private static bool launched;
        private static bool cancelled;
        private static bool displayBluAll;
        private static bool displayGamma;
        private static bool widthOnly;
        private static bool isSCurve;

        // error value to identify if a field has not been set
        private static readonly int ERROR_INT_VALUE = -1;
        /// <summary>
        /// Because the sentinel is false, an unset bool looks exactly like one deliberately set to
        /// false; only the int fields can signal "not set" (-1).
        /// </summary>
        private static readonly bool ERROR_BOOL_VALUE = false;

        /// <summary>
        /// These fields are public as well as wrapped by properties, and both reach the same
        /// storage. Writing the field directly skips the property's catch fallback, but the stored
        /// value is identical either way.
        /// </summary>
        public static bool status = ERROR_BOOL_VALUE;
        public static bool alignPattern = ERROR_BOOL_VALUE;
        /// <summary>
        /// Each edge value stays at -1 until OnEdgeBlendValuesChanged or a caller writes it, so a
        /// reader can test for -1 to detect a value that was never supplied.
        /// </summary>
        public static int top = ERROR_INT_VALUE;
        public static int bottom = ERROR_INT_VALUE;
        public static int left = ERROR_INT_VALUE;
        public static int right = ERROR_INT_VALUE;
        public static int topStart = ERROR_INT_VALUE;
        public static int bottomStart = ERROR_INT_VALUE;
        public static int leftStart = ERROR_INT_VALUE;
        public static int rightStart = ERROR_INT_VALUE;
        public static int bluTop = ERROR_INT_VALUE;
        public static int bluBottom = ERROR_INT_VALUE;
        public static int bluLeft = ERROR_INT_VALUE;
        public static int bluRight = ERROR_INT_VALUE;
        public static int bluRed = ERROR_INT_VALUE;
        public static int bluBlue = ERROR_INT_VALUE;
        public static int bluAll = ERROR_INT_VALUE;
        public static int bluGreen = ERROR_INT_VALUE;
        public static int gammaAdjust = ERROR_INT_VALUE;
        public static int bluGammaAdjust = ERROR_INT_VALUE;
        /// <summary>
        /// A reference type, so the getter hands out the same dictionary instance to every caller.
        /// A change made by one caller is seen by all until the property is replaced.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> projectorParameters = null;
        /// <summary>
        /// sCurvePower, segmentation and the four array values are not touched by
        /// OnEdgeBlendValuesChanged; they change only through their own properties or fields.
        /// </summary>
        public static int sCurvePower = ERROR_INT_VALUE;
        public static bool segmentation= ERROR_BOOL_VALUE;
        public static int arrayWidth= ERROR_INT_VALUE;
        public static int arrayHeight = ERROR_INT_VALUE;
        public static int arrayHSet = ERROR_INT_VALUE;
        public static int arrayVSet = ERROR_INT_VALUE;
        /// <summary>
        /// The corner, unblended and middle blu values are likewise never copied from
        /// IEdgeBlendData here, so they keep -1 or their last written value across value-change
        /// events.
        /// </summary>
        public static int bluTopLeft = ERROR_INT_VALUE;
        public static int bluTopRight = ERROR_INT_VALUE;
        public static int bluBottomLeft = ERROR_INT_VALUE;
        public static int bluBottomRight = ERROR_INT_VALUE;
        public static int bluUnblended = ERROR_INT_VALUE;
        public static int bluMiddleLeft = ERROR_INT_VALUE;
        public static int bluMiddleRight = ERROR_INT_VALUE;
        public static int blendingOptions = ERROR_INT_VALUE;
        /// <summary>
        /// Point.Empty is (0,0), so an unset reduced point reads the same as a point really set at
        /// the origin.
        /// </summary>
        public static Point bluReducedTLXY1 = Point.Empty;
        public static Point bluReducedTRXY2 = Point.Empty;
        public static Point bluReducedBLXY3 = Point.Empty;
        public static Point bluReducedBRXY4 = Point.Empty;
        #endregion

        #region Properties

        #region Edge Blend Editor specific properties
        /// <summary>
        /// These limit properties store the value as given, with no clamping or validation, so
        /// callers must keep any range checks themselves.
        /// </summary>
        public static int MaxStartHorizontal
        {
            get { return maxStartHorizontal; }
            set { maxStartHorizontal = value; }
        }

        public static int MaxOffsetHorizontal
        {
            get { return maxOffsetHorizontal; }
            set { maxOffsetHorizontal = value; }
        }

        public static int MaxStartVertical
        {
            get { return maxStartVertical; }
            set { maxStartVertical = value; }
        }

        public static int MaxOffsetVertical
        {
            get { return maxOffsetVertical; }
            set { maxOffsetVertical = value; }
        }

        /// <summary>
        /// Setting EdgeBlendEnabled raises no event, so listeners learn of the change only if a
        /// caller also uses one of the On* methods.
        /// </summary>
        public static bool EdgeBlendEnabled
        {
            get { return ebEnabled; }
            set
            {
                ebEnabled = value;
            }
        }

        public static ProjectorViewElement SelectedProjector
        {
            get { return selectedProjector; }
            set
            {
                selectedProjector = value;
            }
        }

        public static bool Launched
        {
            get { return launched; }
            set
            {
                launched = value;
            }
        }

        public static bool Cancelled
        {
            get { return cancelled; }
            set
            {
                cancelled = value;
            }
        }

        /// <summary>
        /// When true, OnEdgeBlendValuesChanged also copies EdgeBlendBluAll from the incoming data;
        /// when false, the stored BluAll keeps its previous value.
        /// </summary>
        public static bool DisplayBluAll
        {
            get { return displayBluAll; }
            set
            {
                displayBluAll = value;
            }
        }

        /// <summary>
        /// When true, OnEdgeBlendValuesChanged also copies both gamma adjustments; when false, both
        /// keep their previous values.
        /// </summary>
        public static bool DisplayGamma
        {
            get { return displayGamma; }
            set
            {
                displayGamma = value;
            }
        }

        /// <summary>
        /// When true, OnEdgeBlendValuesChanged skips the four start values and updates only widths
        /// and the other fields.
        /// </summary>
        public static bool WidthOnly
        {
            get { return widthOnly; }
            set
            {
                widthOnly = value;
            }
        }
        #endregion

        /// <summary>
        /// Every property from here on uses the same pattern: if the body throws, the getter
        /// returns the type's sentinel and the setter stores the sentinel instead of the requested
        /// value.
        /// </summary>
        public static bool EdgeBlendStatus
        {
            get
            {
                try { return status; }
                catch { return ERROR_BOOL_VALUE; }
            }
            set
            {
                try { status = value; }
                catch { status = ERROR_BOOL_VALUE; }
            }
        }

        public static bool EdgeBlendAlignPattern
        {
            get
            {
                try { return alignPattern; }
                catch { return ERROR_BOOL_VALUE; }
            }
            set
            {
                try { alignPattern = value; }
                catch { alignPattern = ERROR_BOOL_VALUE; }
            }
        }

        /// <summary>
        /// Reads and writes the public field top, which is -1 until a value is supplied.
        /// </summary>
        public static int EdgeBlendTop
        {
            get
            {
                try { return top; }
                catch { return ERROR_INT_VALUE; }
            }
            set
            {
                try { top = value; }
                catch { top = ERROR_INT_VALUE; }
            }
        }

        public static int EdgeBlendBottom
        {
            get
            {
                try { return bottom; }
                catch { return ERROR_INT_VALUE; }
            }
            set
            {
                try { bottom = value; }
                catch { bottom = ERROR_INT_VALUE; }
            }
        }

        public static int EdgeBlendLeft
        {
            get
            {
                try { return left; }
                catch { return ERROR_INT_VALUE; }
            }
            set
            {
                try { left = value; }
                catch { left = ERROR_INT_VALUE; }
            }
        }

        public static int EdgeBlendRight
        {
            get
            {
                try { return right; }
                catch { return ERROR_INT_VALUE; }
            }
            set
            {
                try { right = value; }
                catch { right = ERROR_INT_VALUE; }
            }
        }

        /// <summary>
        /// The four start properties are filled by OnEdgeBlendValuesChanged only while WidthOnly is
        /// false.
        /// </summary>
        public static int EdgeBlendTopStart
        {
            get
            {
                try { return topStart; }
                catch { return ERROR_INT_VALUE; }
            }
            set
            {
                try { topStart = value; }
                catch { topStart = ERROR_INT_VALUE; }
            }
        }

        public static int EdgeBlendBottomStart
        {
            get
            {
                try { return bottomStart; }
                catch { return ERROR_INT_VALUE; }
            }
            set
            {
                try { bottomStart = value; }
                catch { bottomStart = ERROR_INT_VALUE; }
            }
        }

        public static int EdgeBlendLeftStart
        {
            get
            {
                try { return leftStart; }
                catch { return ERROR_INT_VALUE; }
            }
            set
            {
                try { leftStart = value; }
                catch { leftStart = ERROR_INT_VALUE; }
            }
        }

        public static int EdgeBlendRightStart
        {
            get
            {
                try { return rightStart; }
                catch { return ERROR_INT_VALUE; }
            }
            set
            {
                try { rightStart = value; }
                catch { rightStart = ERROR_INT_VALUE; }
            }
        }

        /// <summary>
        /// The side and colour blu values are copied on every OnEdgeBlendValuesChanged call with
        /// non-null data, whatever the display flags are.
        /// </summary>
        public static int EdgeBlendBluTop
        {
            get
            {
                try { return bluTop; }
                catch { return ERROR_INT_VALUE; }
            }
            set
            {
                try { bluTop = value; }
                catch { bluTop = ERROR_INT_VALUE; }
            }
        }

        public static int EdgeBlendBluBottom
        {
            get
            {
                try { return bluBottom; }
                catch { return ERROR_INT_VALUE; }
            }
            set
            {
                try { bluBottom = value; }
                catch { bluBottom = ERROR_INT_VALUE; }
            }
        }

        public static int EdgeBlendBluLeft
        {
            get
            {
                try { return bluLeft; }
                catch { return ERROR_INT_VALUE; }
            }
            set
            {
                try { bluLeft = value; }
                catch { bluLeft = ERROR_INT_VALUE; }
            }
        }

        public static int EdgeBlendBluRight
        {
            get
            {
                try { return bluRight; }
                catch { return ERROR_INT_VALUE; }
            }
            set
            {
                try { bluRight = value; }
                catch { bluRight = ERROR_INT_VALUE; }
            }
        }

        public static int EdgeBlendBluRed
        {
            get
            {
                try { return bluRed; }
                catch { return ERROR_INT_VALUE; }
            }
            set
            {
                try { bluRed = value; }
                catch { bluRed = ERROR_INT_VALUE; }
            }
        }

        public static int EdgeBlendBluBlue
        {
            get
            {
                try { return bluBlue; }
                catch { return ERROR_INT_VALUE; }
            }
            set
            {
                try { bluBlue = value; }
                catch { bluBlue = ERROR_INT_VALUE; }
            }
        }

        /// <summary>
        /// Filled from incoming data only while DisplayBluAll is true.
        /// </summary>
        public static int EdgeBlendBluAll
        {
            get
            {
                try { return bluAll; }
                catch { return ERROR_INT_VALUE; }
            }
            set
            {
                try { bluAll = value; }
                catch { bluAll = ERROR_INT_VALUE; }
            }
        }

        public static int EdgeBlendBluGreen
        {
            get
            {
                try { return bluGreen; }
                catch { return ERROR_INT_VALUE; }
            }
            set
            {
                try { bluGreen = value; }
                catch { bluGreen = ERROR_INT_VALUE; }
            }
        }

        /// <summary>
        /// Filled together with EdgeBlendBluGammaAdjust, and only while DisplayGamma is true.
        /// </summary>
        public static int EdgeBlendGammaAdjust
        {
            get
            {
                try { return gammaAdjust; }
                catch { return ERROR_INT_VALUE; }
            }
            set
            {
                try { gammaAdjust = value; }
                catch { gammaAdjust = ERROR_INT_VALUE; }
            }
        }

        public static int EdgeBlendBluGammaAdjust
        {
            get
            {
                try { return bluGammaAdjust; }
                catch { return ERROR_INT_VALUE; }
            }
            set
            {
                try { bluGammaAdjust = value; }
                catch { bluGammaAdjust = ERROR_INT_VALUE; }
            }
        }

        /// <summary>
        /// Its catch fallback is null, matching the field's initial value, so callers must handle a
        /// null dictionary.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> ProjectorParameters
        {
            get
            {
                try { return projectorParameters; }
                catch { return null; }
            }
            set
            {
                try { projectorParameters = value; }
                catch { projectorParameters = null; }
            }
        }

        /// <summary>
        /// A number kept apart from the IsSCurve flag; setting one does not change the other.
        /// </summary>
        public static int SCurvePower
        {
            get
            {
                try { return sCurvePower; }
                catch { return ERROR_INT_VALUE; }
            }
            set
            {
                try { sCurvePower = value; }
                catch { sCurvePower = ERROR_INT_VALUE; }
            }
        }

        public static bool Segmentation
        {
            get
            {
                try { return segmentation; }
                catch { return ERROR_BOOL_VALUE; }
            }
            set
            {
                try { segmentation = value; }
                catch { segmentation = ERROR_BOOL_VALUE; }
            }
        }

        /// <summary>
        /// Width, height and the two set values start at -1 and are written only through these
        /// properties or their public fields.
        /// </summary>
        public static int ArrayWidth
        {
            get
            {
                try { return arrayWidth; }
                catch { return ERROR_INT_VALUE; }
            }
            set
            {
                try { arrayWidth = value; }
                catch { arrayWidth = ERROR_INT_VALUE; }
            }
        }

        public static int ArrayHeight
        {
            get
            {
                try { return arrayHeight; }
                catch { return ERROR_INT_VALUE; }
            }
            set
            {
                try { arrayHeight = value; }
                catch { arrayHeight = ERROR_INT_VALUE; }
            }
        }

        public static int ArrayHSet
        {
            get
            {
                try { return arrayHSet; }
                catch { return ERROR_INT_VALUE; }
            }
            set
            {
                try { arrayHSet = value; }
                catch { arrayHSet = ERROR_INT_VALUE; }
            }
        }

        public static int ArrayVSet
        {
            get
            {
                try { return arrayVSet; }
                catch { return ERROR_INT_VALUE; }
            }
            set
            {
                try { arrayVSet = value; }
                catch { arrayVSet = ERROR_INT_VALUE; }
            }
        }

        public static int EdgeBlendBluTopLeft
        {
            get
            {
                try { return bluTopLeft; }
                catch { return ERROR_INT_VALUE; }
            }
            set
            {
                try { bluTopLeft = value; }
                catch { bluTopLeft = ERROR_INT_VALUE; }
            }
        }

        public static int EdgeBlendBluTopRight
        {
            get
            {
                try { return bluTopRight; }
                catch { return ERROR_INT_VALUE; }
            }
            set
            {
                try { bluTopRight = value; }
                catch { bluTopRight = ERROR_INT_VALUE; }
            }
        }

        public static int EdgeBlendBluBottomLeft
        {
            get
            {
                try { return bluBottomLeft; }
                catch { return ERROR_INT_VALUE; }
            }
            set
            {
                try { bluBottomLeft = value; }
                catch { bluBottomLeft = ERROR_INT_VALUE; }
            }
        }

        public static int EdgeBlendBluBottomRight
        {
            get
            {
                try { return bluBottomRight; }
                catch { return ERROR_INT_VALUE; }
            }
            set
            {
                try { bluBottomRight = value; }
                catch { bluBottomRight = ERROR_INT_VALUE; }
            }
        }

        public static int EdgeBlendBluUnblended
        {
            get
            {
                try { return bluUnblended; }
                catch { return ERROR_INT_VALUE; }
            }
            set
            {
                try { bluUnblended = value; }
                catch { bluUnblended = ERROR_INT_VALUE; }
            }
        }

        public static int EdgeBlendBluMiddleLeft
        {
            get
            {
                try { return bluMiddleLeft; }
                catch { return ERROR_INT_VALUE; }
            }
            set
            {
                try { bluMiddleLeft = value; }
                catch { bluMiddleLeft = ERROR_INT_VALUE; }
            }
        }

        public static int EdgeBlendBluMiddleRight
        {
            get
            {
                try { return bluMiddleRight; }
                catch { return ERROR_INT_VALUE; }
            }
            set
            {
                try { bluMiddleRight = value; }
                catch { bluMiddleRight = ERROR_INT_VALUE; }
            }
        }

        /// <summary>
        /// Stored as a plain int starting at -1; this file does not interpret its value.
        /// </summary>
        public static int BlendingOptions
        {
            get
            {
                try { return blendingOptions; }
                catch { return ERROR_INT_VALUE; }
            }
            set
            {
                try { blendingOptions = value; }
                catch { blendingOptions = ERROR_INT_VALUE; }
            }
        }

        /// <summary>
        /// Each reduced point falls back to Point.Empty through the same catch pattern as the int
        /// properties.
        /// </summary>
        public static Point EdgeBlendBluReducedTLXY1
        {
            get
            {
                try { return bluReducedTLXY1; }
                catch { return Point.Empty; }
            }
            set
            {
                try { bluReducedTLXY1 = value; }
                catch { bluReducedTLXY1 = Point.Empty; }
            }
        }

        public static Point EdgeBlendBluReducedTRXY2
        {
            get
            {
                try { return bluReducedTRXY2; }
                catch { return Point.Empty; }
            }
            set
            {
                try { bluReducedTRXY2 = value; }
                catch { bluReducedTRXY2 = Point.Empty; }
            }
        }

        public static Point EdgeBlendBluReducedBLXY3
        {
            get
            {
                try { return bluReducedBLXY3; }
                catch { return Point.Empty; }
            }
            set
            {
                try { bluReducedBLXY3 = value; }
                catch { bluReducedBLXY3 = Point.Empty; }
            }
        }

        public static Point EdgeBlendBluReducedBRXY4
        {
            get
            {
                try { return bluReducedBRXY4; }
                catch { return Point.Empty; }
            }
            set
            {
                try { bluReducedBRXY4 = value; }
                catch { bluReducedBRXY4 = Point.Empty; }
            }
        }

        /// <summary>
        /// Unlike the blend values, this flag has a private field and no catch wrapper, and it
        /// starts at false.
        /// </summary>
        public static bool IsSCurve
        {
            get { return isSCurve; }
            set { isSCurve = value; }
        }

        /// <summary>
        /// Auto-properties that start at 0 until a caller stores the busy indicator's parent size.
        /// </summary>
        public static int PicBusyParentHeight { get; set; }

        public static  int PicBusyParentWidth { get; set; }
        #endregion


        #region Event handlers
        // raised when any of the edge blend values are changed
        public static event EventHandler<EdgeBlendSettingsEventArgs> EdgeBlendValuesChanged;
        /// <summary>
        /// Stores the incoming values first and raises EdgeBlendValuesChanged afterwards, so
        /// handlers reading this class see the new values. pv is only forwarded in the event args;
        /// when omitted it is default(ProjectorCommand).
        /// </summary>
        public static void OnEdgeBlendValuesChanged(IEdgeBlendData data, ProjectorCommand pv = default(ProjectorCommand))
        {
            // With null data nothing is copied, but the event below is still raised with ebData
            // set to null, so handlers must allow for that.
            if (data != null)
            {
                // Example: with WidthOnly true, a call carrying EdgeBlendLeftStart 40 leaves
                // leftStart at its old value (or -1 if never set), while EdgeBlendLeft is still
                // updated.
                if (!WidthOnly)
                {
                    EdgeBlendTopStart = data.EdgeBlendTopStart;
                    EdgeBlendBottomStart = data.EdgeBlendBottomStart;
                    EdgeBlendLeftStart = data.EdgeBlendLeftStart;
                    EdgeBlendRightStart = data.EdgeBlendRightStart;
                }
                // Example: with DisplayBluAll false, data.EdgeBlendBluAll is ignored and the
                // stored BluAll is left unchanged.
                if (DisplayBluAll)
                {
                    EdgeBlendBluAll = data.EdgeBlendBluAll;
                }
                if (DisplayGamma)
                {
                    EdgeBlendGammaAdjust = data.EdgeBlendGammaAdjust;
                    EdgeBlendBluGammaAdjust = data.EdgeBlendBluGammaAdjust;
                }
                // These widths, side and colour blu values, status and align-pattern flags are
                // copied on every call with non-null data.
                EdgeBlendTop = data.EdgeBlendTop;
                EdgeBlendBottom = data.EdgeBlendBottom;
                EdgeBlendLeft = data.EdgeBlendLeft;
                EdgeBlendRight = data.EdgeBlendRight;
                EdgeBlendBluTop = data.EdgeBlendBluTop;
                EdgeBlendBluBottom = data.EdgeBlendBluBottom;
                EdgeBlendBluLeft = data.EdgeBlendBluLeft;
                EdgeBlendBluRight = data.EdgeBlendBluRight;
                EdgeBlendBluRed = data.EdgeBlendBluRed;
                EdgeBlendBluBlue = data.EdgeBlendBluBlue;
                EdgeBlendBluGreen = data.EdgeBlendBluGreen;
                EdgeBlendStatus = data.EdgeBlendStatus;
                EdgeBlendAlignPattern = data.EdgeBlendAlignPattern;
            }
            // The null-conditional invoke reads the delegate once, so the call is skipped when no
            // handler is attached. The sender is null because the class is static.
            EdgeBlendValuesChanged?.Invoke(null, new EdgeBlendSettingsEventArgs() { ebData = data, paramValue = pv });
        }


        // raised when the projector's edge blend values are being reset
        public static event EventHandler<ProjectorResetEventArgs> ProjectorReset;
        /// <summary>
        /// Subscribers receive a new ProjectorResetEventArgs holding copies of the two reset flags,
        /// not the instance passed in.
        /// </summary>
        public static void OnProjectorReset(ProjectorResetEventArgs data)
        {
            // The argument is built only when a handler is attached. A null data therefore passes
            // silently with no subscribers, but throws a NullReferenceException once any handler
            // exists.
            ProjectorReset?.Invoke(null, new ProjectorResetEventArgs
            {
                ResetFromEditor = data.ResetFromEditor,
                ResetFromFineTune = data.ResetFromFineTune
            });
        }


        // raised when the edge blend view needs to be invalidated
        public static event EventHandler Invalidate;
        /// <summary>
        /// Raises Invalidate with EventArgs.Empty and a null sender; it stores nothing.
        /// </summary>
        public static void OnInvalidate()
        {
            Invalidate?.Invoke(null, System.EventArgs.Empty);
        }


        // raised when the view parameters need to be updated
        public static event EventHandler UpdateViewParameters;
        /// <summary>
        /// Separate from Invalidate and InvalidateView; raising this one does not raise the others.
        /// </summary>
        public static void OnUpdateViewParameters()
        {
            UpdateViewParameters?.Invoke(null, System.EventArgs.Empty);
        }


        // raised when the display bar's View needs to be invalidated
        public static event EventHandler InvalidateView;
        /// <summary>
        /// Raises only InvalidateView, which is distinct from the Invalidate event above.
        /// </summary>
        public static void OnInvalidateView()
        {
            InvalidateView?.Invoke(null, System.EventArgs.Empty);
        }


        // raised when the edge blend editor is to display 'busy'
        public static event EventHandler<PicBusyEventArgs> PicBusy;
        /// <summary>
        /// Each call creates a fresh PicBusyEventArgs carrying the busy flag; PicBusyParentHeight
        /// and PicBusyParentWidth are not included and must be read from this class.
        /// </summary>
        public static void OnPicBusy(bool busy)
        {
            (PicBusy)?.Invoke(null, new PicBusyEventArgs() { Busy = busy });
        }


        // raised when the edge blend editor is to be initialised
        public static event EventHandler InitialiseEditor;
        /// <summary>
        /// Only raises InitialiseEditor; no state in this class is reset, so handlers see whatever
        /// values are currently stored.
        /// </summary>
        public static void OnInitialiseEditor()
        {
            InitialiseEditor?.Invoke(null, System.EventArgs.Empty);
        }
        #endregion
    }
}
