/*
 * Keeps a projector's power, shutter and per-lamp stage state, and converts it to and from a
 * seven-character flag string: a lamp-count digit, four lamp-stage characters, a shutter digit and
 * a power digit. The string constructor parses that layout, while the other constructors build the
 * same state from booleans, a model type, a plain lamp count or a lamp-mode number. ToString
 * rebuilds the string through the stage-to-character table, and Flags, Equals and GetHashCode all
 * go through ToString, so equality means equal encoded strings plus equal IsActive. GetLampStatus
 * reduces the detailed lamp stages to the coarser LampStatus categories.
 */
using System;

namespace DRATEREX.Tools
{
    public sealed class ProjectorStatus
    {

        /// <summary>
        /// Starts true, and only the string constructor clears it, when the input is not seven
        /// characters long; every other constructor leaves it true.
        /// </summary>
        public bool OK { get; set; } = true;
        public bool Shutter { get; set; } = false;
        public bool Power { get; set; } = false;
        /// <summary>
        /// Bounds GetLampStatus, which reports any lamp number above this count as Off. Nothing
        /// limits its range, and when parsed from flags it is a single digit, 0 to 9.
        /// </summary>
        private int _lampCount = 0;
        /// <summary>
        /// These four stage fields keep the LampStage zero value whenever a constructor does not
        /// assign them, and ToString still encodes all four whatever the lamp count is.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;

        public ProjectorStatus(string flags)
        {
            // When the length is wrong, nothing else is set: OK becomes false, IsActive stays
            // false, and the lamp count stays 0. A null string throws NullReferenceException here.
            if (flags.Length != 7)
            {
                OK = false;
            }
            else
            {
                // int.Parse sits outside the try, so a non-digit first character throws
                // FormatException out of the constructor instead of setting OK to false.
                _lampCount = int.Parse(flags.Substring(FIELD_IDX_LAMPCOUNT, 1));
                // The string overload of ToLampStage maps any unknown character to Off rather than
                // throwing. If anything in this block does throw, it is swallowed, and the later
                // stages keep their defaults. Example: for "2aa0001", lamps 1 and 2 become Normal
                // and lamps 3 and 4 become Off.
                try
                {
                    _lamp1Stage = ToLampStage(flags.Substring(FIELD_IDX_LAMP1, 1));
                    _lamp2Stage = ToLampStage(flags.Substring(FIELD_IDX_LAMP2, 1));
                    _lamp3Stage = ToLampStage(flags.Substring(FIELD_IDX_LAMP3, 1));
                    _lamp4Stage = ToLampStage(flags.Substring(FIELD_IDX_LAMP4, 1));
                }
                catch { }
                // Only the digit 1 counts as true, so any other digit gives false. A non-digit
                // character in either position throws FormatException.
                Shutter = int.Parse(flags.Substring(FIELD_IDX_PICMUTE, 1)) == 1;
                Power = int.Parse(flags.Substring(FIELD_IDX_POWER, 1)) == 1;
                // A successful parse marks the instance active, and Equals compares this flag
                // along with the string.
                IsActive = true;
                OK = true;
            }
        }

        /// <summary>
        /// Idle state, constructor with model number
        /// </summary>
        /// <param name="modelID"></param>
        public ProjectorStatus(ModelType modelID)
        {
            // Builds an idle state from a model: power and shutter are off, and the lamps the
            // model has are all marked Normal.
            Power = false;
            Shutter = false;
            _lampCount = GetGenericLampCount(modelID);
            IsActive = true;

            // Only counts of 1, 2 and 4 assign stages. A model that maps to 0 lamps assigns none,
            // so all four stages keep their zero value.
            switch (_lampCount)
            {
                case 1:
                    {
                        _lamp1Stage = LampStage.Normal;
                        break;
                    }
                case 2:
                    {
                        _lamp1Stage = LampStage.Normal;
                        _lamp2Stage = LampStage.Normal;
                        break;
                    }
                case 4:
                    {
                        _lamp1Stage = LampStage.Normal;
                        _lamp2Stage = LampStage.Normal;
                        _lamp3Stage = LampStage.Normal;
                        _lamp4Stage = LampStage.Normal;
                        break;
                    }
            }
        }

        /// <summary>
        /// Every lamp is set to Off whatever lampCount is. Example: (true, false, 2) encodes as
        /// "2000001".
        /// </summary>
        public ProjectorStatus(bool power, bool picMute, int lampCount)
        {
            Power = power;
            Shutter = picMute;
            _lampCount = lampCount;
            IsActive = true;
            _lamp1Stage = LampStage.Off;
            _lamp2Stage = LampStage.Off;
            _lamp3Stage = LampStage.Off;
            _lamp4Stage = LampStage.Off;
        }


        /// <summary>
        /// Lamp 1 is Normal even when the model maps to 0 lamps. Lamp 2 follows a count above 1,
        /// and lamps 3 and 4 both follow a count above 2. The literal 0 is the LampStage zero
        /// value.
        /// </summary>
        public ProjectorStatus(bool power, bool picMute, ModelType modelID)
        {
            Power = power;
            Shutter = picMute;
            _lampCount = GetGenericLampCount(modelID);
            IsActive = true;
            _lamp1Stage = LampStage.Normal;
            _lamp2Stage = _lampCount > 1 ? LampStage.Normal : 0;
            _lamp3Stage = _lampCount > 2 ? LampStage.Normal : 0;
            _lamp4Stage = _lampCount > 2 ? LampStage.Normal : 0;
        }

        /// <summary>
        /// How lampMode is read depends on lampCount: as Lamp2Mode for 2 lamps, as Lamp4Mode for 4,
        /// and ignored otherwise. A mode value with no matching case assigns no stages at all.
        /// </summary>
        public ProjectorStatus(bool power, bool picMute, int lampCount, int lampMode)
        {
            Power = power;
            Shutter = picMute;
            _lampCount = lampCount;
            IsActive = true;
            if (lampCount == 2)
            {
                switch ((Lamp2Mode)lampMode)
                {
                    // The All and Auto1 modes both turn on every lamp. Choosing a single lamp sets
                    // the other lamp explicitly to Off.
                    case Lamp2Mode.All:
                    case Lamp2Mode.Auto1:
                        {
                            _lamp1Stage = LampStage.Normal;
                            _lamp2Stage = LampStage.Normal;
                            break;
                        }
                    case Lamp2Mode.Lamp1:
                        {
                            _lamp1Stage = LampStage.Normal;
                            _lamp2Stage = LampStage.Off;
                            break;
                        }
                    case Lamp2Mode.Lamp2:
                        {
                            _lamp1Stage = LampStage.Off;
                            _lamp2Stage = LampStage.Normal;
                            break;
                        }
                }
            }
            else if (lampCount == 4)
            {
                switch ((Lamp4Mode)lampMode)
                {
                    // The All mode and all three Auto modes turn on every lamp.
                    case Lamp4Mode.All:
                    case Lamp4Mode.Auto1:
                    case Lamp4Mode.Auto2:
                    case Lamp4Mode.Auto3:
                        {
                            _lamp1Stage = LampStage.Normal;
                            _lamp2Stage = LampStage.Normal;
                            _lamp3Stage = LampStage.Normal;
                            _lamp4Stage = LampStage.Normal;
                            break;
                        }
                    // Each partial mode below marks only its listed lamps as Normal. Lamps it
                    // leaves out keep the LampStage zero value rather than being set to Off.
                    // Example: Lamp134 gives lamps 1, 3 and 4 Normal, and lamp 2 stays at its
                    // default.
                    case Lamp4Mode.Lamp1:
                        {
                            _lamp1Stage = LampStage.Normal;
                            break;
                        }
                    case Lamp4Mode.Lamp12:
                        {
                            _lamp1Stage = LampStage.Normal;
                            _lamp2Stage = LampStage.Normal;
                            break;
                        }
                    case Lamp4Mode.Lamp123:
                        {
                            _lamp1Stage = LampStage.Normal;
                            _lamp2Stage = LampStage.Normal;
                            _lamp3Stage = LampStage.Normal;
                            break;
                        }
                    case Lamp4Mode.Lamp124:
                        {
                            _lamp1Stage = LampStage.Normal;
                            _lamp2Stage = LampStage.Normal;
                            _lamp4Stage = LampStage.Normal;
                            break;
                        }
                    case Lamp4Mode.Lamp13:
                        {
                            _lamp1Stage = LampStage.Normal;
                            _lamp3Stage = LampStage.Normal;
                            break;
                        }
                    case Lamp4Mode.Lamp134:
                        {
                            _lamp1Stage = LampStage.Normal;
                            _lamp3Stage = LampStage.Normal;
                            _lamp4Stage = LampStage.Normal;
                            break;
                        }
                    case Lamp4Mode.Lamp14:
                        {
                            _lamp1Stage = LampStage.Normal;
                            _lamp4Stage = LampStage.Normal;
                            break;
                        }
                    case Lamp4Mode.Lamp2:
                        {
                            _lamp2Stage = LampStage.Normal;
                            break;
                        }
                    case Lamp4Mode.Lamp23:
                        {
                            _lamp2Stage = LampStage.Normal;
                            _lamp3Stage = LampStage.Normal;
                            break;
                        }
                    case Lamp4Mode.Lamp234:
                        {
                            _lamp2Stage = LampStage.Normal;
                            _lamp3Stage = LampStage.Normal;
                            _lamp4Stage = LampStage.Normal;
                            break;
                        }
                    case Lamp4Mode.Lamp24:
                        {
                            _lamp2Stage = LampStage.Normal;
                            _lamp4Stage = LampStage.Normal;
                            break;
                        }
                    case Lamp4Mode.Lamp3:
                        {
                            _lamp3Stage = LampStage.Normal;
                            break;
                        }
                    case Lamp4Mode.Lamp34:
                        {
                            _lamp3Stage = LampStage.Normal;
                            _lamp4Stage = LampStage.Normal;
                            break;
                        }
                    case Lamp4Mode.Lamp4:
                        {
                            _lamp4Stage = LampStage.Normal;
                            break;
                        }
                }
            }
            else
            {
                // Any lamp count other than 2 or 4, including 0, sets only lamp 1 to Normal and
                // ignores lampMode.
                _lamp1Stage = LampStage.Normal;
            }
        }

        /// <summary>
        /// Produces the same layout the string constructor parses. The result is seven characters
        /// only while the lamp count is a single digit, so a count of 10 or a negative count makes
        /// it longer and unreadable by that constructor.
        /// </summary>
        public override string ToString()
        {
            string retStr = _lampCount.ToString();
            // Each stage becomes one lowercase character. Parsing "2AA0001" therefore reads back
            // through Flags as "2aa0001".
            retStr += ToLampStage(_lamp1Stage);
            retStr += ToLampStage(_lamp2Stage);
            retStr += ToLampStage(_lamp3Stage);
            retStr += ToLampStage(_lamp4Stage);
            retStr += Shutter ? "1" : "0";
            retStr += Power ? "1" : "0";
            return retStr;
        }

        /// <summary>
        /// Equality compares the encoded strings and IsActive, so OK is not part of it, and stages
        /// above the lamp count still affect the result. A null argument fails the type test and
        /// goes to base.Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is ProjectorStatus)
            {
                var compObj = obj as ProjectorStatus;
                return Flags == compObj.Flags && IsActive == compObj.IsActive;
            }
            else
                return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            // Hashes the same two values Equals compares, so equal instances produce equal hashes.
            return Flags.GetHashCode() ^ IsActive.GetHashCode();
        }

        /// <summary>
        /// Returns 1, 2 or 4 for the models listed with a count. Models listed with only a break,
        /// and any model not listed, return 0, which leaves the model-based constructors without
        /// lamp counts.
        /// </summary>
        internal int GetGenericLampCount(ModelType model)
        {
            int lamps = 0;
            switch (model)
            {
                case ModelType.HIGHlite8000: { lamps = 2; break; }
                case ModelType.HIGHlite8000c: { lamps = 2; break; }
                case ModelType.HIGHlite8000c3D: { lamps = 2; break; }
                case ModelType.HIGHlite660: { lamps = 2; break; }
                case ModelType.HIGHlite6603D: { lamps = 2; break; }
                case ModelType.Lightning2D: { lamps = 1; break; }
                case ModelType.Lightning3D: { lamps = 1; break; }
                case ModelType.Titan3303DLandscape: { lamps = 1; break; }
                case ModelType.Titan3303DPortrait: { lamps = 1; break; }
                case ModelType.Titan6603D: { lamps = 2; break; }
                case ModelType.Mercury8002D: { lamps = 2; break; }
                case ModelType.QuadTitan2D: { lamps = 4; break; }
                case ModelType.QuadTitan3D: { lamps = 4; break; }
                case ModelType.Mercury8003D: { lamps = 2; break; }
                case ModelType.Titan3302DLandscape: { lamps = 1; break; }
                case ModelType.Titan3302DPortrait: { lamps = 1; break; }
                case ModelType.Titan8002D: { lamps = 2; break; }
                case ModelType.Titan8003D: { lamps = 2; break; }
                case ModelType.Titan6602D: { lamps = 2; break; }
                case ModelType.TitanLED3DDemo: { lamps = 1; break; }
                case ModelType.SuperQuad: { lamps = 4; break; }
                case ModelType.HIGHlite7402D: { lamps = 2; break; }
                case ModelType.HIGHlite7403D: { lamps = 2; break; }
                case ModelType.Mercury9302D: { lamps = 2; break; }
                case ModelType.Mercury9303D: { lamps = 2; break; }
                case ModelType.Titan9303D: { lamps = 2; break; }
                case ModelType.HIGHlite8000Quaralin: { lamps = 2; break; }
                case ModelType.MVision930: { lamps = 2; break; }
                case ModelType.HIGHliteLaser: { lamps = 1; break; }
                case ModelType.TitanLED2D: { lamps = 1; break; }
                case ModelType.TitanLED3D: { lamps = 1; break; }
                case ModelType.Insight4KLEDIR: { lamps = 1; break; }
                case ModelType.Insight4KQuad: { lamps = 4; break; }
                case ModelType.Insight4KLED: { lamps = 1; break; }
                case ModelType.Insight4KDualLaser: { lamps = 2; break; }
                case ModelType.EVision68003D: { lamps = 2; break; }
                case ModelType.EVision8500: { lamps = 1; break; }
                case ModelType.HIGHliteLaser2: { lamps = 1; break; }
                case ModelType.TitanLEDIR2D: break;
                case ModelType.TitanLEDIR3D: break;
                case ModelType.MercuryLED2D: break;
                case ModelType.MercuryLED3D: break;
                case ModelType.MercuryLEDIR2D: break;
                case ModelType.MercuryLEDIR3D: break;
                case ModelType.Titan930Quaralin: break;
                case ModelType.SuperQuadQuaralin: break;
                case ModelType.TitanLED3DRevD: break;
                case ModelType.QuadVL: break;
                case ModelType.QuadTitan3DHDBaseT: break;
                case ModelType.Titan9303DHDBaseT: break;
                case ModelType.TitanLED3DHDBaseT: break;
            }
            return lamps;
        }

        public LampStatus GetLampStatus(int lampNo)
        {
            // A lamp number of 0 or below passes this check and falls through to lamp 1's stage.
            if (lampNo > this._lampCount)
                return LampStatus.Off;
            else
            {
                // Starts from lamp 1 so that lamp number 1, and any number not matched below,
                // reads the first lamp.
                var lampStage = _lamp1Stage;
                if (lampNo == 2)
                    lampStage = _lamp2Stage;
                else if (lampNo == 3)
                    lampStage = _lamp3Stage;
                else if (lampNo == 4)
                    lampStage = _lamp4Stage;
                // Starts at Off so that a stage with no case in the switch, such as an unnamed
                // enum value, reports Off.
                var lampStatus = LampStatus.Off;
                // Groups the stages into five categories: Normal means On, Off stays Off, start-up
                // stages count as WarmUp, shutdown stages count as CoolDown, and the two error
                // stages count as Error.
                switch (lampStage)
                {
                    case LampStage.Normal:
                        {
                            lampStatus = LampStatus.On;
                            break;
                        }
                    case LampStage.Off:
                        {
                            lampStatus = LampStatus.Off;
                            break;
                        }
                    case LampStage.PreCooling:
                    case LampStage.Ignition:
                    case LampStage.IgnitionConfirm:
                    case LampStage.EnableCommunication:
                    case LampStage.DelayCooling:
                    case LampStage.WarmUpEcoMode:
                    case LampStage.WarmUp:
                    case LampStage.IgnitionRetry:
                    case LampStage.ReStrikeDelay:
                    case LampStage.EnableSCI:
                    case LampStage.LampWarmUpStage1:
                    case LampStage.LampWarmUpStage2:
                        {
                            lampStatus = LampStatus.WarmUp;
                            break;
                        }
                    case LampStage.CoolDownNoRestrike:
                    case LampStage.CoolDownOkRestrike:
                    case LampStage.DeferredShutdown:
                    case LampStage.ShutdownConfirm:
                        {
                            lampStatus = LampStatus.CoolDown;
                            break;
                        }
                    case LampStage.Error:
                    case LampStage.ErrorShutdown:
                        {
                            lampStatus = LampStatus.Error;
                            break;
                        }
                }
                return lampStatus;
            }
        }

        /// <summary>
        /// Lowercases the input first, so "A" and "a" both give Normal. Anything that is not one of
        /// the twenty one-character codes, including longer strings, gives Off.
        /// </summary>
        internal LampStage ToLampStage(string lampStage)
        {
            switch (lampStage.ToLowerInvariant())
            {
                case LAMP_STAGE_OFF: return LampStage.Off;

                case LAMP_STAGE_PRE_COOLING: return LampStage.PreCooling;
                case LAMP_STAGE_IGNITION: return LampStage.Ignition;
                case LAMP_STAGE_IGNITION_CONFIRM: return LampStage.IgnitionConfirm;
                case LAMP_STAGE_ENABLE_COMMUNICATION: return LampStage.EnableCommunication;
                case LAMP_STAGE_DELAY_COOLING: return LampStage.DelayCooling;
                case LAMP_STAGE_WARMUP_ECOMODE: return LampStage.WarmUpEcoMode;
                case LAMP_STAGE_WARMPUP: return LampStage.WarmUp;
                case LAMP_STAGE_COOLDOWN_NO_RESTRIKE: return LampStage.CoolDownNoRestrike;
                case LAMP_STAGE_COOLDOWN_OK_RESTRIKE: return LampStage.CoolDownOkRestrike;
                case LAMP_STAGE_NORMAL: return LampStage.Normal;
                case LAMP_STAGE_ERROR: return LampStage.Error;
                case LAMP_STAGE_IGNITION_RETRY: return LampStage.IgnitionRetry;
                case LAMP_STAGE_RESTRIKE_DELAY: return LampStage.ReStrikeDelay;
                case LAMP_STAGE_ENABLE_SCI: return LampStage.EnableSCI;
                case LAMP_STAGE_DEFERRED_SHUTDOWN: return LampStage.DeferredShutdown;
                case LAMP_STAGE_SHUTDOWN_CONFIRM: return LampStage.ShutdownConfirm;
                case LAMP_STAGE_ERROR_SHUTDOWN: return LampStage.ErrorShutdown;
                case LAMP_STAGE_WARMUP_STAGE1: return LampStage.LampWarmUpStage1;
                case LAMP_STAGE_WARMUP_STAGE2: return LampStage.LampWarmUpStage2;
                default:
                    return LampStage.Off;
            }
        }

        /// <summary>
        /// The reverse of the string overload, and the two must stay mirror images for Flags to
        /// round-trip. Enum values without a case encode as "0", the same code as Off.
        /// </summary>
        internal string ToLampStage(LampStage lampStage)
        {
            switch (lampStage)
            {
                case LampStage.Off: return LAMP_STAGE_OFF;

                case LampStage.PreCooling: return LAMP_STAGE_PRE_COOLING;
                case LampStage.Ignition: return LAMP_STAGE_IGNITION;
                case LampStage.IgnitionConfirm: return LAMP_STAGE_IGNITION_CONFIRM;
                case LampStage.EnableCommunication: return LAMP_STAGE_ENABLE_COMMUNICATION;
                case LampStage.DelayCooling: return LAMP_STAGE_DELAY_COOLING;
                case LampStage.WarmUpEcoMode: return LAMP_STAGE_WARMUP_ECOMODE;
                case LampStage.WarmUp: return LAMP_STAGE_WARMPUP;
                case LampStage.CoolDownNoRestrike: return LAMP_STAGE_COOLDOWN_NO_RESTRIKE;
                case LampStage.CoolDownOkRestrike: return LAMP_STAGE_COOLDOWN_OK_RESTRIKE;
                case LampStage.Normal: return LAMP_STAGE_NORMAL;
                case LampStage.Error: return LAMP_STAGE_ERROR;
                case LampStage.IgnitionRetry: return LAMP_STAGE_IGNITION_RETRY;
                case LampStage.ReStrikeDelay: return LAMP_STAGE_RESTRIKE_DELAY;
                case LampStage.EnableSCI: return LAMP_STAGE_ENABLE_SCI;
                case LampStage.DeferredShutdown: return LAMP_STAGE_DEFERRED_SHUTDOWN;
                case LampStage.ShutdownConfirm: return LAMP_STAGE_SHUTDOWN_CONFIRM;
                case LampStage.ErrorShutdown: return LAMP_STAGE_ERROR_SHUTDOWN;
                case LampStage.LampWarmUpStage1: return LAMP_STAGE_WARMUP_STAGE1;
                case LampStage.LampWarmUpStage2: return LAMP_STAGE_WARMUP_STAGE2;
                default:
                    return LAMP_STAGE_OFF;
            }
        }

        /// <summary>
        /// Seven zeros, matching STATUS_FIELD_WIDTH. The string constructor checks a literal 7, so
        /// the width is repeated there. Parsing this value gives a lamp count of 0, four Off lamps,
        /// and shutter and power false.
        /// </summary>
        public const string DEFAULT_STATUS_FLAGS = "0000000";
        public const int STATUS_FIELD_WIDTH = 7;

        /// <summary>
        /// Each stage code is one lowercase character: digits 0 to 9 followed by the letters a to
        /// j. ToString emits them exactly as written here.
        /// </summary>
        private const string LAMP_STAGE_OFF = "0";
        private const string LAMP_STAGE_PRE_COOLING = "1";
        private const string LAMP_STAGE_IGNITION = "2";
        private const string LAMP_STAGE_IGNITION_CONFIRM = "3";
        private const string LAMP_STAGE_ENABLE_COMMUNICATION = "4";
        private const string LAMP_STAGE_DELAY_COOLING = "5";
        private const string LAMP_STAGE_WARMUP_ECOMODE = "6";
        private const string LAMP_STAGE_WARMPUP = "7";
        private const string LAMP_STAGE_COOLDOWN_NO_RESTRIKE = "8";
        private const string LAMP_STAGE_COOLDOWN_OK_RESTRIKE = "9";
        private const string LAMP_STAGE_NORMAL = "a";
        private const string LAMP_STAGE_ERROR = "b";
        private const string LAMP_STAGE_IGNITION_RETRY = "c";
        private const string LAMP_STAGE_RESTRIKE_DELAY = "d";
        private const string LAMP_STAGE_ENABLE_SCI = "e";
        private const string LAMP_STAGE_DEFERRED_SHUTDOWN = "f";
        private const string LAMP_STAGE_SHUTDOWN_CONFIRM = "g";
        private const string LAMP_STAGE_ERROR_SHUTDOWN = "h";
        private const string LAMP_STAGE_WARMUP_STAGE1 = "i";
        private const string LAMP_STAGE_WARMUP_STAGE2 = "j";

        /// <summary>
        /// Character positions within the flag string. The string constructor reads each field at
        /// its index, and ToString writes them back in the same order.
        /// </summary>
        private const int FIELD_IDX_LAMPCOUNT = 0;
        private const int FIELD_IDX_LAMP1 = 1;
        private const int FIELD_IDX_LAMP2 = 2;
        private const int FIELD_IDX_LAMP3 = 3;
        private const int FIELD_IDX_LAMP4 = 4;
        private const int FIELD_IDX_PICMUTE = 5;
        private const int FIELD_IDX_POWER = 6;

        /// <summary>
        /// Rebuilt by ToString on every read, so it always reflects the current property and field
        /// values.
        /// </summary>
        public string Flags { get { return this.ToString(); } }
        /// <summary>
        /// Every constructor sets this to true, except the string constructor when it rejects the
        /// length. It stays settable afterwards and takes part in equality.
        /// </summary>
        public bool IsActive { get; set; }
        /// <summary>
        /// Exposes the raw count read or derived in the constructors, without range checking.
        /// </summary>
        public int LampCount { get { return _lampCount; } }
    }
}
