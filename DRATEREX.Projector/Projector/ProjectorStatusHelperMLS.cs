/*
 * Fabricates projector information for an MLS group without hardware, for testing.
 * SetSampleProbeInfo splits a seed MAC into a prefix and a hex last group. Each
 * CreateSampleProbeStatus call then advances that shared counter through GetNext, so every sample
 * gets a distinct MAC and serial, and a model type chosen from a status character and the
 * controller type. HoldMLSComponentProjector turns such information into a virtual projector and
 * keeps it in a list searched by component name, which ResetStatus empties.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector
{
    /// <summary>
    /// This class generates pseudo group of projector status
    /// This class is used for testing purpose.. 
    /// Real MLS group projector status will look very similar..
    /// </summary>
    public class ProjectorStatusHelperMLS : ProjectorStatusMLS
    {
        protected string _MAC_ = string.Empty;
        protected string _Serial_ = string.Empty;
        /// <summary>
        /// Virtual projectors created by HoldMLSComponentProjector; cleared by every ResetStatus,
        /// including the one VirtualUpdateStatus runs.
        /// </summary>
        private List<Projector> MLSGroupProjectorList = new List<Projector>();
        /// <summary>
        /// Last MAC suffix handed out; GetNext increments it before use.
        /// </summary>
        protected int _Ext_ { get; set; } = 0;

        public ProjectorStatusHelperMLS() : base(true) { }

        public override void ResetStatus()
        {
            base.ResetStatus();
            MLSGroupProjectorList.Clear();
        }
        public void VirtualUpdateStatus(string status)
        {
            // Resets first so that status and held projectors from an earlier string don't mix
            // with the new one.
            this.ResetStatus();
            base.UpdateStatus(status);
        }

        /// <summary>
        /// For example, mac "AA:0F" and serial "S" give _MAC_ "AA" and _Ext_ 15, and the next
        /// GetNext yields "AA:10" and "S10". A blank argument, a MAC without a colon, or a last
        /// group that isn't hex returns false and keeps the current seed.
        /// </summary>
        public bool SetSampleProbeInfo(string mac, string serial)
        {
            if (string.IsNullOrWhiteSpace(mac) || string.IsNullOrWhiteSpace(serial))
                return false;

            string[] macexts = mac.Split(':');
            if (macexts.Length < 2)
                return false;

            try
            {
                string lastExt = macexts[macexts.Length - 1].Trim();
                _Ext_ = Convert.ToInt32(lastExt, 16);
                _MAC_ = string.Join(":", macexts, 0, macexts.Length - 1);
                _Serial_ = serial;
                return true;
            }
            catch
            {}
            return false;
        }

        protected void GetNext(out string mac, out string serial)
        {
            _Ext_++;
            string ext = string.Empty;
            mac = string.Empty;
            serial = string.Empty;
            try
            {
                // X2 pads to at least two hex digits; past 255 the suffix grows, so 256 gives
                // "100".
                ext = _Ext_.ToString("X2");
            }catch { }
            mac = _MAC_ + ":" + ext;
            serial = _Serial_ + ext;
        }

        /// <summary>
        /// Each call uses up one MAC and serial step. Status characters '0', '1', '6', '7', '8' and
        /// any unlisted character give ModelType.Unknown, with a type string that is just the hex
        /// suffix.
        /// </summary>
        public ProjectorInformation CreateSampleProbeStatus(char c, ModelType controllerType)
        {
            string mac, serial;

            this.GetNext(out mac, out serial);

            ModelType mtype = ModelType.Unknown;
            // Formatted after GetNext, so the suffix matches the last group of this sample's MAC.
            string strType = string.Empty + _Ext_.ToString("X2");

            // Only SatelliteInsightController changes the chosen model; any other controllerType
            // takes the else branch.
            switch (c)
            {
                case '5': //SPH - Active 
                    if (controllerType == ModelType.SatelliteInsightController)
                    {
                        mtype = ModelType.SatelliteInsightHead4K3D120;
                    }
                    else
                    {
                        mtype = ModelType.SatelliteTitanHead4KUHD;
                    }
                    strType = "SPH_Active_" + strType;
                    break;
                case '4': //SPH - Inactive 
                    if (controllerType == ModelType.SatelliteInsightController)
                    {
                        mtype = ModelType.SatelliteInsightHead4K3D360;
                    }
                    else
                    {
                        mtype = ModelType.SatelliteTitanHead4KUHD;
                    }

                    strType = "SPH_Inactive_" + strType;
                    break;
                case '3': //MLS - Active 
                    if (controllerType == ModelType.SatelliteInsightController)
                    {
                        mtype = ModelType.SatelliteInsightSourceV2;
                    }
                    else
                    {
                        mtype = ModelType.SatelliteMLS10000;
                    }
                    strType = "MLS_Active_" + strType;
                    break;
                case '2': //MLS - InActive 
                    if (controllerType == ModelType.SatelliteInsightController)
                    {
                        mtype = ModelType.SatelliteInsightSourceV2;
                    }
                    else
                    {
                        mtype = ModelType.SatelliteMLS10000;
                    }

                    strType = "MLS_InActive_" + strType;
                    break;
                case '0': //Inactive 
                    //HIGHlite Spinner
                    break;
                case '1': //ACTIVE 
                    //HIGHlite Spinner
                    break;
                case '6': // ACTIVE 
                    //HIGHlite Spinner
                    break;
                case '7': // INACTIVE 
                    //HIGHlite Spinner
                    break;
                case '8':
                    //Projector Not Responding
                    break;
            }

            // The status object is built for the same model type as ModelID.
            ProjectorInformation pinfo = new ProjectorInformation() { ModelID = mtype, Status = new ProjectorStatus(mtype) };
            pinfo.SetType(strType);
            pinfo.SetPR("2");
            pinfo.SetVersion("1.49.1");
            pinfo.SetMAC(mac);
            pinfo.SetSerial(serial);

            return pinfo;
        }

        public Projector FindMLSGroupProjector(string compname)
        {
            // Compares ComponentName with CompareTo, which is culture-sensitive; returns null when
            // nothing matches.
            return MLSGroupProjectorList.Find(proj => proj.ComponentName.CompareTo(compname) == 0);
        }

        public void HoldMLSComponentProjector(ProjectorInformation pinfo)
        {
            if (pinfo == null || string.IsNullOrEmpty(pinfo.Type))
                return;

            // Looked up by pinfo.Type, so a held projector is found again only if its
            // ComponentName equals that string; otherwise each call adds another.
            Projector ThisProjector = this.FindMLSGroupProjector(pinfo.Type);
            if (ThisProjector == null)
            {
                // A null result adds nothing, so the same information is tried again on a later
                // call.
                var nProjector = ProjectorManager.CreateProjectorPlugIn(pinfo);
                if (nProjector != null)
                {
                    nProjector.InitVirtualProjector();
                    MLSGroupProjectorList.Add(nProjector);
                }
            }
        }
    }
}
