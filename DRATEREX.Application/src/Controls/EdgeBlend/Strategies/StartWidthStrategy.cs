/*
 * Edge blend editor for projectors with start and width settings, keeping the static
 * EdgeBlendApplicationState and the selected projector's IEdgeBlendData in step.
 * IdentifySupportedSettings must run first: it probes the projector's parameter info table and
 * sets the IsSCurve, WidthOnly, DisplayBluAll and DisplayGamma flags that the other methods branch
 * on. SetEditorValues copies projector values into the shared state. WriteProjectorSettings copies
 * state back onto the projector object and raises a write event with the command list.
 * ResetProjector puts table defaults into both. View calls are forwarded to the IEdgeBlendView
 * given to SetView.
 */
using DRATEREX.Application.Controls.EdgeBlend;
using DRATEREX.Application.Controls.EdgeBlend.EventArgs;
using DRATEREX.Application.Controls.EdgeBlend.Strategies;
using DRATEREX.Application.Controls.EdgeBlend.Views;
using DRATEREX.Projector;
using DRATEREX.Tools;
using System;
using System.Collections.Generic;

namespace DRATEREX.Application.Controls.EdgeBlend.Strategies
{
    public class StartWidthStrategy : IEdgeBlendEditor
    {
        /// <summary>
        /// Set only by SetView. Resize and ApplyFineTuneValues use it without a null check, so
        /// SetView must come before them, while UpdateViewProperties skips the call when it is
        /// null.
        /// </summary>
        private IEdgeBlendView view;
        /// <summary>
        /// Its Projector is cast to IEdgeBlendData by the write, reset and load paths; that cast
        /// throws InvalidCastException when the projector does not implement the interface.
        /// </summary>
        private ProjectorViewElement selectedProjector;

        /// <summary>
        /// The ref parameter is only read: the field keeps the object referenced at construction,
        /// so a later reassignment of the caller's variable is not seen here.
        /// </summary>
        public StartWidthStrategy(ref ProjectorViewElement selectedProjector)
        {
            this.selectedProjector = selectedProjector;
        }

        public void SetView(IEdgeBlendView view)
        {
            this.view = view;
        }

        /// <summary>
        /// Fills or accepts a command list, copies the matching shared-state values onto the
        /// projector data, then raises the write event. Example: with a null list, blending
        /// enabled, start support, gamma and BLU all shown, the list gets 4 start, 4 width, 1
        /// align, 1 status, 8 BLU and 2 gamma commands, 20 in all.
        /// </summary>
        public void WriteProjectorSettings(List<ProjectorCommand> parameters = null)
        {
            // Busy is signalled before the list is built; nothing in this method clears it again.
            EdgeBlendEditorState.OnPicBusy(true);
            IEdgeBlendData data = (IEdgeBlendData)selectedProjector.Projector;

            // A null list becomes empty so that the default set below is built.
            if (parameters == null)
            {
                parameters = new List<ProjectorCommand>();
            }

            // A caller's non-empty list is sent as given with no defaults added, so a single
            // command can be written on its own.
            if (parameters.Count == 0)
            {
                // Start commands need both start support and blending enabled; width and BLU
                // commands need only blending enabled.
                if (EdgeBlendApplicationState.WidthOnly == false && EdgeBlendApplicationState.EdgeBlendEnabled)
                {
                    parameters = WriteStartParameters(parameters);
                }

                if (EdgeBlendApplicationState.EdgeBlendEnabled)
                {
                    parameters = WriteWidthParameters(parameters);
                }

                // Align pattern and status are added in every case, so with blending disabled the
                // list still holds these 2 commands.
                parameters = WriteAlignPatternParameter(parameters);
                parameters = WriteStatusParameter(parameters);

                if (EdgeBlendApplicationState.EdgeBlendEnabled)
                {
                    parameters = WriteBluParameters(parameters);
                }

                // Gamma commands need both the flag set by DisplayGamma and blending enabled.
                if (EdgeBlendApplicationState.DisplayGamma && EdgeBlendApplicationState.EdgeBlendEnabled)
                {
                    parameters = WriteGammaParameters(parameters);
                }
            }

            // Start values are copied only with start support, even when a caller's own list
            // carries start commands.
            if (EdgeBlendApplicationState.WidthOnly == false)
            {
                if (parameters.Contains(ProjectorCommand.ECMD_CMDCHGEDGEBLENDTOPSTART))
                {
                    data.EdgeBlendTopStart = EdgeBlendApplicationState.EdgeBlendTopStart;
                }

                if (parameters.Contains(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBOTTOMSTART))
                {
                    data.EdgeBlendBottomStart = EdgeBlendApplicationState.EdgeBlendBottomStart;
                }

                if (parameters.Contains(ProjectorCommand.ECMD_CMDCHGEDGEBLENDLEFTSTART))
                {
                    data.EdgeBlendLeftStart = EdgeBlendApplicationState.EdgeBlendLeftStart;
                }

                if (parameters.Contains(ProjectorCommand.ECMD_CMDCHGEDGEBLENDRIGHTSTART))
                {
                    data.EdgeBlendRightStart = EdgeBlendApplicationState.EdgeBlendRightStart;
                }
            }

            // Each command found in the list pulls its value from the shared state into the
            // projector data, so the object holds what the write handler sends; values for absent
            // commands are left as they were.
            if (parameters.Contains(ProjectorCommand.ECMD_CMDCHGEDGEBLENDTOP))
            {
                data.EdgeBlendTop = EdgeBlendApplicationState.EdgeBlendTop;
            }

            if (parameters.Contains(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBOTTOM))
            {
                data.EdgeBlendBottom = EdgeBlendApplicationState.EdgeBlendBottom;
            }

            if (parameters.Contains(ProjectorCommand.ECMD_CMDCHGEDGEBLENDLEFT))
            {
                data.EdgeBlendLeft = EdgeBlendApplicationState.EdgeBlendLeft;
            }

            if (parameters.Contains(ProjectorCommand.ECMD_CMDCHGEDGEBLENDRIGHT))
            {
                data.EdgeBlendRight = EdgeBlendApplicationState.EdgeBlendRight;
            }

            if (parameters.Contains(ProjectorCommand.ECMD_CMDCHGEDGEBLENDALIGNPATTERN))
            {
                data.EdgeBlendAlignPattern = EdgeBlendApplicationState.EdgeBlendAlignPattern;
            }

            if (parameters.Contains(ProjectorCommand.ECMD_CMDCHGEDGEBLENDSTATUS))
            {
                data.EdgeBlendStatus = EdgeBlendApplicationState.EdgeBlendStatus;
            }

            if (parameters.Contains(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUTOP))
            {
                data.EdgeBlendBluTop = EdgeBlendApplicationState.EdgeBlendBluTop;
            }

            if (parameters.Contains(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUBOTTOM))
            {
                data.EdgeBlendBluBottom = EdgeBlendApplicationState.EdgeBlendBluBottom;
            }

            if (parameters.Contains(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLULEFT))
            {
                data.EdgeBlendBluLeft = EdgeBlendApplicationState.EdgeBlendBluLeft;
            }

            if (parameters.Contains(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLURIGHT))
            {
                data.EdgeBlendBluRight = EdgeBlendApplicationState.EdgeBlendBluRight;
            }

            if (parameters.Contains(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLURED))
            {
                data.EdgeBlendBluRed = EdgeBlendApplicationState.EdgeBlendBluRed;
            }

            if (parameters.Contains(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUGREEN))
            {
                data.EdgeBlendBluGreen = EdgeBlendApplicationState.EdgeBlendBluGreen;
            }

            if (parameters.Contains(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUBLUE))
            {
                data.EdgeBlendBluBlue = EdgeBlendApplicationState.EdgeBlendBluBlue;
            }

            // BLU all is copied whenever its command is in the list, but the default list adds it
            // only when DisplayBluAll is set.
            if (parameters.Contains(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUALL))
            {
                data.EdgeBlendBluAll = EdgeBlendApplicationState.EdgeBlendBluAll;
            }

            if (parameters.Contains(ProjectorCommand.ECMD_CMDCHGEDGEBLENDGAMMAADJUST))
            {
                data.EdgeBlendGammaAdjust = EdgeBlendApplicationState.EdgeBlendGammaAdjust;
            }

            if (parameters.Contains(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUGAMMAADJUST))
            {
                data.EdgeBlendBluGammaAdjust = EdgeBlendApplicationState.EdgeBlendBluGammaAdjust;
            }

            // The async state wraps the selected projector so the handler of the write event knows
            // which projector the commands belong to.
            AsyncStateData state = new AsyncStateData(selectedProjector);

            EdgeBlendEditorState.OnWriteProjectorParameters(new WriteParametersEventArgs() { State = state, Parameters = parameters });
        }

        /// <summary>
        /// Puts defaults into both the projector data and the shared state. The category cache is
        /// cleared first. Align pattern is then set off and status on, with their reset events
        /// raised, before the table-driven helpers run. ResetAlignPatternParameter later replaces
        /// that false with the table default.
        /// </summary>
        public void ResetProjector()
        {
           selectedProjector.Projector.ResetCategoryCache();

            // The same object is passed through and returned by every helper below, so data stays
            // the selected projector throughout.
            IEdgeBlendData data = (IEdgeBlendData)selectedProjector.Projector;

            EdgeBlendApplicationState.EdgeBlendAlignPattern = false;
            EdgeBlendApplicationState.EdgeBlendStatus = true;
            EdgeBlendEditorState.OnAlignPatternReset();
            EdgeBlendEditorState.OnStatusReset();

            if (EdgeBlendApplicationState.IsSCurve == false)
            {
                data = ResetEdgeBlendingParameters(data);
                data = ResetSCurveBluParameters(data);
                data = ResetEdgeBlendBLUPointsParameters(data);
            }

            // Start defaults are read only with start support, since IsWidthOnly sets WidthOnly
            // when a start entry could not be read from the table.
            if (EdgeBlendApplicationState.WidthOnly == false)
            {
                data = ResetStartParameters(data);
            }

            // Gamma defaults are read only when DisplayGamma found the gamma adjust entry.
            if (EdgeBlendApplicationState.DisplayGamma)
            {
                data = ResetGammaParameters(data);
            }

            // These four resets run for every projector, so their table entries are read whatever
            // the support flags say.
            data = ResetWidthParameters(data);
            data = ResetAlignPatternParameter(data);
            data = ResetStatusParameter(data);
            data = ResetBluParameters(data);
        }

        /// <summary>
        /// Loads the shared state from the given data, or from the selected projector when none is
        /// passed. Without S-curve support it copies status, align pattern, the BLU colours and the
        /// flag-gated start, gamma and BLU all values; with S-curve support it copies only the
        /// widths and BLU edges below.
        /// </summary>
        public void SetEditorValues(IEdgeBlendData data = null)
        {
            if (data == null)
            {
                data = (IEdgeBlendData)selectedProjector.Projector;
            }

            if (EdgeBlendApplicationState.IsSCurve == false)
            {
                EdgeBlendApplicationState.EdgeBlendStatus = data.EdgeBlendStatus;
                EdgeBlendApplicationState.EdgeBlendAlignPattern = data.EdgeBlendAlignPattern;

                // BLU
                EdgeBlendApplicationState.EdgeBlendBluRed = data.EdgeBlendBluRed;
                EdgeBlendApplicationState.EdgeBlendBluGreen = data.EdgeBlendBluGreen;
                EdgeBlendApplicationState.EdgeBlendBluBlue = data.EdgeBlendBluBlue;

                // Start values come across only with start support, the same guard the write and
                // reset paths use.
                if (EdgeBlendApplicationState.WidthOnly == false)
                {
                    EdgeBlendApplicationState.EdgeBlendTopStart = data.EdgeBlendTopStart;
                    EdgeBlendApplicationState.EdgeBlendBottomStart = data.EdgeBlendBottomStart;
                    EdgeBlendApplicationState.EdgeBlendLeftStart = data.EdgeBlendLeftStart;
                    EdgeBlendApplicationState.EdgeBlendRightStart = data.EdgeBlendRightStart;
                }

                if (EdgeBlendApplicationState.DisplayGamma)
                {
                    EdgeBlendApplicationState.EdgeBlendGammaAdjust = data.EdgeBlendGammaAdjust;
                    EdgeBlendApplicationState.EdgeBlendBluGammaAdjust = data.EdgeBlendBluGammaAdjust;
                }

                // BLU all is loaded only when DisplayBluAll is set, as in WriteBluParameters and
                // ResetBluParameters.
                if (EdgeBlendApplicationState.DisplayBluAll)
                {
                    EdgeBlendApplicationState.EdgeBlendBluAll = data.EdgeBlendBluAll;
                }
            }

            EdgeBlendApplicationState.EdgeBlendTop = data.EdgeBlendTop;
            EdgeBlendApplicationState.EdgeBlendBottom = data.EdgeBlendBottom;
            EdgeBlendApplicationState.EdgeBlendLeft = data.EdgeBlendLeft;
            EdgeBlendApplicationState.EdgeBlendRight = data.EdgeBlendRight;
            EdgeBlendApplicationState.EdgeBlendBluTop = data.EdgeBlendBluTop;
            EdgeBlendApplicationState.EdgeBlendBluBottom = data.EdgeBlendBluBottom;
            EdgeBlendApplicationState.EdgeBlendBluLeft = data.EdgeBlendBluLeft;
            EdgeBlendApplicationState.EdgeBlendBluRight = data.EdgeBlendBluRight;

            // Raised last, so listeners see every value already copied.
            EdgeBlendApplicationState.OnInitialiseEditor();
        }

        public void UpdateViewProperties()
        {
            // With no view set this does nothing instead of failing.
            if (view != null)
            {
                view.UpdateViewProperties();
            }
        }

        public void Resize(object sender, System.EventArgs e)
        {
            view.Resize(sender, e);
        }

        /// <summary>
        /// Apply fine tune values.
        /// </summary>
        /// <param name="values">Edge blend values.</param>
        public void ApplyFineTuneValues(EdgeBlendSettingsEventArgs values)
        {
            view.ApplyFineTuneValues(values);
        }

        /// <summary>
        /// This will check the supported settings and store for use.
        /// </summary>
        /// <param name="data">EdgeBlend data.</param>
        public void IdentifySupportedSettings(IEdgeBlendData data)
        {
            // Each probe clears its flag and then tries to read a default from the info table. The
            // probes set separate flags and do not depend on each other, but all must run before
            // any load, write or reset that branches on them.
            IsSCurve(data);
            IsWidthOnly(data);
            DisplayBluAll(data);
            DisplayGamma(data);
        }

        /// <summary>
        /// Each Write helper appends to the list it is given and returns that same list, so the
        /// reassignments in WriteProjectorSettings keep one list object.
        /// </summary>
        private List<ProjectorCommand> WriteStartParameters(List<ProjectorCommand> parameters)
        {
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDTOPSTART);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBOTTOMSTART);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDLEFTSTART);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDRIGHTSTART);

            return parameters;
        }

        private List<ProjectorCommand> WriteWidthParameters(List<ProjectorCommand> parameters)
        {
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDTOP);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBOTTOM);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDLEFT);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDRIGHT);

            return parameters;
        }

        private List<ProjectorCommand> WriteGammaParameters(List<ProjectorCommand> parameters)
        {
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDGAMMAADJUST);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUGAMMAADJUST);

            return parameters;
        }

        /// <summary>
        /// Seven BLU commands are always added, plus an eighth for BLU all only when DisplayBluAll
        /// is set.
        /// </summary>
        private List<ProjectorCommand> WriteBluParameters(List<ProjectorCommand> parameters)
        {
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUTOP);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUBOTTOM);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLULEFT);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLURIGHT);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLURED);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUGREEN);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUBLUE);

            if (EdgeBlendApplicationState.DisplayBluAll)
            {
                parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUALL);
            }

            return parameters;
        }

        private List<ProjectorCommand> WriteStatusParameter(List<ProjectorCommand> parameters)
        {
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDSTATUS);
            return parameters;
        }

        private List<ProjectorCommand> WriteAlignPatternParameter(List<ProjectorCommand> parameters)
        {
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDALIGNPATTERN);
            return parameters;
        }

        private List<ProjectorCommand> WriteEdgeBlendingParameters(List<ProjectorCommand> parameters)
        {
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLEND1);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLEND2);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDGEO1);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDGEO2);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDGEO3);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDGEO4);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDGEO5);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDGEO6);

            return parameters;
        }

        private List<ProjectorCommand> WriteSCurveBluParameters(List<ProjectorCommand> parameters)
        {
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUTOP);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUBOTTOM);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLULEFT);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLURIGHT);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUTOPLEFT);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUBOTTOMLEFT);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDMIDLEFT);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDMIDRIGHT);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUTOPRIGHT);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUBOTTOMRIGHT);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUUNBLEND);

            return parameters;
        }

        private List<ProjectorCommand> WriteEdgeBlendBLUPointsParameters(List<ProjectorCommand> parameters)
        {
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUX1);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUX2);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUX3);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUX4);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUY1);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUY2);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUY3);
            parameters.Add(ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUY4);

            return parameters;
        }

        /// <summary>
        /// Each Reset helper reads a command's Default from the info table and, through a chained
        /// assignment, gives the same value to the projector data and the shared state, so the two
        /// match afterwards.
        /// </summary>
        private IEdgeBlendData ResetStartParameters(IEdgeBlendData data)
        {
            EdgeBlendApplicationState.EdgeBlendTopStart = data.EdgeBlendTopStart = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.ECMD_CMDCHGEDGEBLENDTOPSTART].Default;
            EdgeBlendApplicationState.EdgeBlendBottomStart = data.EdgeBlendBottomStart = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.ECMD_CMDCHGEDGEBLENDBOTTOMSTART].Default;
            EdgeBlendApplicationState.EdgeBlendLeftStart = data.EdgeBlendLeftStart = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.ECMD_CMDCHGEDGEBLENDLEFTSTART].Default;
            EdgeBlendApplicationState.EdgeBlendRightStart = data.EdgeBlendRightStart = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.ECMD_CMDCHGEDGEBLENDRIGHTSTART].Default;

            return data;
        }

        private IEdgeBlendData ResetWidthParameters(IEdgeBlendData data)
        {
            EdgeBlendApplicationState.EdgeBlendTop = data.EdgeBlendTop = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.ECMD_CMDCHGEDGEBLENDTOP].Default;
            EdgeBlendApplicationState.EdgeBlendBottom = data.EdgeBlendBottom = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.ECMD_CMDCHGEDGEBLENDBOTTOM].Default;
            EdgeBlendApplicationState.EdgeBlendLeft = data.EdgeBlendLeft = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.ECMD_CMDCHGEDGEBLENDLEFT].Default;
            EdgeBlendApplicationState.EdgeBlendRight = data.EdgeBlendRight = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.ECMD_CMDCHGEDGEBLENDRIGHT].Default;

            return data;
        }

        private IEdgeBlendData ResetGammaParameters(IEdgeBlendData data)
        {
            EdgeBlendApplicationState.EdgeBlendGammaAdjust = data.EdgeBlendGammaAdjust = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.ECMD_CMDCHGEDGEBLENDGAMMAADJUST].Default;
            EdgeBlendApplicationState.EdgeBlendBluGammaAdjust = data.EdgeBlendBluGammaAdjust = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUGAMMAADJUST].Default;

            return data;
        }

        private IEdgeBlendData ResetBluParameters(IEdgeBlendData data)
        {
            EdgeBlendApplicationState.EdgeBlendBluTop = data.EdgeBlendBluTop = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUTOP].Default;
            EdgeBlendApplicationState.EdgeBlendBluBottom = data.EdgeBlendBluBottom = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUBOTTOM].Default;
            EdgeBlendApplicationState.EdgeBlendBluLeft = data.EdgeBlendBluLeft = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLULEFT].Default;
            EdgeBlendApplicationState.EdgeBlendBluRight = data.EdgeBlendBluRight = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLURIGHT].Default;
            EdgeBlendApplicationState.EdgeBlendBluRed = data.EdgeBlendBluRed = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLURED].Default;
            EdgeBlendApplicationState.EdgeBlendBluGreen = data.EdgeBlendBluGreen = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUGREEN].Default;
            EdgeBlendApplicationState.EdgeBlendBluBlue = data.EdgeBlendBluBlue = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUBLUE].Default;

            // BLU all is reset only when supported, the same guard WriteBluParameters uses.
            if (EdgeBlendApplicationState.DisplayBluAll)
            {
                EdgeBlendApplicationState.EdgeBlendBluAll = data.EdgeBlendBluAll = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUALL].Default;
            }

            return data;
        }

        /// <summary>
        /// Status resets to true rather than to a table default, the same value ResetProjector sets
        /// before calling this.
        /// </summary>
        private IEdgeBlendData ResetStatusParameter(IEdgeBlendData data)
        {
            EdgeBlendApplicationState.EdgeBlendStatus = data.EdgeBlendStatus = true;
            return data;
        }

        private IEdgeBlendData ResetAlignPatternParameter(IEdgeBlendData data)
        {
            // The table default is numeric and converted: 0 gives false, any other value true.
            EdgeBlendApplicationState.EdgeBlendAlignPattern = data.EdgeBlendAlignPattern = Convert.ToBoolean(data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.ECMD_CMDCHGEDGEBLENDALIGNPATTERN].Default);
            return data;
        }

        private IEdgeBlendData ResetEdgeBlendingParameters(IEdgeBlendData data)
        {

            return data;
        }

        private IEdgeBlendData ResetSCurveBluParameters(IEdgeBlendData data)
        {

            return data;
        }

        private IEdgeBlendData ResetEdgeBlendBLUPointsParameters(IEdgeBlendData data)
        {

            return data;
        }

        /// <summary>
        /// Sets IsSCurve by trying to read the first blend command's default; any exception from
        /// that read, whatever its cause, counts as no support.
        /// </summary>
        private void IsSCurve(IEdgeBlendData data)
        {
            // Test if we are supporting the S-curve feature.
            EdgeBlendApplicationState.IsSCurve = false;

            try
            {
                // The value read is discarded; only whether the read succeeds matters, and every
                // probe below uses the same pattern.
                int test = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLEND1].Default;
                EdgeBlendApplicationState.IsSCurve = true;
            }
            catch
            {
                EdgeBlendApplicationState.IsSCurve = false;
            }
        }

        /// <summary>
        /// WidthOnly ends true if any one of the four start entries cannot be read; all four reads
        /// must succeed for start settings to be used.
        /// </summary>
        private void IsWidthOnly(IEdgeBlendData data)
        {
            EdgeBlendApplicationState.WidthOnly = false;

            try
            {
                int test = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.ECMD_CMDCHGEDGEBLENDTOPSTART].Default;
                test = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.ECMD_CMDCHGEDGEBLENDBOTTOMSTART].Default;
                test = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.ECMD_CMDCHGEDGEBLENDLEFTSTART].Default;
                test = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.ECMD_CMDCHGEDGEBLENDRIGHTSTART].Default;
                EdgeBlendApplicationState.WidthOnly = false;
            }
            catch
            {
                EdgeBlendApplicationState.WidthOnly = true;
            }
        }

        /// <summary>
        /// DisplayBluAll becomes true only when the BLU all default can be read.
        /// </summary>
        private void DisplayBluAll(IEdgeBlendData data)
        {
            EdgeBlendApplicationState.DisplayBluAll = false;

            try
            {
                int test = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.ECMD_CMDCHGEDGEBLENDBLUALL].Default;
                EdgeBlendApplicationState.DisplayBluAll = true;
            }
            catch
            {
                EdgeBlendApplicationState.DisplayBluAll = false;
            }
        }

        /// <summary>
        /// This displays the Gamma/Intensity settings if there is an associated value.
        /// </summary>
        /// <param name="data">Edgeblend Data.</param>
        private void DisplayGamma(IEdgeBlendData data)
        {
            // The flag set here also gates the BLU gamma adjust command in WriteGammaParameters,
            // SetEditorValues and ResetGammaParameters, though only the gamma adjust entry is
            // probed.
            EdgeBlendApplicationState.DisplayGamma = false;

            try
            {
                int test = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.ECMD_CMDCHGEDGEBLENDGAMMAADJUST].Default;
                EdgeBlendApplicationState.DisplayGamma = true;
            }
            catch
            {
                EdgeBlendApplicationState.DisplayGamma = false;
            }
        }
    }
}
