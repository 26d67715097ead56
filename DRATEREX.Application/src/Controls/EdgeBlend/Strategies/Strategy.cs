/*
 * Wraps an IEdgeBlendEditor and the selected projector element so the edge-blend screen can ask
 * which optional parameter groups the projector exposes, pick the view to show, and pass editing
 * calls through to the editor. The three probe methods read entries from the projector's
 * EdgeBlendProjectorParameterInfoTable and treat any exception as the feature being absent. Most
 * other methods forward unchanged to the editor, while UpdateViewProperties also clears the
 * picture-busy flag after a successful update. The fine-tune command lists are nested: the V1 list
 * extends the base list and the V2 list extends V1.
 */
using DRATEREX.Application.Controls.EdgeBlend.Views;
using DRATEREX.Application.Controls.EdgeBlend.EventArgs;
using System.Collections.Generic;
using DRATEREX.Tools;
using DRATEREX.Projector;
using DRATEREX.Tools.GUI;
using DRATEREX.Controls;

namespace DRATEREX.Application.Controls.EdgeBlend.Strategies
{
    public class Strategy
    {
        private IEdgeBlendEditor editor;
        
        ProjectorViewElement selectedProjector;

        /// <summary>
        /// SetView reads selectedProjector.Projector without a check, so a null element throws
        /// there, while the probe methods catch that exception and return their defaults.
        /// </summary>
        public Strategy(IEdgeBlendEditor editor, ref ProjectorViewElement selectedProjector)
        {
            this.editor = editor;
            this.selectedProjector = selectedProjector;
        }

        public bool IsProjectorWidthOnly()
        {
            // The flag starts true and turns false only when the projector implements
            // IEdgeBlendData and all four perspective and screen-width lookups succeed; a
            // projector without the interface, or any lookup that throws, leaves it width-only.
            bool isWidthOnly = true;
            try
            {
                if (selectedProjector.Projector is IEdgeBlendData)
                {
                    IEdgeBlendData data = (IEdgeBlendData)selectedProjector.Projector;
                    // The values are read only so that a failing lookup throws before the flag
                    // changes.
                    var perspectiveV = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.PerspectiveTopLeftVertical].Default;
                    var perspectiveH = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.PerspectiveTopLeftHorizontal].Default;
                    var screenWidthH = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.ScreenWidthHoriziontal].Default;
                    var screenWidthV = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.ScreenWidthVertical].Default;

                    isWidthOnly = false;
                }
            }
            catch
            {
            }

            return isWidthOnly;
        }

        public bool IsProjectorGammaEnabled()
        {
            // The default is the opposite of the width probe: gamma counts as enabled only when
            // both the GammaPurity and GammaSaturation lookups succeed on an IEdgeBlendData
            // projector.
            bool isGammaEnabled = false;

            try
            {
                if (selectedProjector.Projector is IEdgeBlendData)
                {
                    IEdgeBlendData data = (IEdgeBlendData)selectedProjector.Projector;
                    var gammaPurity = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.GammaPurity].Default;
                    var gammaSaturation = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.GammaSaturation].Default;

                    isGammaEnabled = true;
                }
            }
            catch
            {
            }

            return isGammaEnabled;
        }

        public bool IsProjectorBluAll()
        {
            // This uses the same probe pattern with a single entry, so the result is true only
            // when the BlueAll lookup does not throw.
            bool bluAll = false;

            try
            {
                if (selectedProjector.Projector is IEdgeBlendData)
                {
                    IEdgeBlendData data = (IEdgeBlendData)selectedProjector.Projector;
                    var blueAll = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.BlueAll].Default;

                    bluAll = true;
                }
            }
            catch
            {
            }

            return bluAll;
        }

        public void SetView(FastPaintPanel parent)
        {
            if (selectedProjector.Projector is IEdgeBlendData)
            {
                // This reads the shared EdgeBlendApplicationState.WidthOnly flag rather than
                // calling IsProjectorWidthOnly; false shows StartWidthView and true shows
                // WidthView, and projectors without IEdgeBlendData get no new view.
                if (!EdgeBlendApplicationState.WidthOnly)
                {
                    editor.SetView(new StartWidthView(parent, selectedProjector));
                }
                else
                {
                    editor.SetView(new WidthView(parent, selectedProjector));
                }
            }
        }

        /// <summary>
        /// The data argument defaults to null and is passed to the editor as is.
        /// </summary>
        public void SetEditorValuesOnLaunch(IEdgeBlendData data = null)
        {
            editor.SetEditorValues(data);
        }

        public void UpdateViewProperties()
        {
            // OnPicBusy(false) runs only after the editor update returns; if the update throws,
            // the exception is swallowed and the busy flag keeps its previous value.
            try
            {
                editor.UpdateViewProperties();
                EdgeBlendApplicationState.OnPicBusy(false);
            }
            catch
            { }
        }

        public void Resize(object sender, System.EventArgs e)
        {
            editor.Resize(sender, e);
        }

        public void ApplyFineTuneValues(EdgeBlendSettingsEventArgs values)
        {
            editor.ApplyFineTuneValues(values);
        }

        public void ResetProjector()
        {
            editor.ResetProjector();
        }

        public void WriteProjectorParameters(List<ProjectorCommand> parameters = null)
        {
            // A null list is forwarded unchanged to WriteProjectorSettings.
            editor.WriteProjectorSettings(parameters);
        }

        public void IdentifySupportedSettings(IEdgeBlendData data)
        {
            editor.IdentifySupportedSettings(data);
        }

        /// <summary>
        /// Returns a list of the supported settings of the fine tune screen
        /// </summary>
        public List<ProjectorCommand> FineTuneViewSupportedCommands()
        {
            // A new list of 13 commands is built on each call, so a caller can change the returned
            // list without affecting later results.
            List<ProjectorCommand> supportedCommands = new List<ProjectorCommand>()
            {
                ProjectorCommand.Brightness,
                ProjectorCommand.Blackness,
                ProjectorCommand.WidthLeft,
                ProjectorCommand.WidthTop,
                ProjectorCommand.WidthRight,
                ProjectorCommand.WidthBottom,
                ProjectorCommand.Gamma,
                ProjectorCommand.GammaBlueOffset,
                ProjectorCommand.GammaRedOffset,
                ProjectorCommand.GammaGreenOffset,
                ProjectorCommand.GammaRedGain,
                ProjectorCommand.GammaBlueGain,
                ProjectorCommand.GammaGreenGain,
            };

            return supportedCommands;
        }

        /// <summary>
        /// Returns a list of the supported settings of the fine tune screen for the onboard EB V1 Processor
        /// </summary>
        public List<ProjectorCommand> FineTuneViewV1SupportedCommands()
        {
            List<ProjectorCommand> supportedCommands = new List<ProjectorCommand>();
            // This copies the 13 base commands and appends BlueAll, giving 14.
            supportedCommands.AddRange(FineTuneViewSupportedCommands());
            supportedCommands.Add(ProjectorCommand.BlueAll);
            return supportedCommands;
        }

        /// <summary>
        /// Returns a list of the supported settings of the fine tune screen for the onboard EB V2 Processor
        /// </summary>
        public List<ProjectorCommand> FineTuneViewV2SupportedCommands()
        {
            List<ProjectorCommand> supportedCommands = new List<ProjectorCommand>();
            // Building on the V1 list gives the 14 V1 commands plus six screen-width, perspective
            // and gamma purity/saturation commands, 20 in all; these are the same entries that
            // IsProjectorWidthOnly and IsProjectorGammaEnabled probe.
            supportedCommands.AddRange(FineTuneViewV1SupportedCommands());
            supportedCommands.Add(ProjectorCommand.ScreenWidthHoriziontal);
            supportedCommands.Add(ProjectorCommand.ScreenWidthVertical);
            supportedCommands.Add(ProjectorCommand.PerspectiveTopLeftHorizontal);
            supportedCommands.Add(ProjectorCommand.PerspectiveTopLeftVertical);
            supportedCommands.Add(ProjectorCommand.GammaPurity);
            supportedCommands.Add(ProjectorCommand.GammaSaturation);
            return supportedCommands;
        }
    }
}
