/*
 * Keeps a multi-light-source Source unit in step with its Head projector by polling the Head on a
 * watchdog timer and writing the Head's replies to the Source. Start attaches both CommandSent
 * handlers, turns off send retries and starts the timer; Stop stops the timer and detaches the
 * handlers before clearing both references. Each tick reads from the Head only when both units are
 * connected and powered. The Head's reply reaches MLSHeadResponseCallback, which passes the packet
 * to SendToSource, and the Source's acknowledgment sets Responded in MLSSourceResponseCallback.
 */
using System;

using DRATEREX.Tools;
using log4net;
using DRATEREX.Projector;

namespace DRATEREX.Application.Controls
{
    public class MLSGroupTaskWorker
    {
        private static readonly DPLogger log = DPLogger.GetLogger(typeof(MLSGroupTaskWorker));
        /// <summary>
        /// Every tick of this watchdog runs OnWatchDogMLS; Start sets the interval.
        /// </summary>
        private WatchDog _watchDogMLS = new Tools.WatchDog() { ID = "MLS" };

        /// <summary>
        /// Built once in the constructor, so Start and Stop attach and detach the same delegate
        /// instances.
        /// </summary>
        private readonly ProjectorDataEventHandler MlsHeadResponse;
        private readonly ProjectorDataEventHandler MlsSrcResponse;

        /// <summary>
        /// True until the first powered tick; any disconnect or power-off sets it again, so the
        /// next powered tick re-reads saturation instead of ExitExec.
        /// </summary>
        private bool DoInitOnPower { get; set; } = true;
        private bool Responded { get; set; } = true;

        public MLSGroupTaskWorker()
        {
            MlsHeadResponse = new ProjectorDataEventHandler(MLSHeadResponseCallback);
            MlsSrcResponse = new ProjectorDataEventHandler(MLSSourceResponseCallback);
        }

        internal Projector.Projector Head { get; set; }
        internal Projector.Projector Source { get; set; }

        #region PJ callback function

        /* 
         * PJHead CommandSent event handler
         * 只處理收自 Head 的 Command 
         */
        private void MLSHeadResponseCallback(object sender, ProjectorDataEventArgs arg)
        {
            if (arg == null || arg.Response == null) return;

            DataPacket dp = arg.Response;
            switch (dp.Command)
            {
                // The Head's saturation reply is relabelled with the Exec command before
                // forwarding, so the Source writes the value the Head reported. For example, a
                // GainAllMainSaturation reply becomes GainAllMainSaturationExec, its values are
                // copied into the Source, and a write is queued.
                case ProjectorCommand.GainAllMainSaturation:
                    dp.Command = ProjectorCommand.GainAllMainSaturationExec;
                    SendToSource(dp, ProjectorCommand.GainAllMainSaturationExec);
                    break;
                // ExitExec is forwarded unchanged under the same command.
                case ProjectorCommand.ExitExec:
                    SendToSource(dp, ProjectorCommand.ExitExec);
                    break;
                default:
                    log.Debug($"MLSHeadResponseCallback command={dp.Command}");
                    break;
            };
        }

        /// <summary>
        /// The packet's values are copied first and the write is queued second; if the copy fails
        /// it is only logged, and the write is still attempted.
        /// </summary>
        private void SendToSource(DataPacket dp, ProjectorCommand cmd)
        {
            if (!Source.SetCommandValue(dp))
            {
                log.Debug($"Failed to set command values; does project implment SetCommandValue()?");
            }
            if (!Source.BeginWriteParameter(cmd))
            {
                log.Warn($"Failed to set command; queue count={Source.QueueCount}");
            }
        }

        /*
         * PJSource CommandSent event handler
         * 只處理收自 Source 的 Command 
         * ExitExec 是在新增完 source 後需 reset Mode
         */
        private void MLSSourceResponseCallback(object sender, ProjectorDataEventArgs arg)
        {
            if (arg == null || arg.Response == null) return;

            var dp = arg.Response;
            switch (dp.Command)
            {
                // Either acknowledgment from the Source counts as a response to the last forwarded
                // write.
                case ProjectorCommand.GainAllMainSaturationExec:
                case ProjectorCommand.ExitExec:
                    Responded = true;
                    break;
                default:
                    log.Debug($"MLSSourceResponseCallback command={dp.Command}");
                    break;
            };
        }
        #endregion

        /// <summary>
        /// Returns false without subscribing if either unit is missing. A negative wait time falls
        /// back to 8000, and zero is passed through as given.
        /// </summary>
        internal bool Start(int waittime = 8000)
        {
            if (Head == null || Source == null) return false;
            if (waittime < 0)
            {
                log.Warn($"Polltime smaller than 0: {waittime}. revert to default");
                waittime = 8000;
            }
            log.Debug($"MLSGroupTaskWorker Started waittime={waittime}");
            log.Debug($"Maxqueue head={Head.MaxCmdQueue}, source={Source.MaxCmdQueue} ");

            Head.CommandSent += MlsHeadResponse;
            Source.CommandSent += MlsSrcResponse;
            Responded = true;
            // Retries are off on both units, so each watchdog tick issues a fresh request rather
            // than repeating a failed one.
            Head.DoRetrySend = false;
            Source.DoRetrySend = false;

            if (_watchDogMLS == null)
            {
                _watchDogMLS = new Tools.WatchDog() { ID = "MLS" };
            }
            _watchDogMLS.SetWaitTime(waittime);
            _watchDogMLS.EventHandler += OnWatchDogMLS;
            _watchDogMLS.Start();
            return true;
        }
        internal void Stop()
        {
            // The timer is stopped before Head and Source are set to null, because a tick
            // dereferences both.
            if (_watchDogMLS != null)
            {
                _watchDogMLS.Stop();
                _watchDogMLS.EventHandler -= OnWatchDogMLS;
                _watchDogMLS = null;
            }
            if (Head != null)
            {
                Head.CommandSent -= MlsHeadResponse;
            }
            if (Source != null)
            {
                Source.CommandSent -= MlsSrcResponse;
            }
            Head = null;
            Source = null;
        }

        private void OnWatchDogMLS()
        {
            // A missing connection or power on either side resets the cycle and skips the read.
            if (!Head.IsConnected || !Source.IsConnected)
            {
                DoInitOnPower = true;
                Responded = true;
                return;
            }
            if (!Head.Power || !Source.Power)
            {
                DoInitOnPower = true;
                Responded = true;
                return;
            }
            // The first powered tick reads the saturation gain; later ticks read ExitExec, whose
            // reply the Head callback also forwards.
            if (DoInitOnPower)
            {
                if (!Head.BeginReadParameter(ProjectorCommand.GainAllMainSaturation))
                {
                    log.Warn($"Head Failed to set command; queue count={Head.QueueCount}");
                    return;
                }
                DoInitOnPower = false;
                Responded = false;
            }
            else
            {
                if (!Head.BeginReadParameter(ProjectorCommand.ExitExec))
                {
                    log.Warn($"Head Failed to set command; queue count={Head.QueueCount}");
                }
                Responded = false;
            }
        }
    }
}
