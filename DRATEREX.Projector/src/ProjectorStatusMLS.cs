/*
 * Parses and holds an eight-character status string in which each position is one digit describing
 * a user slot: '9' for the controller, '4'/'5' for an inactive/active sph, '2'/'3' for an
 * inactive/active mls, and '0' for nothing. UpdateStatus is the entry point. It rejects blank,
 * wrongly sized or unchanged input, then ValidateStatus normalises and checks the digits.
 * DecodeStatus then counts the sph and mls slots, fills NewList and calls CompareChanges to
 * rebuild the list exposed as CompStatus. ResetStatus, run by the constructor, sets everything
 * back to the controller-only string before any update.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRATEREX.Tools
{
    /// <summary>
    /// contains/represents the Odin 'ST' status as an object.
    /// </summary>
    public class ProjectorStatusMLS
    {
        // CONVENTION STRING => "11234567"
        //                        users
        //                         version
        /// <summary>
        /// user position if sph or mls HAS NOT COMPUTER
        /// </summary>
        public const char NO_COMP = '0';
        /// <summary>
        /// user position controller is active
        /// </summary>
        public const char Ctl_Active = '9';
        /// <summary>
        /// user position with sph and active
        /// </summary>
        public const char SPH_Active = '5';
        /// <summary>
        /// user position with sph  and not active
        /// </summary>
        public const char SPH_InActive = '4';
        /// <summary>
        /// user position with mls  and active
        /// </summary>
        public const char MLS_Active = '3';
        /// <summary>
        /// user position with mls  and not active
        /// </summary>
        public const char MLS_InActive = '2';
        /// <summary>
        /// True only for the two active codes, '3' and '5'; the controller code '9' is not counted
        /// as an active component.
        /// </summary>
        public static bool IsActiveComponent(StatusPos sp) { return (sp.comp == ProjectorStatusMLS.MLS_Active || sp.comp == ProjectorStatusMLS.SPH_Active); }
        /// <summary>
        /// Maps a flag to an sph code, so true gives '5' and false gives '4'; GetMLSStatus below
        /// does the same with '3' and '2'.
        /// </summary>
        public static char GetHeadStatus(bool active) { return (active) ? ProjectorStatusMLS.SPH_Active : ProjectorStatusMLS.SPH_InActive; }
        public static char GetMLSStatus(bool active) { return (active) ? ProjectorStatusMLS.MLS_Active : ProjectorStatusMLS.MLS_InActive; }
        
        /// <summary>
        /// Digits that are accepted as input but carry no meaning here; ValidateStatus rewrites
        /// each of them to NO_COMP.
        /// </summary>
        protected const char INV_1 = '1';
        protected const char INV_6 = '6';
        protected const char INV_7 = '7';
        protected const char INV_8 = '8';

        public const int MaxStatusLen = 8;
     
        public const int MaxComp = 4;

        /// <summary>
        /// Builds a new array from the change list on every read, so callers get a snapshot that
        /// later updates do not alter.
        /// </summary>
        public StatusPos[] CompStatus { get { return CompChangedList.ToArray(); } }
        public int CountSPH { get; private set; } = 0;
        public int CountMLS { get; private set; } = 0;

        /// <summary>
        /// Default string with the controller in the first slot and no component in the other
        /// seven; ResetStatus copies it into Status, CurrList and NewList.
        /// </summary>
        protected readonly char[] InitStatus = new char[] { '9', '0', '0', '0', '0', '0', '0', '0' };
        public string Status { get; private set; } = string.Empty;
        internal char[] CurrList { get; private set; } = new char[8];
        internal char[] NewList { get; private set; } = new char[8];
        private List<StatusPos> CompChangedList = new List<StatusPos>();
        public bool FullRefresh { get; private set; } = true;
        /// <summary>
        /// Scratch buffer reused by every ValidateStatus call; each call overwrites all eight
        /// entries because the input length is checked first.
        /// </summary>
        private char[] tmpStatus = new char[MaxStatusLen];

        public ProjectorStatusMLS(bool fullrefreshchanges = true)
        {
            FullRefresh = fullrefreshchanges;
            ResetStatus();
        }

        public virtual void ResetStatus()
        {
            CompChangedList.Clear();
            InitStatus.CopyTo(CurrList, 0);
            InitStatus.CopyTo(NewList, 0);
            CountSPH = 0;
            CountMLS = 0;
            Status = new string(InitStatus);
        }
        /// <summary>
        /// Returns the normalised string or null. For example, "91300000" becomes "90300000"
        /// because '1' is folded to '0', while any character outside the listed digits rejects the
        /// whole string.
        /// </summary>
        private string ValidateStatus(string s)
        {
            if (s == null) return null;
            s = s.Trim();
            if (s == string.Empty) return null;
            char[] vlist = s.ToCharArray();
            if (vlist == null || vlist.Length == 0) return null;
            if (vlist.Length != MaxStatusLen) return null;
            var indx = 0;
            var err = false;
            var userCnt = 0;
            var mlsCnt = 0;
            var spoCnt = 0;

            foreach (var v in vlist)
            {
                tmpStatus[indx] = v;
                switch (v)
                {
                    case Ctl_Active: // controller
                        userCnt++;
                        break;
                    case SPH_Active:
                    case SPH_InActive:
                        spoCnt++;
                        break;
                    case MLS_Active:
                    case MLS_InActive:
                        mlsCnt++;
                        break;
                    case NO_COMP:
                    case INV_1:
                    case INV_6:
                    case INV_7:
                    case INV_8:
                        tmpStatus[indx] = NO_COMP;
                        break;
                    default:
                        err = true;
                        break;
                }
                indx++;
            }
            if (err) return null;
            // Exactly one controller is required, in any position, so "00350000" (no '9') is
            // rejected; at most four slots of each kind are allowed.
            if (userCnt != 1 || mlsCnt > 4 || spoCnt > 4) return null;
            // Sph and mls may appear together only if one kind has a single slot: "90350000"
            // passes, but "93344000" (two of each) fails.
            if (mlsCnt > 1 && spoCnt > 1) return null;
            return new string(tmpStatus);
        }
        /// <summary>
        /// Called only with output of ValidateStatus, so the default branch is a guard; the counts
        /// are reset here so they reflect only the new string.
        /// </summary>
        private bool DecodeStatus(string s)
        {
            if (s == null) return false;
            char[] vlist = s.ToCharArray();
            if (vlist.Length != MaxStatusLen) return false;
            CountSPH = 0;
            CountMLS = 0;
            int indx = 0;
            foreach (var v in vlist)
            {
                char c = v;
                switch (v)
                {
                    case NO_COMP:
                    case Ctl_Active: // controller
                        break;
                    case SPH_Active:
                    case SPH_InActive:
                        CountSPH++;
                        break;
                    case MLS_Active:
                    case MLS_InActive:
                        CountMLS++;
                        break;
                    default:
                        c = NO_COMP;
                        break;
                }
                NewList[indx] = c;
                indx++;
            }
            // CompareChanges reads NewList, so it must run after the loop above; Status is
            // replaced only after the change list is rebuilt.
            CompareChanges();
            Status = s;
            return true;
        }
        /// <summary>
        /// Rebuilds the list with one entry per sph or mls slot, in position order. For example,
        /// "90350000" yields idx 2 with '3' and idx 3 with '5', each with an empty mac.
        /// </summary>
        private void CompareChanges()
        {
            CompChangedList.Clear();
            for (var i = 0; i < MaxStatusLen; i++)
            {
                char next = NewList[i];
                if (next != NO_COMP && next != Ctl_Active)
                    CompChangedList.Add(new StatusPos() { idx = i, comp = next, mac = string.Empty });
            }
        }

        /// <summary>
        /// the main method used to populate the status values, returns true only when the status is valid and has changed
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public bool UpdateStatus(string s = null)
        {
            if (s == null) return false;
            s = s.Trim();
            if (s == string.Empty) return false;
            if (s.Length != MaxStatusLen) return false;
            // Early exit when the raw trimmed text already equals the stored status.
            if (s.CompareTo(Status) == 0) return false;
            s = ValidateStatus(s);
            if (s == null) return false;
            // Checked again after normalisation: with Status "90300000", the input "91300000"
            // differs as raw text but normalises to the same value, so it returns false.
            if (s.CompareTo(Status) == 0) return false;
            return DecodeStatus(s);
        }
        /// <summary>
        /// retrieves the probe/MLS status character based on ctl and number index
        /// </summary>
        /// <param name="extIndex"></param>
        /// <returns></returns>
        public char GetProbeStatusChar(string extIndex)
        {
            if (string.IsNullOrEmpty(extIndex)) return NO_COMP;
            var s = extIndex.Trim();
            if (string.IsNullOrEmpty(s)) return NO_COMP;
            var c = s.ToCharArray()[0];
            int indx = 0;
            if (int.TryParse(s, out indx))
            {
                return GetProbeStatusChar(indx);
            }
            return NO_COMP;
        }
        /// <summary>
        /// retrieves the probe/MLS status character based on ctl and number index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public char GetProbeStatusChar(int index)
        {
            char[] sc = Status.ToCharArray();
            if (sc.Length > index) return sc[index];
            return NO_COMP;
        }
        
        /// <summary>
        /// One reported slot: its position in the string, its status code, and a mac that
        /// CompareChanges leaves empty.
        /// </summary>
        public struct StatusPos
        {
            public int idx;
            public char comp;
            public string mac;
        }
    } // class ProjectorStatusMLS
} // <-- namespace DRATEREX.Tools
