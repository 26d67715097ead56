/*
 * Provides small holders for two or three objects, a WPF validation rule for text typed into
 * parameter fields, and two converters between text and numbers. StringSourceParamValidationRule
 * must be set up through Init, which stores a parse type, a typed value range, error messages and,
 * for strings, regular expressions and the local drive letters. Validate then reads that stored
 * state on every check. Numeric text is parsed as the configured type and compared with the range
 * bounds. String text must match one pattern and must not match a second. The converters turn
 * edited text into a double or int and back using the binding culture's number format.
 */
namespace CommonViewModel {
    using System.Windows.Data;
    using CommonHelper_UI;
    using System;
    using System.IO;
    using System.Windows.Controls;
    using System.Text.RegularExpressions;
    using System.Collections.ObjectModel;

    using Proxy = PDProxy;

    /// <summary>
    /// Mutable holder for two reference-type objects, so two related items can travel as one value;
    /// the constructor sets both and either can be replaced later through its property.
    /// </summary>
    public class CommonObjectPair<obj1_, obj2_>
        where obj1_ : class
        where obj2_ : class
    { 
        obj1_ _Object1;
        obj2_ _Object2;

        public CommonObjectPair(obj1_ obj1, obj2_ obj2)
        {
            _Object1 = obj1;
            _Object2 = obj2;
        }

        public obj1_ Object1
        {
            get { return _Object1; }
            set { _Object1 = value; }
        }
        public obj2_ Object2
        {
            get { return _Object2; }
            set { _Object2 = value; }
        }
    }

    /// <summary>
    /// Same idea as CommonObjectPair, extended to three reference-type objects, each readable and
    /// replaceable through its own property.
    /// </summary>
    public class CommonObjectTriple<obj1_, obj2_, obj3_>
        where obj1_ : class
        where obj2_ : class
        where obj3_ : class {

        obj1_ _Object1;
        obj2_ _Object2;
        obj3_ _Object3;

        public CommonObjectTriple(obj1_ obj1, obj2_ obj2, obj3_ obj3) {
            _Object1 = obj1;
            _Object2 = obj2;
            _Object3 = obj3;
        }

        public obj1_ Object1 {
            get { return _Object1; }
            set { _Object1 = value; }
        }
        public obj2_ Object2 {
            get { return _Object2; }
            set { _Object2 = value; }
        }
        public obj3_ Object3 {
            get { return _Object3; }
            set { _Object3 = value; }
        }
    }

    // WPF Data Binding Switcher for Printing string source value into double wpf component
    // Converter_StringToDoubleでは、入力された値がdoubleに変換されないといけない
    public class StringSourceParamValidationRule : ValidationRule
    {
        private Proxy.ParamValTyp _ValidationTyp;
        /// <summary>
        /// Setting this after Init changes only which branch Validate takes; the range, messages
        /// and regexes built by Init for the old type stay as they were, so Init should be called
        /// again when the type changes.
        /// </summary>
        public Proxy.ParamValTyp ValidationTyp { 
            get { return _ValidationTyp; }
            set {
                if (_ValidationTyp != value) {
                    _ValidationTyp = value;
                }
            }
        }
        private Proxy.ParamTyp _SemanticTyp;
        /// <summary>
        /// As with ValidationTyp, a new value here does not rebuild the regexes; Validate would
        /// then mix the new semantic branches with patterns chosen for the old one.
        /// </summary>
        public Proxy.ParamTyp SemanticTyp {
            get { return _SemanticTyp; }
            set {
                if (_SemanticTyp != value) {
                    _SemanticTyp = value;
                }
            }
        }

        /// <summary>
        /// Configures the rule before use and returns true on every path shown. It records both
        /// types, refreshes the drive letter list, clears any earlier regexes, then picks per value
        /// type an error message, a typed range and bound messages. For String it picks patterns by
        /// semantic type instead and clears the range.
        /// </summary>
        public bool Init(Proxy.ParamValTyp tValidation, Proxy.ParamSettingFlag fValidation,
                         CommonValue_RangeInfo rangeI, Proxy.ParamTyp tSemantic = Proxy.ParamTyp.Normal) {

            _ValidationTyp = tValidation;
            _SemanticTyp = tSemantic;

            // Drive name initialize
            DriveInfo[] sDrives = DriveInfo.GetDrives();
            // The existing collection is reused and emptied rather than replaced, so letters from
            // an earlier Init never mix with the current ones.
            if (_lDriveLetter != null) {
                _lDriveLetter.Clear();
            } else {
                _lDriveLetter = new Collection<char>();
            }
            foreach (DriveInfo sDrive in sDrives) {
                // Only the first character of each drive root is kept; a root such as "C:\"
                // contributes 'C', and Validate later compares the upper-cased first character of
                // a path with these letters.
                _lDriveLetter.Add(sDrive.Name[0]);
            }

            // Both patterns are reset before the switch so that a rule first set up for String and
            // later for a number does not keep applying the old regexes; only the String branch
            // sets them again.
            _ValidateEx = null;
            _ValidateNotEx = null;

            switch (_ValidationTyp)
            {
                case Proxy.ParamValTyp.SignedByte:
                    _strErrorValue = "Value must be a signed BYTE";
                    // Builds a range of the matching numeric type from the untyped rangeI and the
                    // flag; the result is kept as object and cast back in Validate, so both sides
                    // must use the same type argument.
                    _ValueRangeI = CommonValue_RangeInfo<sbyte>.Create(rangeI, fValidation);

                    var mraS8I = _ValueRangeI as CommonValue_RangeInfo<SByte>;
                    if (mraS8I != null) {
                        // A bound message exists only when that bound has a value, and Validate
                        // checks a bound only when its message is non-null. With First = 10 and no
                        // Last, only ">= 10" is enforced and any large value passes.
                        _strErrorGE = mraS8I.First.HasValue ? string.Format("Value must be >= {0}", mraS8I.First) : null;
                        _strErrorLE = mraS8I.Last.HasValue ? string.Format("Value must be <= {0}", mraS8I.Last) : null;
                    }
                    break;
                case Proxy.ParamValTyp.SignedWord:
                    _strErrorValue = "Value must be a signed WORD";
                    _ValueRangeI = CommonValue_RangeInfo<short>.Create(rangeI, fValidation);
                    var mraS16I = _ValueRangeI as CommonValue_RangeInfo<Int16>;
                    if (mraS16I != null)
                    {
                        _strErrorGE = mraS16I.First.HasValue ? string.Format("Value must be >= {0}", mraS16I.First) : null;
                        _strErrorLE = mraS16I.Last.HasValue ? string.Format("Value must be <= {0}", mraS16I.Last) : null;
                    }
                    break;
                case Proxy.ParamValTyp.SignedInt:
                    _strErrorValue = "Value must be a signed integer";
                    _ValueRangeI = CommonValue_RangeInfo<int>.Create(rangeI, fValidation);
                    var mraS32I = _ValueRangeI as CommonValue_RangeInfo<Int32>;
                    if (mraS32I != null)
                    {
                        _strErrorGE = mraS32I.First.HasValue ? string.Format("Value must be >= {0}", mraS32I.First) : null;
                        _strErrorLE = mraS32I.Last.HasValue ? string.Format("Value must be <= {0}", mraS32I.Last) : null;
                    }
                    break;
                case Proxy.ParamValTyp.SignedLong:
                    _strErrorValue = "Value must be a signed long integer";
                    _ValueRangeI = CommonValue_RangeInfo<long>.Create(rangeI, fValidation);
                    var mraS64I = _ValueRangeI as CommonValue_RangeInfo<Int64>;
                    if (mraS64I != null)
                    {
                        _strErrorGE = mraS64I.First.HasValue ? string.Format("Value must be >= {0}", mraS64I.First) : null;
                        _strErrorLE = mraS64I.Last.HasValue ? string.Format("Value must be <= {0}", mraS64I.Last) : null;
                    }
                    break;

                case Proxy.ParamValTyp.UnsignedByte:
                    _strErrorValue = "Value must be a unsigned BYTE";
                    _ValueRangeI = CommonValue_RangeInfo<byte>.Create(rangeI, fValidation);
                    var mraU8I = _ValueRangeI as CommonValue_RangeInfo<Byte>;
                    if (mraU8I != null)
                    {
                        _strErrorGE = mraU8I.First.HasValue ? string.Format("Value must be >= {0}", mraU8I.First) : null;
                        _strErrorLE = mraU8I.Last.HasValue ? string.Format("Value must be <= {0}", mraU8I.Last) : null;
                    }
                    break;
                case Proxy.ParamValTyp.UnsignedWord:
                    _strErrorValue = "Value must be a unsigned WORD";
                    _ValueRangeI = CommonValue_RangeInfo<ushort>.Create(rangeI, fValidation);
                    var mraU16I = _ValueRangeI as CommonValue_RangeInfo<UInt16>;
                    if (mraU16I != null)
                    {
                        _strErrorGE = mraU16I.First.HasValue ? string.Format("Value must be >= {0}", mraU16I.First) : null;
                        _strErrorLE = mraU16I.Last.HasValue ? string.Format("Value must be <= {0}", mraU16I.Last) : null;

                    }
                    break;
                case Proxy.ParamValTyp.UnsignedInt:
                    _strErrorValue = "Value must be a unsigned integer";
                    _ValueRangeI = CommonValue_RangeInfo<uint>.Create(rangeI, fValidation);
                    var mraU32I = _ValueRangeI as CommonValue_RangeInfo<UInt32>;
                    if (mraU32I != null)
                    {
                        _strErrorGE = mraU32I.First.HasValue ? string.Format("Value must be >= {0}", mraU32I.First) : null;
                        _strErrorLE = mraU32I.Last.HasValue ? string.Format("Value must be <= {0}", mraU32I.Last) : null;
                    }
                    break;
                case Proxy.ParamValTyp.UnsignedLong:
                    _strErrorValue = "Value must be a unsigned long integer";
                    _ValueRangeI = CommonValue_RangeInfo<ulong>.Create(rangeI, fValidation);
                    var mraU64I = _ValueRangeI as CommonValue_RangeInfo<UInt64>;
                    if (mraU64I != null)
                    {
                        _strErrorGE = mraU64I.First.HasValue ? string.Format("Value must be >= {0}", mraU64I.First) : null;
                        _strErrorLE = mraU64I.Last.HasValue ? string.Format("Value must be <= {0}", mraU64I.Last) : null;
                    }
                    break;

                case Proxy.ParamValTyp.Float:
                    _strErrorValue = "Value must be a floating number";
                    // Float and Double share the same message text, so the user sees no difference
                    // between the two parse types.
                    _ValueRangeI = CommonValue_RangeInfo<float>.Create(rangeI, fValidation);

                    var mrafI = _ValueRangeI as CommonValue_RangeInfo<float>;
                    if (mrafI != null)
                    {
                        _strErrorGE = mrafI.First.HasValue ? string.Format("Value must be >= {0}", mrafI.First) : null;
                        _strErrorLE = mrafI.Last.HasValue ? string.Format("Value must be <= {0}", mrafI.Last) : null;
                    }
                    break;
                case Proxy.ParamValTyp.Double:
                    _strErrorValue = "Value must be a floating number";
                    _ValueRangeI = CommonValue_RangeInfo<double>.Create(rangeI, fValidation);
                    var madI = _ValueRangeI as CommonValue_RangeInfo<double>;
                    if (madI != null)
                    {
                        _strErrorGE = madI.First.HasValue ? string.Format("Value must be >= {0}", madI.First) : null;
                        _strErrorLE = madI.Last.HasValue ? string.Format("Value must be <= {0}", madI.Last) : null;
                    }
                    break;

                case Proxy.ParamValTyp.String:
                    // Recipe names and file names get the same pair of patterns; paths allow
                    // separators and a drive prefix, IP addresses get a dotted-quad pattern, and
                    // any other semantic type gets no pattern at all.
                    if (_SemanticTyp == Proxy.ParamTyp.ReceipeName)
                    {
                        _strErrorValue = "Invalid name";
                        // Must match: the whole text must not be one of the reserved device names
                        // PRN, AUX, NUL, CON, COMn or LPTn, alone or with an extension, and must
                        // contain no control characters and none of \ ? * : " ; | / < >. Case is
                        // ignored, so "con.txt" is rejected too.
                        _ValidateEx = new Regex("^(?!(?:PRN|AUX|NUL|CON|COM\\d|LPT\\d)(?:\\..+)?$)[^\\x00-\\x1F\\\\?*:\";|/<>]*$",
                                                RegexOptions.IgnoreCase | RegexOptions.Compiled);
                        // Must not match: any run of two or more whitespace or dot characters, a
                        // trailing whitespace or dot, or a leading whitespace. "a..b", "name." and
                        // " name" are all refused.
                        _ValidateNotEx = new Regex("^.*(?:[\\s.]{2,}|[\\s.]$|^\\s).*$",
                                                RegexOptions.Compiled);
                    }
                    else if (_SemanticTyp == Proxy.ParamTyp.JobName ||
                             _SemanticTyp == Proxy.ParamTyp.FileDirectory)
                    {
                        _strErrorValue = "Invalid path";
                        // Must match: an optional "X:\" or "X:/" prefix or a single leading slash
                        // or backslash, followed by text free of control characters and of ? * : "
                        // ; | < >. Slashes and backslashes are allowed inside, so "C:\jobs\run1"
                        // matches.
                        _ValidateEx = new Regex("^(?:[a-zA-Z]:[\\\\/]|\\\\|/)?[^\\x00-\\x1F?*:\";|<>]*$",
                                                RegexOptions.Compiled);
                        // Must not match: runs of two or more whitespace or dots, runs of two or
                        // more whitespace or slash characters, a trailing whitespace or dot, or a
                        // leading whitespace. "C:\\jobs" and "a /b" are refused.
                        _ValidateNotEx = new Regex("^.*(?:[\\s.]{2,}|[\\s\\\\/]{2,}|[\\s.]$|^\\s).*$",
                                                 RegexOptions.Compiled);
                    }
                    else if (_SemanticTyp == Proxy.ParamTyp.FileName)
                    {
                        _strErrorValue = "Invalid file name";
                        _ValidateEx = new Regex("^(?!(?:PRN|AUX|NUL|CON|COM\\d|LPT\\d)(?:\\..+)?$)[^\\x00-\\x1F\\\\?*:\";|/<>]*$",
                                                RegexOptions.IgnoreCase | RegexOptions.Compiled);
                        _ValidateNotEx = new Regex("^.*(?:[\\s.]{2,}|[\\s.]$|^\\s).*$",
                                                RegexOptions.Compiled);
                    }
                    else if (_SemanticTyp == Proxy.ParamTyp.IPaddress ||
                             _SemanticTyp == Proxy.ParamTyp.RemoteClientIp || 
                             _SemanticTyp == Proxy.ParamTyp.RemoteClientDhcpStatic)
                    {
                        _strErrorValue = "Invalid IP";
                        _ValidateEx = new Regex("^(?:(?:25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)(?:\\.(?=\\d)|$)){4}$", RegexOptions.Compiled);
                    }
                    else
                    {
                        // With a null message and no patterns, strings of other semantic types
                        // pass everything except the drive letter check, which applies only to
                        // path types.
                        _strErrorValue = null;
                    }
                    // String rules never use a range, so the range and bound messages are cleared
                    // and no stale numeric bounds from an earlier Init remain.
                    _ValueRangeI = null;
                    _strErrorGE = null;
                    _strErrorLE = null;
                    break;
                default:
                    // Unlisted value types get no range and no messages; Validate's default branch
                    // accepts any string for them.
                    _ValueRangeI = null;
                    _strErrorValue = null;
                    _strErrorGE = null;
                    _strErrorLE = null;
                    break;
            }

            return true;
        }

        /// <summary>
        /// Shared results: success, and a failure with no error content, which Validate returns
        /// when the bound value is not a string.
        /// </summary>
        public readonly ValidationResult StdResult_Okay = new ValidationResult(true, null);
        public readonly ValidationResult StdResult_Fail = new ValidationResult(false, null);
        #region [Value Validation Variable]

        // Discriminate range, exclusive or not
        private object _ValueRangeI;
        /// <summary>
        /// Message for text that fails to parse or to match the patterns; null when Init chose no
        /// message, so such failures carry no text.
        /// </summary>
        private string _strErrorValue;
        /// <summary>
        /// Messages for values below the lower bound and above the upper bound; each is null when
        /// that bound is absent, which also turns its check off.
        /// </summary>
        private string _strErrorGE;
        private string _strErrorLE;

        // Validation function
        private Regex _ValidateEx;
        /// <summary>
        /// Pattern the string must not match; null means no negative check.
        /// </summary>
        private Regex _ValidateNotEx;
        /// <summary>
        /// Upper-case drive letters found at the last Init; null until Init has run, in which case
        /// the drive check is skipped.
        /// </summary>
        private Collection<char> _lDriveLetter;
        #endregion

        /// <summary>
        /// Checks the edited text against the state left by Init. A non-string value fails with no
        /// message. For String it applies the IP empty-text exemption, the must-match pattern, the
        /// must-not-match pattern and, for paths, the drive letter. For numbers it parses as the
        /// stored type and then checks each bound.
        /// </summary>
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            // The binding hands over the raw text; all value types, numeric ones included, are
            // checked from this string.
            var strIpValue = value as string;
            if (strIpValue == null)
            {
                return StdResult_Fail;
            }

            switch (_ValidationTyp)
            {
                case Proxy.ParamValTyp.String:
                    // For the three IP semantic types an empty entry is accepted before any
                    // pattern runs, so an address field may be left blank even though the IP
                    // pattern would reject "".
                    if (_SemanticTyp == Proxy.ParamTyp.IPaddress || 
                        _SemanticTyp == Proxy.ParamTyp.RemoteClientIp || 
                        _SemanticTyp == Proxy.ParamTyp.RemoteClientDhcpStatic)
                    {
                        if (String.IsNullOrEmpty(strIpValue))
                        {
                            return StdResult_Okay;
                        }
                    }

                    // The must-match pattern runs before the must-not-match pattern; both report
                    // the same message, so the user cannot tell which rule failed.
                    if (_ValidateEx != null && !_ValidateEx.IsMatch(strIpValue))
                    {
                        return new ValidationResult(false, _strErrorValue);
                    }

                    if (_ValidateNotEx != null && _ValidateNotEx.IsMatch(strIpValue))
                    {
                        return new ValidationResult(false, _strErrorValue);
                    }

                    // Drive Letter Check
                    if (_SemanticTyp == Proxy.ParamTyp.JobName ||
                        _SemanticTyp == Proxy.ParamTyp.FileDirectory)
                    {
                        // The letter is checked only when the second character is a colon.
                        // "Z:\data" fails when no Z drive was found at Init, while "\data" and
                        // "data" skip this check entirely.
                        if (strIpValue.Length > 1)
                        {
                            if (strIpValue[1] == ':')
                            {
                                // The first character is upper-cased before the lookup, so "c:\x"
                                // is accepted when drive C exists.
                                if (!(_lDriveLetter == null ? true : _lDriveLetter.Contains(Char.ToUpper(strIpValue[0]))))
                                {
                                    return new ValidationResult(false, _strErrorValue);
                                }
                            }
                        }
                    }

                    return StdResult_Okay;
                // Each numeric case follows the same steps: a parse failure, including overflow of
                // the type, returns the type message, then the lower and upper bound checks run in
                // that order. For SignedByte, "200" fails the parse because it exceeds sbyte's
                // range.
                case Proxy.ParamValTyp.SignedByte:
                    SByte s8;
                    if (!SByte.TryParse(strIpValue, out s8))
                    {
                        return new ValidationResult(false, _strErrorValue);
                    }
                    var rs8 = _ValueRangeI as CommonValue_RangeInfo<SByte>;

                    if (rs8 != null)
                    {
                        // Bounds are inclusive. With First = 10 and Last = 20, "10" and "20" pass,
                        // "9" returns the ">= 10" message and "25" returns the "<= 20" message.
                        if (_strErrorGE != null && s8 < rs8.First)
                        {
                            return new ValidationResult(false, _strErrorGE);
                        }
                        // If the cast above yields null because Init built a range of another
                        // type, both bound checks are skipped and any parsable value passes.
                        if (_strErrorLE != null && s8 > rs8.Last)
                        {
                            return new ValidationResult(false, _strErrorLE);
                        }
                    }

                    return StdResult_Okay;
                case Proxy.ParamValTyp.SignedWord:
                    Int16 s16;

                    if (!Int16.TryParse(strIpValue, out s16))
                    {
                        return new ValidationResult(false, _strErrorValue);
                    }
                    var rs16 = _ValueRangeI as CommonValue_RangeInfo<Int16>;

                    if (rs16 != null)
                    {
                        if (_strErrorGE != null && s16 < rs16.First)
                        {
                            return new ValidationResult(false, _strErrorGE);
                        }
                        if (_strErrorLE != null && s16 > rs16.Last)
                        {
                            return new ValidationResult(false, _strErrorLE);
                        }
                    }
                    return StdResult_Okay;
                case Proxy.ParamValTyp.SignedInt:
                    Int32 s32;

                    if (!Int32.TryParse(strIpValue, out s32))
                    {
                        return new ValidationResult(false, _strErrorValue);
                    }
                    var rs32 = _ValueRangeI as CommonValue_RangeInfo<Int32>;

                    if (rs32 != null)
                    {
                        if (_strErrorGE != null && s32 < rs32.First)
                        {
                            return new ValidationResult(false, _strErrorGE);
                        }
                        if (_strErrorLE != null && s32 > rs32.Last)
                        {
                            return new ValidationResult(false, _strErrorLE);
                        }
                    }
                    return StdResult_Okay;

                case Proxy.ParamValTyp.SignedLong:
                    Int64 s64;
                    if (!Int64.TryParse(strIpValue, out s64))
                    {
                        return new ValidationResult(false, _strErrorValue);
                    }
                    var rs64 = _ValueRangeI as CommonValue_RangeInfo<Int64>;

                    if (rs64 != null)
                    {
                        if (_strErrorGE != null && s64 < rs64.First)
                        {
                            return new ValidationResult(false, _strErrorGE);
                        }
                        if (_strErrorLE != null && s64 > rs64.Last)
                        {
                            return new ValidationResult(false, _strErrorLE);
                        }
                    }
                    return StdResult_Okay;
                case Proxy.ParamValTyp.UnsignedByte:
                    Byte u8;
                    if (!Byte.TryParse(strIpValue, out u8))
                    {
                        return new ValidationResult(false, _strErrorValue);
                    }
                    var ru8 = _ValueRangeI as CommonValue_RangeInfo<Byte>;

                    if (ru8 != null)
                    {
                        if (_strErrorGE != null && u8 < ru8.First)
                        {
                            return new ValidationResult(false, _strErrorGE);
                        }
                        if (_strErrorLE != null && u8 > ru8.Last)
                        {
                            return new ValidationResult(false, _strErrorLE);
                        }
                    }
                    return StdResult_Okay;
                case Proxy.ParamValTyp.UnsignedWord:
                    UInt16 u32;
                    if (!UInt16.TryParse(strIpValue, out u32))
                    {
                        return new ValidationResult(false, _strErrorValue);
                    }
                    var ru16 = _ValueRangeI as CommonValue_RangeInfo<UInt16>;

                    if (ru16 != null)
                    {
                        if (_strErrorGE != null && u32 < ru16.First)
                        {
                            return new ValidationResult(false, _strErrorGE);
                        }
                        if (_strErrorLE != null && u32 > ru16.Last)
                        {
                            return new ValidationResult(false, _strErrorLE);
                        }
                    }
                    return StdResult_Okay;
                case Proxy.ParamValTyp.UnsignedInt:
                    UInt32 u64;
                    if (!UInt32.TryParse(strIpValue, out u64))
                    {
                        return new ValidationResult(false, _strErrorValue);
                    }
                    var ru32 = _ValueRangeI as CommonValue_RangeInfo<UInt32>;

                    if (ru32 != null)
                    {
                        if (_strErrorGE != null && u64 < ru32.First)
                        {
                            return new ValidationResult(false, _strErrorGE);
                        }
                        if (_strErrorLE != null && u64 > ru32.Last)
                        {
                            return new ValidationResult(false, _strErrorLE);
                        }
                    }
                    return StdResult_Okay;
                case Proxy.ParamValTyp.UnsignedLong:
                    UInt64 uf32;
                    if (!UInt64.TryParse(strIpValue, out uf32))
                    {
                        return new ValidationResult(false, _strErrorValue);
                    }
                    var ru64 = _ValueRangeI as CommonValue_RangeInfo<UInt64>;

                    if (ru64 != null)
                    {
                        if (_strErrorGE != null && uf32 < ru64.First)
                        {
                            return new ValidationResult(false, _strErrorGE);
                        }
                        if (_strErrorLE != null && uf32 > ru64.Last)
                        {
                            return new ValidationResult(false, _strErrorLE);
                        }
                    }
                    return StdResult_Okay;

                case Proxy.ParamValTyp.Float:
                    // Commas become dots before parsing, so "1,5" is read as 1.5 under
                    // CommonHlp.cDefaultCultureInfo whatever comma convention the user typed. A
                    // comma meant as a thousands separator is turned into a second dot as well.
                    strIpValue = strIpValue.Replace(',', '.');
                    float f32;

                    // NumberStyles.Any also lets through signs, currency symbols, exponents and
                    // surrounding whitespace, as long as the culture in
                    // CommonHlp.cDefaultCultureInfo accepts them.
                    if (!float.TryParse(strIpValue, System.Globalization.NumberStyles.Any, CommonHlp.cDefaultCultureInfo, out f32))
                    {
                        return new ValidationResult(false, _strErrorValue);
                    }
                    var rf32 = _ValueRangeI as CommonValue_RangeInfo<float>;

                    if (rf32 != null)
                    {
                        if (_strErrorGE != null && f32 < rf32.First)
                        {
                            return new ValidationResult(false, _strErrorGE);
                        }
                        if (_strErrorLE != null && f32 > rf32.Last)
                        {
                            return new ValidationResult(false, _strErrorLE);
                        }
                    }
                    return StdResult_Okay;

                case Proxy.ParamValTyp.Double:
                    // Same comma-to-dot rewrite and parse settings as the Float case, but at
                    // double precision, so values beyond float's range parse here.
                    strIpValue = strIpValue.Replace(',', '.');
                    double d64;

                    if (!double.TryParse(strIpValue, System.Globalization.NumberStyles.Any, CommonHlp.cDefaultCultureInfo, out d64))
                    {
                        return new ValidationResult(false, _strErrorValue);
                    }
                    var rd64 = _ValueRangeI as CommonValue_RangeInfo<double>;

                    if (rd64 != null)
                    {
                        if (_strErrorGE != null && d64 < rd64.First)
                        {
                            return new ValidationResult(false, _strErrorGE);
                        }
                        if (_strErrorLE != null && d64 > rd64.Last)
                        {
                            return new ValidationResult(false, _strErrorLE);
                        }
                    }
                    return StdResult_Okay;

                // Types without a case here, including those that reached Init's default branch,
                // accept any string.
                default:
                    return StdResult_Okay;
            }
        }
    }
    #region [Value Converter]

    // ValidationRule is work when MODE = TwoWay Only
    [ValueConversion(typeof(double), typeof(string), ParameterType = typeof(string[]))]
    public class Converter_StringToDouble : IValueConverter
    {
        // [READ ONLY] Do you want to know WTH this is for? > http://blogs.msdn.com/b/csharpfaq/archive/2004/03/12/how-do-i-declare-a-constant-with-a-date-value-as-a-constant-expression-parameter.aspx
        public static Converter_StringToDouble Instance
        {
            // Returns the one shared instance created by the static initializer below; the
            // converter holds no state, so every binding can use it.
            get { return _Instance; }
        }

        /// <summary>
        /// Created once when the type is first used and never replaced.
        /// </summary>
        static readonly Converter_StringToDouble _Instance = new Converter_StringToDouble();

        // This method is called before explicit validation and is used to convert data in view to data in ViewModel
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only string input is converted; any other object, null or "" yields 0.
            var strValue = value as string;
            // Non-empty text is parsed with the binding culture's number format, so "1.5" reads as
            // 1.5 under an invariant or English culture. Under a culture whose decimal separator
            // is a comma, "1,5" is needed instead.
            return strValue != null && strValue.Length > 0 ? double.Parse(strValue, culture.NumberFormat) : 0;
        }

        // This method is called before explicit validation and is used to convert data in ViewModel to data in view
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The reverse direction formats only a boxed double; any other value, null included,
            // becomes an empty string.
            double dValue;

            if (value is double)
                dValue = (double)value;
            else
                return string.Empty;
            // Formatting uses the same culture as Convert, so a value shown and then edited
            // round-trips through the same separator rules.
            return dValue.ToString(culture.NumberFormat);
        }
    }

    // ValidationRule is work when MODE = TwoWay Only
    [ValueConversion(typeof(int), typeof(string), ParameterType = typeof(string[]))]
    public class Converter_StringToInt : IValueConverter
    {
        /// <summary>
        /// Shared stateless instance, as for Converter_StringToDouble.
        /// </summary>
        public static Converter_StringToInt Instance
        {
            get { return _Instance; }
        }

        /// <summary>
        /// Created once by the static initializer and never replaced.
        /// </summary>
        static readonly Converter_StringToInt _Instance = new Converter_StringToInt();
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var strValue = value as string;
            // Same rules as the double converter: non-string, null or empty input yields 0, and
            // other text goes to int.Parse with the culture's number format. Text with a decimal
            // part, such as "1.5", is not accepted by int.Parse.
            return strValue != null && strValue.Length > 0 ? int.Parse(strValue, culture.NumberFormat) : 0;
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int iValue;

            // Only a boxed int is formatted; a long or other numeric type falls through to the
            // empty string.
            if (value is int)
                iValue = (int)value;
            else
                return string.Empty;
            // The int is written with the binding culture's number format, mirroring Convert.
            return iValue.ToString(culture.NumberFormat);
        }
    }
    #endregion
}
