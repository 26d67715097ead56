/*
 * Answers incoming projector command packets from the state of a wrapped Projector, acting as a
 * virtual projector for the ProjectorHost base. OnCommandReceived builds a response packet tagged
 * with the projector's MAC and routes the command by kind: data packets set a value, action
 * commands execute, and all other commands read a value. Component commands go instead to the
 * member of the projector's MLS controller group that matches the command's text prefix. When a
 * step fails, the response carries a set or get error with explanatory text. The property
 * overrides read from the wrapped projector, and the Power and Shutter setters report status to
 * the base only when the value changes.
 */
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Projector;

namespace DRATEREX.Application
{
    public sealed class HostProjector : ProjectorHost
    {
        /// <summary>
        /// Every property override reads from this object. If the constructor receives null,
        /// OnCommandReceived returns before building a response or calling the base handler.
        /// </summary>
        public DRATEREX.Projector.Projector host = null;

        private static readonly DPLogger log = DPLogger.GetLogger(typeof(HostProjector));

        public HostProjector(DRATEREX.Projector.Projector projector)
        {
            host = projector;

            // The projector is prepared for virtual use only when one was supplied.
            host?.InitVirtualProjector();
        }

        /// <summary>
        /// need to be override
        /// </summary>
        protected override void OnCommandReceived(
            object sender, ConnectionDataEventArgs e)
        {
            if (host == null)
                return;
                                
            ProjectorCommand cmd = e.Command.Command;
            log.Debug("OnCommandReceived: " + cmd.ToString());
                        
            // create packet buffer
            e.Response = new DataPacket(cmd, host.MAC);                        
            
            // process command                
            log.Debug("e.Command.IsDataPacket: " + e.Command.IsDataPacket.ToString() +
                ", e.Command.IsAction: " + e.Command.IsAction.ToString());
            if (e.Command.IsDataPacket)
            {
                bool bok = false;

                if(e.Command.IsComponentCmd)
                {
                    // The prefix selects which member of the MLS controller group should handle
                    // the command.
                    string pre = e.Command.GetCommandTextPrepender();
                    // Only this set branch stores the prefix on the command, so the component
                    // projector's SetCommandValue receives it along with the command.
                    e.Command.CmdPre = pre;
                    DRATEREX.Projector.Projector prj = host.FindInMLSControllerGroup(pre);
                    // If no group member matches the prefix, bok stays false and the response is
                    // marked with SetValueError.
                    if(prj != null)
                    {
                        log.Debug("mls component projector: " + prj.ComponentName);
                        bok = prj.SetCommandValue(e.Command);
                    }
                }
                else
                {
                    bok = host.SetCommandValue(e.Command);
                    // This runs whether or not the set succeeded, so the emulator panels are
                    // refreshed after any SetPower or SetShutter command.
                    switch (cmd)
                    {
                        case ProjectorCommand.SetShutter:
                        case ProjectorCommand.SetPower:
                            // used to update projector emulator panels status
                            base.UpdateProjectorStatus(host.Power, host.Shutter);
                            break;
                    }
                }

                if (bok)
                {
                    // A successful set echoes the command's value back in the response.
                    e.Response.SetValue(e.Command.Value);
                }
                else
                {
                    e.Response.SetPacketError(DataPacket.PacketError.SetValueError);
                    string ctxt = ProjectorCommands.GetCommandText(cmd);
                    // For a failed SetPower, the text is "unknown set command: SetPower:" followed
                    // by the command's text from ProjectorCommands.
                    e.Response.SetValue("unknown set command: " + cmd.ToString() + ":" + ctxt);
                }
            }
            else if(e.Command.IsAction)
            {
                log.Debug("Process IsAction");
                bool bok = false;

                // variable parameter get command
                CommandAttr attr = cmd.GetAttr() as CommandAttr;
                // For commands with variable parameters, the command's extension is copied so the
                // reply refers to the same parameter.
                if(attr.IsVariable)
                {
                    e.Response.CmdExt = e.Command.CmdExt;
                }

                if (e.Command.IsComponentCmd)
                {
                    string pre = e.Command.GetCommandTextPrepender();
                    DRATEREX.Projector.Projector prj = host.FindInMLSControllerGroup(pre);
                    if (prj != null)
                    {
                        log.Debug("mls component projector: " + prj.ComponentName);
                        // Actions and gets pass the response packet itself, which the projector
                        // fills in.
                        bok = prj.ExeCommandOnly(e.Response);
                    }
                }
                else
                    bok = host.ExeCommandOnly(e.Response);

                // Any failure, including a missing component projector, turns the response into a
                // GetValueError.
                if (!bok)
                {
                    e.Response.SetPacketError(DataPacket.PacketError.GetValueError);
                    string ctxt = ProjectorCommands.GetCommandText(cmd);
                    e.Response.SetValue("unknown get command: " + cmd.ToString() + ":" + ctxt);
                }
            }
            else
            {
                bool bok = false;
                // variable parameter get command
                CommandAttr attr = cmd.GetAttr() as CommandAttr;
                if (attr.IsVariable)
                {
                    e.Response.CmdExt = e.Command.CmdExt;
                }

                if (e.Command.IsComponentCmd)
                {
                    string pre = e.Command.GetCommandTextPrepender();
                    DRATEREX.Projector.Projector prj = host.FindInMLSControllerGroup(pre);
                    if (prj != null)
                    {
                        log.Debug("mls component projector: " + prj.ComponentName);
                        bok = prj.GetCommandValue(e.Response);
                    }
                }
                else
                    bok = host.GetCommandValue(e.Response);

                if (!bok)
                {
                    e.Response.SetPacketError(DataPacket.PacketError.GetValueError);                    
                    string ctxt = ProjectorCommands.GetCommandText(cmd);                    
                    e.Response.SetValue("unknown get command: " + cmd.ToString() + ":" + ctxt);
                }
            }            
            
            // The base handler is called last, so it sees the fully built response.
            base.OnCommandReceived(sender, e);
        }

        /// <summary>
        /// override function connect
        /// </summary>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
            // The result of the base Connect is not used; IsConnected alone decides the return
            // value and whether status is pushed.
            base.Connect(projectorInfo);
                        
            if (this.IsConnected)
            {
                base.UpdateProjectorStatus(host.Power,host.Shutter);
            }

            return this.IsConnected;
        }
                
        /// <summary>
        /// return true if model is a 3D projector
        /// </summary>
        public override bool Is3DProjector
        {
            get { return host.Is3DProjector; }
        }

        /// <summary>
        /// return the model string name of the projector
        /// </summary>
        public override string ModelName
        {
            get { return host.ModelName; }
        }

        /// <summary>
        /// return the type of the projector
        /// </summary>
        public override ModelType ModelID
        {
            get { return host.ModelType; }
        }

        /// <summary>
        /// return serial number
        /// </summary>
        public override string SerialNo
        {
            get { return host.SerialNo; }
        }

        /// <summary>
        /// shutter property
        /// </summary>
        public override bool Shutter
        {
            get { return host.Shutter; }
            set {
                // Comparing first means that setting the current value again triggers no status
                // update.
                if (value != host.Shutter)
                {
                    host.Shutter = value;
                    // this.Power reads host.Power, so the status reported pairs the projector's
                    // current power with the new shutter state.
                    UpdateProjectorStatus(this.Power, host.Shutter);
                }
            }
        }

        /// <summary>
        /// power property
        /// </summary>
        public override bool Power
        {
            get { return host.Power; }
            set {
                if (value != host.Power)
                {
                    host.Power = value;
                    UpdateProjectorStatus(host.Power, host.Shutter);
                }
            }
        }
    }
}
