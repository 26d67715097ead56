/*
 * Converts between projector command text and packet objects in both directions. Each packet holds
 * a command, one value string, a MAC or target, the raw Message and an error state. The static
 * parsers split incoming text on punctuation and spaces, map the name through
 * ProjectorCommands.GetCommand and build a packet. The builders format the stored fields as UDP,
 * TCP or serial text. Typed getters and setters convert the single value string to booleans,
 * numbers, lists, times, weekday masks, dates and ranges. The builders reuse Message once it is
 * non-empty, so a parsed packet, or one given a preset Message, is sent back exactly as it is.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using DRATEREX.Tools;

namespace DRATEREX.Projector
{
    /// <summary>
    /// Message is not kept in step with the value or command after construction: changing Value or
    /// Command later does not rebuild text that is already stored.
    /// </summary>
    public sealed class DataPacket : ICloneable
    {
        /// <summary>
        /// Used by Clone. Only the command, value, MAC, Message and Error are carried over. Init
        /// resets the flags and GenericParameterFormat, and IsGenericRequest and ParseError start
        /// at their defaults on the copy.
        /// </summary>
        private DataPacket(DataPacket dp)
        {
            Init(dp.Command, dp._value, dp._macAddress);
            Message = dp.Message;
            Error = dp.Error;
        }

        /// <summary>
        /// A default packet has an Invalid command and an Invalid error, and IsEmpty is true for
        /// it, as for the shared Empty instance.
        /// </summary>
        public DataPacket()
        {
            Init(ProjectorCommand.Invalid, String.Empty, String.Empty);
            // Error must be assigned after Init, because Init sets it back to None.
            Error = PacketError.Invalid;
        }

        /// <summary>
        /// Builds an error-only packet that carries just the MAC, for example to report a failure
        /// against one device.
        /// </summary>
        public DataPacket(String macAddress, PacketError error)
        {
            Init(ProjectorCommand.Invalid, String.Empty, macAddress);
            Error = error;
        }

        public DataPacket(ProjectorCommand command)
        {
            Init(command, String.Empty, string.Empty);
        }

        public DataPacket(ProjectorCommand command, String macAddress)
        {
            Init(command, String.Empty, macAddress);
        }

        /// <summary>
        /// Booleans are stored as "on" or "off", the same spelling as SetValue(bool). GetBoolValue
        /// reads either back.
        /// </summary>
        public DataPacket(ProjectorCommand command, bool value, String macAddress)
        {
            var val = value ? "on" : "off";
            Init(command, val, macAddress);
        }

        public DataPacket(ProjectorCommand command, String value, String macAddress)
        {
            Init(command, value, macAddress);
        }

        /// <summary>
        /// Message is preset to "text;mac;ip;mask", and the IP is also kept as the value. For
        /// command text "x", MAC "M", IP "I" and mask "S", Message is "x;M;I;S". ToUdpCommand then
        /// sends this text unchanged, because Message is not empty.
        /// </summary>
        public DataPacket(ProjectorCommand command, String ipAddress, String macAddress, String subnetMask)
        {
            Init(command, ipAddress, macAddress);
            Message = String.Format("{0};{1};{2};{3}", ProjectorCommands.GetCommandText(Command), macAddress, ipAddress,
                subnetMask);
        }

        public DataPacket(ProjectorCommand command, Int32 value, String macAddress)
        {
            // The "g" format gives plain decimal text, so -42 becomes "-42".
            var val = value.ToString("g");
            Init(command, val, macAddress);
        }

        /// <summary>
        /// The value is joined with commas, so {1,2,3} becomes "1,2,3". A null array leaves the
        /// value empty.
        /// </summary>
        public DataPacket(ProjectorCommand command, Int32[] value, String macAddress)
        {
            Init(command, String.Empty, macAddress);
            SetValue(value);
        }

        public object Clone()
        {
            return new DataPacket(this);
        }

        public override String ToString()
        {
            // Diagnostic text only. It shows the raw MAC casing, unlike the lowercased MAC
            // property.
            return
                String.Format("{0},{1},{2},{3},Error={4}", _macAddress, Command, _value,
                              Message, Error);
        }

        public Boolean CompareTo(String value)
        {
            // Compares ordinally and ignores case, so "ON" matches "on".
            return String.Compare(_value, value, StringComparison.OrdinalIgnoreCase) == 0;
        }

        public String GetStringValue()
        {
            return _value != String.Empty ? _value : String.Empty;
        }

        /// <summary>
        /// Parses with float.TryParse in the invariant culture, as values are sent, and leaves 0 on failure.
        /// ParseError is not set here, so an unparsable value and "0" look the same.
        /// </summary>
        public float GetFloatValue()
        {
            float ret = 0;

            if (_value != String.Empty)
            {
                float.TryParse(_value, NumberStyles.Float, CultureInfo.InvariantCulture, out ret);
            }

            return ret;
        }

        public Int32 GetIntegerValue()
        {

            // ParseError is cleared on every call, so it only reflects the most recent integer or
            // boolean read.
            ParseError = false;
            Int32 ret = 0;

            // An empty or non-numeric value gives 0 and sets ParseError. For example, "12x"
            // returns 0 with ParseErrorMsg "Int.TryParse : 12x". Because 0 can also be a real
            // value, check ParseError to tell the cases apart.
            if (_value == String.Empty || Int32.TryParse(_value, out ret) == false)
            {
                ParseError = true;
                ParseErrorMsg = "Int.TryParse : " + _value;
            }

            return ret;
        }

       
        /// <summary>
        /// Parses the value as an integer and replaces any number the enum does not define with its
        /// smallest defined value. With members 1, 2 and 5, the text "7" returns 1, and an empty
        /// value (read as 0) also returns 1.
        /// </summary>
        public int GetEnum(Type enumtype)
        {
            int def = GetIntegerValue();
            return BoundsCheck(enumtype, def);
        }

        /// <summary>
        /// Both Enum.IsDefined with an int and Cast&lt;int&gt; need an enum whose underlying type
        /// is int. Other enum types make these calls throw.
        /// </summary>
        private int BoundsCheck(Type enumtype, int dat)
        {
            if (Enum.IsDefined(enumtype, dat))
            {
                return dat;
            }
            else
            {
                var minval = Enum.GetValues(enumtype)
             .Cast<int>()
             .Min();

                return minval;
            }
        }






        // ****************  GET BOOL *********************************
        public Boolean GetBoolValue()
        {
            bool ret = false;

            // ParseError is reset first so that the flag describes only this read.
            ParseError = false;

            // An empty value returns false without setting ParseError.
            if (_value != String.Empty)
            {
                // The value is trimmed and lowercased before matching, so " Open " counts as true.
                switch (_value.Trim().ToLowerInvariant())
                {
                    case "1":
                    case "on":
                    case "open":
                    case "true":
                    case "yes":
                        ret = true;
                        break;

                    case "0":
                    case "off":
                    case "close":
                    case "closed":
                    case "no":
                    case "false":
                        ret = false;
                        break;

                    // Unknown words such as "maybe" return false but set ParseError, so a caller
                    // can tell them from an explicit "off".
                    default:
                        ret = false;
                        ParseError = true;
                        ParseErrorMsg = "Bool.switch : " + _value;
                        break;
                }
            }

            return ret;
        }


        // ********************* GET ENUM *****************************

        public Int32 GetEnumValue(String[] values)
        {
            // Returns the index of the first entry in values that matches the value, ignoring
            // case. With {"off","on","auto"}, "AUTO" gives 2. No match or an empty value gives 0,
            // the same result as matching values[0].
            Int32 ret = 0;

            if (_value != String.Empty)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    if (String.Compare(_value, values[i], StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        ret = i;
                        break;
                    }
                }
            }
            return ret;
        }

        public float[] GetFloatValues(Char separator)
        {
            // The separator must appear after the first character. A value without it, or one that
            // starts with it, returns an empty array even if it holds a single number.
            if (_value.IndexOf(separator) > 0)
            {
                var vals = _value.Split(separator);
                var ret = new float[vals.Length];

                // Each item is parsed on its own in the invariant culture, and an unparsable or empty
                // item becomes 0. With ',', "1.5,x,3" gives [1.5, 0, 3].
                for (var j = 0; j < vals.Length; j++)
                {
                    try
                    {
                        float temp = 0;

                        float.TryParse(vals[j], NumberStyles.Float, CultureInfo.InvariantCulture, out temp);

                        ret[j] = temp;
                    }
                    catch
                    {
                    }
                }

                return ret;
            }

            return new float[] { };
        }

        public Int32[] GetIntegerValues(Char separator)
        {
            // Follows the same rule as GetFloatValues: "4,5" gives [4,5], but "4" gives an empty
            // array.
            if (_value.IndexOf(separator) > 0)
            {
                var vals = _value.Split(separator);
                var ret = new Int32[vals.Length];

                for (var j = 0; j < vals.Length; j++)
                {
                    try
                    {
                        // A failed int.TryParse leaves 0, so "4,,x" gives [4,0,0].
                        int temp = 0;

                        int.TryParse(vals[j], out temp);

                        ret[j] = temp;
                    }
                    catch
                    {
                    }
                }

                return ret;
            }

            return new Int32[] { };
        }

        /// <summary>
        /// Copies into dest only when both the parsed count and dest.Length equal max. Otherwise
        /// dest is left as it was. "1,2,3" with max 3 fills a three-slot array, and with max 4
        /// nothing happens.
        /// </summary>
        public void GetIntegerValues(Int32[] dest, Int32 max)
        {
            var src = GetIntegerValues(',');
            if (src != null && src.Length == max && dest != null && dest.Length == max)
            {
                Array.Copy(src, dest, max);
            }
        }

        // **************  UDP ********************
        //

        // send UDP broadcast discover
        //
        static byte[] _discoveryData = new byte[] { 0xf6, 0x00, 0x00, 0xf6 };

        /// <summary>
        /// Matches only a message of exactly four bytes that equal _discoveryData in order. Any
        /// other length returns false.
        /// </summary>
        public static bool IsDiscoveryCommand(Byte[] message)
        {
            if ((message.Length == 4) && (message[0] == _discoveryData[0]) && (message[1] == _discoveryData[1]) && (message[2] == _discoveryData[2]) && (message[3] == _discoveryData[3]))
            {
                return true;
            }

            return false;
     
        }



        // Discovery response
        // There are two possible formats for this response
        //   type=<Model Name>;mac-address=<MAC Address>
        //   dv=<MachineID>;type=<model>
        // This function checks just the prefix, it does not check the contents

        public static bool IsDiscoveryStatus(String response)
        {
            // Check last character is ';'
            if (response.Length > 0 && response[response.Length - 1] == STATUS_ENDING_IDENTIFIER)
            {
                // Check the response has "type=" as the first token and contains "mac-address="
                if (response.StartsWith(STATUS_TYPE_IDENTIFIER, StringComparison.OrdinalIgnoreCase) && response.IndexOf(STATUS_MAC_IDENTIFIER, StringComparison.OrdinalIgnoreCase)>=0)
                {
                    return true;
                }

                // Check the response has "dv=" as the first token and contains "type="
                if (response.StartsWith(STATUS_HEAD_IDENTIFIER, StringComparison.OrdinalIgnoreCase) && response.IndexOf(STATUS_TYPE_IDENTIFIER, StringComparison.OrdinalIgnoreCase)>=0)
                {
                    return true;
                }
            }
            return false;
        }

        // end send Discover
        //

        public static DataPacket UdpResponseToCommand(Byte[] message)
        {
            // Non-ASCII bytes decode to '?', and the parser then treats that character as a
            // separator.
            return UdpResponseToCommand(Encoding.ASCII.GetString(message));
        }

        /// <summary>
        /// Parses UDP replies of the form "&amp;MAC ack|nack NAME [= value]" or "&amp;MAC NAME [=
        /// value]". For "&amp;m1 ack name = on", the tokens are ["m1","ack","name","on"], so the
        /// MAC is "m1", the command comes from "name" and the value is "on".
        /// </summary>
        public static DataPacket UdpResponseToCommand(String message)
        {
            var cmd = ProjectorCommand.Invalid;
            var value = String.Empty;
            var macAddress = String.Empty;
            String target = String.Empty;
            var packetError = PacketError.None;

            // Only a CR after the first character counts. Everything from the first CR onward is
            // dropped, including any text that follows it.
            var dummyTerminatorChar = message.IndexOf('\r');

            // Workaround for projectors that send an extraneous "CR" as part of the response
            // Remove the extraneous character if the character has been already identified

            if (dummyTerminatorChar > 0)
            {
                // Remove extraneous termination character
                message = message.Substring(0, dummyTerminatorChar);
            }


            try
            {
                // Space is a separator, so a value of several words splits into several tokens.
                // That is why the fallback below takes the raw text after '=' instead.
                var sep = new[] { '!', '*', '&', '?', '=', ';', ' ' };
                var subs = message.Trim().Split(sep, StringSplitOptions.RemoveEmptyEntries);

                if (subs.Length > 0)
                {
                    // The check uses the untrimmed message, so leading whitespace before '&' makes
                    // the packet Invalid. An empty message produces no tokens and keeps an Invalid
                    // command with no error.
                    if (message[0] == '&')
                    {
                        macAddress = subs[0];

                        // Indexing subs[1] and subs[2] throws when too few tokens arrive, and the
                        // catch then marks the packet Invalid.
                        if (String.Compare(subs[1], DataPacket.RESPONSE_ACK, StringComparison.OrdinalIgnoreCase) ==
                            0)
                        {
                            cmd = ProjectorCommands.GetCommand(subs[2]);
                            if (message.IndexOf('=') > 0 && subs.Length == 4)
                            {
                                value = subs[3];
                            }
                            else if (message.IndexOf('=') > 0)
                            {
                                // The value is taken untrimmed, so "&m1 ack name = a b" gives " a
                                // b". When there is no '=', the value stays empty.
                                value = message.Substring(message.IndexOf('=') + 1);
                            }

                        }
                        else if (String.Compare(subs[1], DataPacket.RESPONSE_NAK, StringComparison.OrdinalIgnoreCase) ==
                                 0)
                        {
                            packetError = PacketError.Nack;
                            cmd = ProjectorCommands.GetCommand(subs[2]);
                            if (message.IndexOf('=') > 0 && subs.Length == 4)
                            {
                                value = subs[3];
                            }

                            else if (message.IndexOf("UNKNOWN PV6S Command", StringComparison.OrdinalIgnoreCase) > 0)
                            {
                                // Handle Unknown command message
                                packetError = PacketError.PV6Error;
                                value = string.Empty;
                            }

                            else
                            {
                                value = message.Substring(message.IndexOf('=') + 1);
                            }

                        }
                        else
                        {
                            // Without an ack or nack word, the token after the MAC is the command,
                            // and three tokens with '=' take subs[2] as the value.
                            cmd = ProjectorCommands.GetCommand(subs[1]);
                            if (message.IndexOf('=') > 0 && subs.Length == 3)
                            {
                                value = subs[2];
                            }
                            else
                            {
                                value = message.Substring(message.IndexOf('=') + 1);
                            }
                        }
                    }
                    else
                    {
                        packetError = PacketError.Invalid;
                    }
                }

                // A value made only of whitespace is cleared, so IsDataPacket stays false.
                if (value != String.Empty && value.Trim().Length == 0) //Handles case where value is returned as *empty*
                {
                    value = String.Empty;
                }
            }
            catch 
            {
                packetError = PacketError.Invalid;
            }

            
            DataPacket dp;
            // The packet is built from the parsed parts, Message is set to the CR-trimmed text,
            // and then the error is applied. The order matters because Init resets Error.
            if (value == String.Empty)
            {
                dp = new DataPacket(cmd, macAddress);
            }
            else
            {
                dp = new DataPacket(cmd, value, macAddress);
            }
            dp.Message = message;
            if (packetError != PacketError.None)
            {
                dp.SetPacketError(packetError);
            }

            return dp;
        }

        /// <summary>
        /// Builds "*NAME = v;mac;" to set a value, "*NAME ?;mac;" to query a non-action, "*NAME
        /// ;mac;" for an action, or "*NAME v;mac;" with no '=' for action-with-value commands. For
        /// text "x", value "3" and MAC "m", the result is "*x = 3;m;". The text is stored in
        /// Message and reused on later calls.
        /// </summary>
        public Byte[] ToUdpCommand()
        {
            if (Message == String.Empty)
            {
                // The generic path is used only when GenericParameterFormat is non-empty. Init
                // clears it, so it must be set after construction.
                if (Command == ProjectorCommand.GenericParameter && !String.IsNullOrEmpty(GenericParameterFormat))
                {
                    if (_value != String.Empty)
                    {
                        Message = String.Format("{0} = {1};{2};", GenericParameterFormat, _value, _macAddress);
                    }
                    else
                    {
                        if (IsGenericRequest)
                        {
                            Message = String.Format("{0} ?;{1};", GenericParameterFormat, _macAddress);
                        }
                        else
                        {
                            Message = String.Format("{0} ;{1};", GenericParameterFormat, _macAddress);
                        }
                    }
                }
                else
                {
                    if (ProjectorCommands.IsActionWithValue(Command) && _value != String.Empty)
                    { Message = String.Format("*{0} {1};{2};",ProjectorCommands.GetCommandText(Command), _value, _macAddress);}
                    else
                    {
                        if (_value != String.Empty)
                        {
                            Message = String.Format("*{0} = {1};{2};", ProjectorCommands.GetCommandText(Command), _value, _macAddress);
                        }
                        else
                        {
                            // With an empty value, the IsAction flag on the command attribute
                            // decides between sending a query and a bare action.
                            if (!ProjectorCommands.IsAction(Command))
                            {
                                Message = String.Format("*{0} ?;{1};", ProjectorCommands.GetCommandText(Command), _macAddress);
                            }
                            else
                            {
                                Message = String.Format("*{0} ;{1};", ProjectorCommands.GetCommandText(Command), _macAddress);
                            }
                        }
                    }
                }
            }

            return Encoding.ASCII.GetBytes(Message);
        }

        public static DataPacket FromUdpCommand(Byte[] message)
        {
            return FromUdpCommand(Encoding.ASCII.GetString(message));
        }

        /// <summary>
        /// Parses commands sent to a device. A leading '*' or '!' and the presence of '?' or '='
        /// choose the branch, and the addressed target goes into the MAC slot. For "*x = 5;T;", the
        /// command comes from "x", the value is "5" and the target is "T".
        /// </summary>
        public static DataPacket FromUdpCommand(String message)
        {
            var cmd = ProjectorCommand.Invalid;
            var value = String.Empty;
            var macAddress = String.Empty;
            var target = String.Empty;
            var packetError = PacketError.None;

            try
            {

                // Unlike the response parsers, '\n' is also a separator here.
                var sep = new[] { '!', '*', '&', '?', '=', ';', ' ', '\n' };
                var subs = message.Trim().Split(sep, StringSplitOptions.RemoveEmptyEntries);

                if (subs.Length > 0)
                {


                    // ************* BROADCAST MESSAGES ************

                    if (message[0] == '*' && message.IndexOf('?') > 0)
                    {
                        cmd = ProjectorCommands.GetCommand(subs[0]);
                        if (subs.Length > 1)
                        {
                            target = subs[1];
                        }
                    }
                    else if (message[0] == '*' && message.IndexOf('=') > 0)
                    {
                        cmd = ProjectorCommands.GetCommand(subs[0]);
                        // With '=' but no value token, subs[1] throws and the packet becomes
                        // Invalid.
                        value = subs[1];
                        if (subs.Length > 2)
                        {
                            target = subs[2];
                        }
                    }
                    else if (message[0] == '!' && message.IndexOf('?') > 0)
                    {
                        cmd = ProjectorCommands.GetCommand(subs[0]);
                        if (subs.Length > 1)
                        {
                            // '!' targets are uppercased with the current culture, but the '*'
                            // query branch keeps the target's original casing.
                            target = subs[1].ToUpper(CultureInfo.CurrentCulture);
                        }
                    }
                    else if (message[0] == '!' && message.IndexOf('=') > 0)
                    {
                        cmd = ProjectorCommands.GetCommand(subs[0]);
                        value = subs[1];
                        if (subs.Length > 2)
                        {
                            target = subs[2].ToUpper(CultureInfo.CurrentCulture);
                        }
                    }

                    // ************* END BROADCAST MESSAGES ************


                    else if (message[0] == '*')
                    {

                        // A '*' message with neither '?' nor '=' is an action, and its second
                        // token is the uppercased target.
                        cmd = ProjectorCommands.GetCommand(subs[0]);
                        if (subs.Length > 1)
                        {
                            target = subs[1].ToUpper(CultureInfo.CurrentCulture);
                        }
                    }
                    else
                    {
                        // Text that starts with neither '*' nor '!' returns the shared Empty
                        // instance with no Message set. Changing that object affects every later
                        // use of Empty.
                        return DataPacket.Empty;
                    }
                }

                if (value != String.Empty && value.Trim().Length == 0)
                {        //Handles case where value is returned as *empty*
                    value = String.Empty;
                }
            }
            catch (Exception ex) 
            {
                packetError = PacketError.Invalid;
            }

            
            DataPacket dp;
            if (value == String.Empty)
            {
                dp = new DataPacket(cmd, target);
            }
            else
            {
                dp = new DataPacket(cmd, value, target);
            }
            // Message keeps the original untrimmed text, including any trailing '\n'.
            dp.Message = message;
            if (packetError != PacketError.None)
            {
                dp.SetPacketError(packetError);
            }

            return dp;
        }

        /// <summary>
        /// Always rebuilds Message. The reply word is ack when Error is None and nack otherwise.
        /// For MAC "m", text "x" and value "on", it gives "&amp;m ack x = on", which
        /// UdpResponseToCommand parses back. A non-action with an empty value still gets " = " with
        /// nothing after it.
        /// </summary>
        public Byte[] ToUdpResponse()
        {
            Message = String.Empty;
            String ack = Error == PacketError.None ? RESPONSE_ACK : RESPONSE_NAK;

            if (_value != String.Empty)
            {
                Message = String.Format("&{0} {1} {2} = {3}", _macAddress, ack, ProjectorCommands.GetCommandText(Command), _value);
            }
            else
            {
                if (!ProjectorCommands.IsAction(Command))
                {
                    Message = String.Format("&{0} {1} {2} = {3}", _macAddress, ack, ProjectorCommands.GetCommandText(Command), _value);
                }
                else
                {
                    Message = String.Format("&{0} {1} {2}", _macAddress, ack, ProjectorCommands.GetCommandText(Command));
                }
            }

            return Encoding.ASCII.GetBytes(Message);
        }



        // **************  END UDP ********************
        //

        public static DataPacket FromTcpCommand(Byte[] message)
        {
            return FromTcpCommand(Encoding.ASCII.GetString(message));
        }

        /// <summary>
        /// Decodes only the first length bytes, so a receive buffer that is only partly filled can
        /// be passed directly.
        /// </summary>
        public static DataPacket FromTcpCommand(Byte[] message, Int32 length)
        {
            return FromTcpCommand(Encoding.ASCII.GetString(message, 0, length));
        }

        /// <summary>
        /// Parses TCP commands such as "*x = 5\r". They carry no MAC or target, and '\r' is treated
        /// as a separator. The branch order matches the UDP parser, so a message with both '?' and
        /// '=' is a query.
        /// </summary>
        public static DataPacket FromTcpCommand(String message)
        {
            var cmd = ProjectorCommand.Invalid;
            var value = String.Empty;
            var macAddress = String.Empty;
            var target = String.Empty;
            var packetError = PacketError.None;

            try
            {
                var sep = new[] { '!', '*', '&', '?', '=', ';', ' ', '\r' };
                var subs = message.Trim().Split(sep, StringSplitOptions.RemoveEmptyEntries);

                if (subs.Length > 0)
                {
                    if (message[0] == '*' && message.IndexOf('?') > 0)
                    {
                        cmd = ProjectorCommands.GetCommand(subs[0]);
                    }
                    else if (message[0] == '*' && message.IndexOf('=') > 0)
                    {
                        cmd = ProjectorCommands.GetCommand(subs[0]);
                        value = subs[1];
                    }
                    else if (message[0] == '*')
                    {
                        cmd = ProjectorCommands.GetCommand(subs[0]);
                    }
                    else
                    {
                        return DataPacket.Empty;
                    }
                }

                if (value != String.Empty && value.Trim().Length == 0)
                {        //Handles case where value is returned as *empty*
                    value = String.Empty;
                }
            }
            catch
            {
                packetError = PacketError.Invalid;
            }

          
            DataPacket dp;
            if (value == String.Empty)
            {
                // TCP commands never carry an address, so the MAC stays empty.
                dp = new DataPacket(cmd);
            }
            else
            {
                dp = new DataPacket(cmd, value, string.Empty);
            }
            dp.Message = message;
            if (packetError != PacketError.None)
            {
                dp.SetPacketError(packetError);
            }

            return dp;
        }

        /// <summary>
        /// Same as ToUdpResponse without the "&amp;MAC" prefix, for example "ack x = 5" or "nack
        /// x".
        /// </summary>
        public Byte[] ToTcpResponse()
        {
            Message = String.Empty;
            String ack = Error == PacketError.None ? RESPONSE_ACK : RESPONSE_NAK;

            if (_value != String.Empty)
            {
                Message = String.Format("{0} {1} = {2}", ack, ProjectorCommands.GetCommandText(Command), _value);
            }
            else
            {
                if (!ProjectorCommands.IsAction(Command))
                {
                    Message = String.Format("{0} {1} = {2}", ack, ProjectorCommands.GetCommandText(Command), _value);
                }
                else
                {
                    Message = String.Format("{0} {1}", ack, ProjectorCommands.GetCommandText(Command));
                }
            }

            return Encoding.ASCII.GetBytes(Message);
        }

        public static DataPacket TcpResponseToCommand(Byte[] message)
        {
            return TcpResponseToCommand(Encoding.ASCII.GetString(message));
        }

        public static DataPacket TcpResponseToCommand(Byte[] message, Int32 length)
        {
            return TcpResponseToCommand(Encoding.ASCII.GetString(message, 0, length));
        }

        /// <summary>
        /// Parses TCP and serial replies with an optional leading ack or nack word. Up to three
        /// tokens after the command are joined with spaces to form the value.
        /// </summary>
        public static DataPacket TcpResponseToCommand(String message)
        {
            var cmd = ProjectorCommand.Invalid;
            var value = String.Empty;
            var macAddress = String.Empty;
            var target = String.Empty;
            var packetError = PacketError.None;

            // Workaround for projectors that send an extraneous "CR" as part of the response
            // Remove the extraneous character if the character has been already identified
            var dummyTerminatorChar = message.IndexOf('\r');

            if (dummyTerminatorChar > 0)
            {
                // Remove extraneous termination character
                message = message.Substring(0, dummyTerminatorChar);
            }


            try
            {
                var sep = new[] { '!', '*', '&', '?', '=', ';', ' ' };
                var subs = message.Trim().Split(sep, StringSplitOptions.RemoveEmptyEntries);

                if (subs.Length > 0)
                {
                    // offset skips the ack or nack word so that the next token is always read as
                    // the command.
                    int offset = 0;
                    if (String.Compare(subs[offset], DataPacket.RESPONSE_ACK, StringComparison.OrdinalIgnoreCase) ==
                        0)
                    {
                        offset = offset + 1;
                    }
                    else if (String.Compare(subs[offset], DataPacket.RESPONSE_NAK, StringComparison.OrdinalIgnoreCase) ==
                             0)
                    {
                        packetError = PacketError.Nack;
                        offset = offset + 1;
                    }

                    // The token count includes the ack word, so a lone "ack" or a lone command
                    // name makes the packet Invalid.
                    if (subs.Length > 1)
                    {
                        cmd = ProjectorCommands.GetCommand(subs[offset++]);

                        // For "ack x = a b c", the tokens are ["ack","x","a","b","c"], so the
                        // value grows from "a" to "a b" to "a b c". Without the ack word, "x = a
                        // b" has only three tokens and yields just "a". A '?' with no following
                        // token throws and marks the packet Invalid.
                        if (message.IndexOf('?') > 0  || message.IndexOf('=') > 0)
                        {
                            value = subs[offset++];

                            if(subs.Length > 3)
                            {
                                value = value + " " + subs[offset++];
                            }

                            if(subs.Length > 4)
                            {
                                value = value + " " + subs[offset];
                            }
                        }

                    }
                    else
                    {
                        packetError = PacketError.Invalid;
                    }
                }

                if (value != String.Empty && value.Trim().Length == 0)
                {        //Handles case where value is returned as *empty*
                    value = String.Empty;
                }
                
            }
            catch 
            {
                packetError = PacketError.Invalid;
            }

        
            DataPacket dp;
            if (value == String.Empty)
            {
                // macAddress is never assigned in this method, so TCP reply packets always have an
                // empty MAC.
                dp = new DataPacket(cmd, macAddress);
            }
            else
            {
                dp = new DataPacket(cmd, value, macAddress);
            }
            dp.Message = message;
            if (packetError != PacketError.None)
            {
                dp.SetPacketError(packetError);
            }

            return dp;
        }

        /// <summary>
        /// The same choices as ToUdpCommand, but with no MAC and a CR terminator: "*x = 5\r", "*x
        /// ?\r" or "*x\r". There is no action-with-value form. The result is also cached in
        /// Message.
        /// </summary>
        public Byte[] ToTcpIPCommand()
        {
            if (Message == String.Empty)
            {
                if (Command == ProjectorCommand.GenericParameter && !String.IsNullOrEmpty(GenericParameterFormat))
                {
                    if (_value != String.Empty)
                    {
                        Message = String.Format("{0} = {1}\r",  GenericParameterFormat, _value);
                    }
                    else
                    {
                        if (IsGenericRequest)
                        {
                            Message = String.Format("{0} ?\r", GenericParameterFormat);
                        }
                        else
                        {
                            Message = String.Format("{0}\r", GenericParameterFormat);
                        }
                    }
                }
                else
                {
                    if (_value != String.Empty)
                    {
                        Message = String.Format("*{0} = {1}\r", ProjectorCommands.GetCommandText(Command), _value);
                    }
                    else
                    {
                        if (!ProjectorCommands.IsAction(Command))
                        {
                            Message = String.Format("*{0} ?\r", ProjectorCommands.GetCommandText(Command));
                        }
                        else
                        {
                            Message = String.Format("*{0}\r", ProjectorCommands.GetCommandText(Command));
                        }
                    }
                }
            }

            return Encoding.ASCII.GetBytes(Message);
        }

        /// <summary>
        /// Serial replies use the same format as TCP replies, so they share the TCP parser.
        /// </summary>
        public static DataPacket RS232ResponseToCommand(String message)
        {
            return TcpResponseToCommand(message);
        }

        /// <summary>
        /// Parses the reply to the command that was sent. A reply to a generic parameter names it by
        /// its own text, which no command keyword matches, so it is taken as the sent command's reply.
        /// </summary>
        public static DataPacket TcpResponseToCommand(Byte[] message, Int32 length, DataPacket command)
        {
            return AsReplyTo(TcpResponseToCommand(message, length), command);
        }

        public static DataPacket RS232ResponseToCommand(String message, DataPacket command)
        {
            return AsReplyTo(RS232ResponseToCommand(message), command);
        }

        private static DataPacket AsReplyTo(DataPacket response, DataPacket command)
        {
            if (response.Command == ProjectorCommand.Invalid && !response.IsError && command != null &&
                command.Command == ProjectorCommand.GenericParameter)
            {
                response.Command = command.Command;
            }
            return response;
        }

        /// <summary>
        /// The text of a change-IP message, as the four-argument constructor writes it: "text;mac;ip;mask".
        /// </summary>
        public static String FormatIPMessage(ProjectorCommand command, String ipAddress, String macAddress, String subnetMask)
        {
            return String.Format("{0};{1};{2};{3}", ProjectorCommands.GetCommandText(command), macAddress, ipAddress, subnetMask);
        }

        /// <summary>
        /// An integer as packet value text, as the Int32 constructor writes it.
        /// </summary>
        public static String IntStr(Int32 value)
        {
            return value.ToString("g");
        }

        public static String GetString(Byte[] message)
        {
            return Encoding.ASCII.GetString(message);
        }

        public static String GetString(Byte[] message, Int32 length)
        {
            return Encoding.ASCII.GetString(message, 0, length);
        }

        public static Byte[] GetBytes(String message)
        {
            return Encoding.ASCII.GetBytes(message);
        }

        /// <summary>
        /// The value read as a member of enumType, by name or by number.
        /// </summary>
        public object GetEnumValue(Type enumType, bool ignoreCase)
        {
            return Enum.Parse(enumType, GetStringValue().Trim(), ignoreCase);
        }

        /// <summary>
        /// The start-of-text character that some replies carry inside their value.
        /// </summary>
        public const char STX = (char)0x02;

        /// <summary>
        /// A fraction sent as thousandths, as the gamut (P7) parameters are: 0.3125 is sent as "312".
        /// </summary>
        public void SetValueP7(float value)
        {
            SetValue((int)(value * 1000));
        }

        public float GetValueP7()
        {
            return GetFloatValue() / 1000f;
        }

        /// <summary>
        /// The MLS component that handles this packet's sent event instead of the connection's owner.
        /// </summary>
        public IMLSOnCommandSentHandler OnCommandSentHandler { get; set; }

        /// <summary>
        /// The type of the MLS component that a controller forwards this command to; empty for the
        /// controller itself.
        /// </summary>
        public String CmdPre { get; set; } = String.Empty;

        public Boolean IsComponentCmd => !String.IsNullOrEmpty(CmdPre);

        public String GetCommandTextPrepender()
        {
            return CmdPre;
        }

        /// <summary>
        /// The extension of a variable parameter's keyword, which names the entry that is read.
        /// </summary>
        public String CmdExt { get; set; } = String.Empty;

        /// <summary>
        /// The text that a SendString command carries.
        /// </summary>
        public String CmdTxt { get; set; } = String.Empty;

        /// <summary>
        /// True for a command in the Delta projectors' operation format; the reply keeps it.
        /// </summary>
        public Boolean IsDeltaOpCmd { get; set; }

        /// <summary>
        /// Builds the same text as ToTcpIPCommand, but no terminator is appended and the string is
        /// returned without encoding.
        /// </summary>
        public String ToRS232Command()
        {
            if (Message == String.Empty)
            {
                if (Command == ProjectorCommand.GenericParameter && !String.IsNullOrEmpty(GenericParameterFormat))
                {
                    if (_value != String.Empty)
                    {
                        Message = String.Format("{0} = {1}", GenericParameterFormat, _value);
                    }
                    else
                    {
                        if (IsGenericRequest)
                        {
                            Message = String.Format("{0} ?", GenericParameterFormat);
                        }
                        else
                        {
                            Message = String.Format("{0}", GenericParameterFormat);
                        }
                    }
                }
                else
                {
                    if (_value != String.Empty)
                    {
                        Message = String.Format("*{0} = {1}", ProjectorCommands.GetCommandText(Command), _value);
                    }
                    else
                    {
                        if (!ProjectorCommands.IsAction(Command))
                        {
                            Message = String.Format("*{0} ?", ProjectorCommands.GetCommandText(Command));
                        }
                        else
                        {
                            Message = String.Format("*{0}", ProjectorCommands.GetCommandText(Command));
                        }
                    }
                }
            }

            return Message;
        }



        /// <summary>
        /// Pairs a reply with its request by comparing the MAC without regard to case and requiring
        /// the same command.
        /// </summary>
        public Boolean IsMatch(DataPacket source)
        {
            return String.Compare(_macAddress, source._macAddress, true) == 0 && Command == source.Command;
        }

        /// <summary>
        /// The error tested is this packet's own, not the error of source.
        /// </summary>
        public Boolean IsNack(DataPacket source)
        {
            return String.Compare(_macAddress, source._macAddress, true) == 0 && Error == PacketError.Nack;
        }

        /// <summary>
        /// Always the same static instance.
        /// </summary>
        public static DataPacket Empty
        {
            get { return DataPacket._emptyPacket; }
        }

        public Boolean IsDataPacket
        {
            get { return _value != String.Empty; }
        }

        /// <summary>
        /// These properties read Message, not the command, so they are meaningful only after
        /// parsing or building. A '?' at the very first character does not count.
        /// </summary>
        public Boolean IsGetData
        {
            get { return Message != String.Empty && Message.IndexOf('?') > 0; }
        }

        public Boolean IsSetData
        {
            get { return Message != String.Empty && Message.IndexOf('=') > 0; }
        }

        /// <summary>
        /// This is also true when Message is empty. It differs from ProjectorCommands.IsAction,
        /// which reads the command attribute.
        /// </summary>
        public Boolean IsAction
        {
            get { return !IsGetData && !IsSetData; }
        }

        public bool IsFireAndForget
        {
            get; set;
        }


        public bool IsLongRunningCommand
        {
            get;
            set;
        }

        public bool IsError
        {
            get { return Error != PacketError.None; }
        }

        public PacketError Error { get; set; }

        public void SetPacketError(PacketError error)
        {
            Error = error;
        }

        public Boolean IsEmpty
        {
            get { return Command == ProjectorCommand.Invalid && _macAddress.Length == 0 && _value.Length == 0; }
        }

        /// <summary>
        /// The getter lowercases the MAC, but the stored MAC and all outgoing text keep the casing
        /// that was given.
        /// </summary>
        public String MAC
        {
            set { _macAddress = value; }
            get { return _macAddress.ToLower(); }
        }

        /// <summary>
        /// Set only by GetIntegerValue (and so by GetEnum), by GetBoolValue and by ResetParseError.
        /// </summary>
        public Boolean ParseError { private set; get;}

        public void ResetParseError()
        {
            ParseError = false;
            ParseErrorMsg = "";
        }

        public String ParseErrorMsg { private set; get; } = "";

        public String Message { set; get; }

        public ProjectorCommand Command { get; set; }

        public String Value
        {
            get { return _value; }
            // Null is ignored, so the previous value stays.
            private set
            {
                if (value != null)
                {
                    _value = value;
                }
            }
        }

        /// <summary>
        /// None of the SetValue forms clears Message. If Message is already non-empty, the command
        /// builders keep returning the old text until it is reset to empty.
        /// </summary>
        public void SetValue(String val)
        {
            Value = val != null ? val : String.Empty;
        }

        public void SetValue(bool val)
        {
            Value = val ? "on" : "off";
        }

        /// <summary>
        /// "1"/"0" and "true"/"false" are alternative spellings for devices that need them.
        /// GetBoolValue accepts both.
        /// </summary>
        public void SetValue01(bool val)
        {
            Value = val ? "1" : "0";
        }

        public void SetValueTF(bool val)
        {
            Value = val ? "true" : "false";
        }

        public void SetValue(Int32 val)
        {
            Value = val.ToString("g");
        }

        public void SetValue(Int32[] val)
        {
            // Writes the same comma-joined form that GetIntegerValues(',') reads back.
            Value = val != null ? String.Join(','.ToString(), val) : String.Empty;
        }

        public void SetTimeValue(String time)
        {
            // For example, "07:05" is stored as "7:5".
            SetValue(TimeToPacket(time));
        }

        public String GetTimeValue()
        {
            // For example, "7:5" is returned as "07:05".
            return PacketToTime(GetStringValue());
        }


        /// <summary>
        /// Removes spaces, splits on ':' and pads both parts to two digits. Anything other than two
        /// parts gives "0:0", and a null value gives null.
        /// </summary>
        private String PacketToTime(String time)
        {
            try
            {
                String[] parms = time.Replace(" ", "").Split(new[] { ':' });
                if (parms.Length != 2)
                {
                    return "0:0";
                }

                return parms[0].PadLeft(2, '0') + ":" + parms[1].PadLeft(2, '0');
            }
            catch
            {
                return null;
            }
        }

        private String TimeToPacket(String time)
        {
            try
            {
                String[] parms = time.Replace(" ", "").Split(new[] { ':' });
                if (parms.Length != 2)
                {
                    return "0:0";
                }
                // Convert.ToInt16 drops leading zeros. Non-numeric parts and numbers outside the
                // Int16 range throw, and the catch returns "0:0".
                return Convert.ToInt16(parms[0]) + ":" + Convert.ToInt16(parms[1]);
            }
            catch
            {
                return "0:0";
            }
        }

        public void SetDaysValue(String days)
        {
            SetValue(DaysToPacket(days));
        }

        public String GetDaysValue()
        {
            return PacketToDays(GetStringValue());
        }

        /// <summary>
        /// Reads the days as a binary string and writes it as hex with at least two digits:
        /// "1000001" becomes 65, then "0x41". A digit other than 0 or 1 gives "0x00".
        /// </summary>
        private String DaysToPacket(String days)
        {
            try
            {
                String hex = string.Format("{0:X2}", Convert.ToUInt64(days, 2));
                return "0x" + hex;
            }
            catch
            {
                return "0x00";
            }
        }

        private String PacketToDays(String days)
        {
            try
            {
                // Reverses the conversion: "0x41" becomes 65, then "1000001", padded to
                // "01000001".
                return Convert.ToString(Convert.ToInt64(days.Replace(" ", "").Replace("0x", ""), 16), 2).PadLeft(8, '0');
            }
            catch
            {
                return null;
            }
        }

        public void SetDateValue(String date)
        {
            SetValue(DateToPacket(date));
        }

        public String GetDateValue()
        {
            return PacketToDate(GetStringValue());
        }

        /// <summary>
        /// Turns day:month:year into year/month/day without leading zeros, so "05:03:2020" becomes
        /// "2020/3/5". A wrong part count or a non-number gives "2001/01/01".
        /// </summary>
        private String DateToPacket(String date)
        {
            try
            {
                String[] parms = date.Replace(" ", "").Split(new[] { ':' });
                if (parms.Length != 3)
                {
                    return "2001/01/01";
                }
                return Convert.ToInt16(parms[2]) + "/" + Convert.ToInt16(parms[1]) + "/" + Convert.ToInt16(parms[0]);
            }
            catch
            {
                return "2001/01/01";
            }
        }

        /// <summary>
        /// Turns year/month/day back into day:month:year, padding the day and month to two digits
        /// and the year to four. "2020/3/5" becomes "05:03:2020".
        /// </summary>
        private String PacketToDate(String date)
        {
            try
            {
                String[] parms = date.Replace(" ", "").Split(new[] { '/' });
                if (parms.Length != 3)
                {
                    return "2001/01/01";
                }
                return parms[2].PadLeft(2, '0') + ":" + parms[1].PadLeft(2, '0') + ":" + parms[0].PadLeft(4, '0');
            }
            catch
            {
                return null;
            }
        }

        public Int32 GetDigiLowValue()
        {
            return GetDigiBoundsLow(GetStringValue());
        }

        public Int32 GetDigiHighValue()
        {
            return GetDigiBoundsHigh(GetStringValue());
        }

        /// <summary>
        /// "10/200" gives 10, and a value with no '/' such as "50" gives 50. Unparsable text gives
        /// 0.
        /// </summary>
        private Int32 GetDigiBoundsLow(String bounds)
        {
            try
            {
                if (bounds.Contains("/"))
                {
                    return Convert.ToInt32(bounds.Substring(0, bounds.IndexOf("/")).Trim());
                }
                return Convert.ToInt32(bounds.Trim());
            }
            catch
            {
                return 0;
            }
        }

        private Int32 GetDigiBoundsHigh(String bounds)
        {
            try
            {
                if (bounds.Contains("/"))
                {
                    // The substring from '/' on, such as "/200", has the slash trimmed and is
                    // parsed, giving 200.
                    return Convert.ToInt32(bounds.Substring(bounds.IndexOf("/")).Trim(new[] { '/' }).Trim());
                }
                return Convert.ToInt32(bounds.Trim());
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// When Command is GenericParameter, this text replaces the command name in the builders.
        /// IsGenericRequest then chooses between a '?' query and a bare send when the value is
        /// empty.
        /// </summary>
        public string GenericParameterFormat { get; set; }
        public Boolean IsGenericRequest { get; set; }

        // *************   DISCOVERY STATUS ************************

        public static readonly Char STATUS_ENDING_IDENTIFIER = ';';
        /// <summary>
        /// IsDiscoveryStatus matches these prefixes without regard to case. The ';' ending is
        /// checked exactly.
        /// </summary>
        public static readonly String STATUS_TYPE_IDENTIFIER = "type=";
        public static readonly String STATUS_MAC_IDENTIFIER = "mac-address=";
        public static readonly String STATUS_HEAD_IDENTIFIER = "dv=";

        private const Char DELIMITER_COMMA = ',';

        private static readonly DataPacket _emptyPacket = new DataPacket();

        /// <summary>
        /// Parsing sets Nack for a nack reply, PV6Error when a UDP nack carries the unknown-command
        /// text, and Invalid for text that cannot be parsed. Invalid is also the default packet's
        /// error.
        /// </summary>
        public enum PacketError
        {
            None,
            Invalid,
            Timeout,
            Nack,
            PV6Error,
            SocketError,
            SerialError,
            NONE = None,
            Success = None,
            NetworkError = SocketError,
            SetValueError = Nack,
            GetValueError = Nack,
            CommandError = Nack,
            UnrecognizedCommand = Nack,
            Error = Nack,
        }

        /// <summary>
        /// Resets all per-packet state, so any Message or Error a constructor needs must be
        /// assigned after this call. IsGenericRequest and ParseError are not touched.
        /// </summary>
        private void Init(ProjectorCommand command, String value, String macAddress)
        {
            Command = command;
            _value = value;
            _macAddress = macAddress;
            Message = string.Empty;
            Error = PacketError.None;
            IsFireAndForget = false;
            GenericParameterFormat = string.Empty;
            IsLongRunningCommand = false;
        }

        private const Char COMMAND_GET = '?';
        private const Char COMMAND_SET = '=';

        private const Char COMMAND_SOT = '*';
        private const Char COMMAND_BROADCAST = '!';

        /// <summary>
        /// Matched without regard to case when parsing, and always written in lowercase when
        /// building.
        /// </summary>
        private const String RESPONSE_ACK = "ack";
        private const String RESPONSE_NAK = "nack";

        internal const Char RESPONSE_UDP = '&';
        private const Char RESPONSE_LF = '\n';


        /// <summary>
        /// Holds the device MAC for UDP replies. For parsed UDP commands, it holds the addressed
        /// target instead.
        /// </summary>
        private String _macAddress;
        private String _value = String.Empty;
    }
}
