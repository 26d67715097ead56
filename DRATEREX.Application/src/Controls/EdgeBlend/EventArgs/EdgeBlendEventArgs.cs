/*
 * Event payloads passed between the edge blend editor parts: a busy flag, a bump flag, a line's
 * new position with its movement restriction and line type, where a projector reset came from, a
 * batch of projector commands to write with their async state, and edge blend data paired with one
 * command.
 */
using DRATEREX.Projector;
using DRATEREX.Tools;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DRATEREX.Application.Controls.EdgeBlend.EventArgs
{
    public class BumpedEventArgs : System.EventArgs
    {
        public bool LinesBumped { get; set; }
    }

    public class PicBusyEventArgs : System.EventArgs
    {
        public bool Busy { get; set; }
    }

    public class PositionChangedEventArgs : System.EventArgs
    {
        public PointF PositionChanged { get; set; }
        public Controls.Restriction LineRestriction { get; set; }
        public Controls.EdgeBlend.Types.EdgeBlendLineType Type { get; set; }
    }

    public class ProjectorResetEventArgs : System.EventArgs
    {
        public bool ResetFromEditor { get; set; }
        public bool ResetFromFineTune { get; set; }
    }

    /// <summary>
    /// Used for writing parameters and its state.
    /// </summary>
    public class WriteParametersEventArgs : System.EventArgs
    {
        /// <summary>
        /// StartWidthStrategy fills this with the selected projector, so the write handler gets its
        /// target along with the command list.
        /// </summary>
        public AsyncStateData State { get; set; }
        public List<ProjectorCommand> Parameters { get; set; }
    }

    /// <summary>
    /// This is used for sending the edge blend data.
    /// </summary>
    public class EdgeBlendSettingsEventArgs : System.EventArgs
    {
        public IEdgeBlendData ebData { get; set; }
        public ProjectorCommand paramValue {get; set;}
    }
}
