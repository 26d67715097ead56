/*
 * Encodes and decodes warp command messages as text. buildMsg turns a WarpCmd and an optional
 * value into a bracketed label string, and parseMsg turns such a string back into a WarpMsg with
 * up to three payload fields. The two methods share the label constants, so a label change must be
 * made in both switches. buildClientMsg builds the outgoing text from an instance's Cmd and Val.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using log4net;
using Newtonsoft.Json;

namespace DRATEREX.Tools.Warp
{
    public class WarpMsg
    {
        public string Val { get; set; } = string.Empty;
        public string Dat { get; set; } = string.Empty;
        public string Dat0 { get; set; } = string.Empty;
        /// <summary>
        /// Stays None when parseMsg meets a label that its switch does not map.
        /// </summary>
        public WarpCmd Cmd { get; set; } = WarpCmd.None;
        public bool IsError { get; set; } = false;
        public string ErrMsg { get; set; } = string.Empty;
        public string Result { get; set; } = string.Empty;

        /// <summary>
        /// These are the framing markers. parseMsg's substring arithmetic assumes LabelBeg and
        /// LabelEnd are one character each.
        /// </summary>
        public const string LabelBeg = "<";
        public const string LabelEnd = ">";
        /// <summary>
        /// Values are not escaped, so a value that contains this character splits into extra fields
        /// when parsed.
        /// </summary>
        public const char LabelSep = '|';

        public const string LabelUnknown = "Unknown";
        public const string LabelRecallMesh = "RecallMesh";
        public const string LabelStoreMesh = "StoreMesh";
        public const string LabelResetMesh = "ResetMesh";
        public const string LabelPreview = "Preview";
        public const string LabelCommit = "Commit";
        public const string LabelShowNodes = "ShowNodes";
        public const string LabelMoveNodes = "MoveNodes";

        public static string buildMsg(WarpCmd cmd, bool success)
        {
            // A failed result sends no value, so the message is the bare label, e.g. <Commit>,
            // while success gives <Commit|1>.
            string val = success ? "1" : string.Empty;
            return buildMsg(cmd, val);
        }

        public static string buildMsg(WarpCmd cmd, string val)
        {
            // Commands without a case here, StoreMesh among them, are written with the Unknown
            // label.
            string x = LabelUnknown;
            switch (cmd)
            {
                case WarpCmd.Preview:
                    x = LabelPreview;
                    break;
                case WarpCmd.Commit:
                    x = LabelCommit;
                    break;
                case WarpCmd.RecallMesh:
                    x = LabelRecallMesh;
                    break;
                case WarpCmd.ShowNodes:
                    x = LabelShowNodes;
                    break;
                case WarpCmd.MoveNodes:
                    x = LabelMoveNodes;
                    break;
                case WarpCmd.ResetMesh:
                    x = LabelResetMesh;
                    break;
            }

            // A whitespace-only value is treated as empty and also yields the bare label.
            if (string.IsNullOrWhiteSpace(val))
                return LabelBeg + x + LabelEnd;
            else
                return LabelBeg + x + LabelSep + val + LabelEnd;
        }

        internal string buildClientMsg()
        {
            return buildMsg(Cmd, Val);
        }

        internal static WarpMsg parseMsg(string msg)
        {
            if (msg == null)
                return null;
            string ret = msg.Trim();
            if (ret == string.Empty)
                return null;
            if (!ret.StartsWith(LabelBeg) || !ret.EndsWith(LabelEnd))
                return null;

            int begLen = LabelBeg.Length;
            int endLen = LabelEnd.Length;

            int len = ret.Length;
            // For "<Preview|1>" (length 11) this takes Substring(1, 9), giving "Preview|1". The -1
            // only matches a one-character LabelBeg.
            ret = ret.Substring(begLen, len - endLen - 1);

            string[] vars = ret.Split(WarpMsg.LabelSep);

            // Every field is trimmed. Fields past the fourth are ignored, and missing ones default
            // to empty strings.
            string cmd = vars[0].Trim();
            string val = (vars.Length > 1) ? vars[1].Trim() : string.Empty;
            string dat = (vars.Length > 2) ? vars[2].Trim() : string.Empty;
            string dat0 = (vars.Length > 3) ? vars[3].Trim() : string.Empty;

            WarpMsg mc = new WarpMsg()
            {
                Val = val,
                Dat = dat,
                Dat0 = dat0
            };

            // An unmatched label still returns a non-null message whose Cmd is None, so callers
            // must check Cmd rather than null.
            switch (cmd)
            {
                case WarpMsg.LabelPreview:
                    mc.Cmd = WarpCmd.Preview;
                    break;
                case WarpMsg.LabelCommit:
                    mc.Cmd = WarpCmd.Commit;
                    break;
                case WarpMsg.LabelRecallMesh:
                    mc.Cmd = WarpCmd.RecallMesh;
                    break;
                case WarpMsg.LabelShowNodes:
                    mc.Cmd = WarpCmd.ShowNodes;
                    break;
                case WarpMsg.LabelMoveNodes:
                    mc.Cmd = WarpCmd.MoveNodes;
                    break;
                case WarpMsg.LabelResetMesh:
                    mc.Cmd = WarpCmd.ResetMesh;
                    break;
            }
            return mc;
        }
    }
}
