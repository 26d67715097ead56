/*
 * Holds a range as four raw strings: the outer Min/Max and the inner First/Last, which the generic
 * Create parses into typed values. The default constructor sets all four to empty strings.
 */
using PDProxy;
using CommonHelper_UI;


namespace CommonViewModel
{
    //------------------------------------------------------------------
    //
    //		CommonValue_RangeInfo
    //
    //------------------------------------------------------------------
    public class CommonValue_RangeInfo
    {
        // construction
        public CommonValue_RangeInfo()
        {
            _Min = string.Empty;
            _Max = string.Empty;
            _First = string.Empty;
            _Last = string.Empty;
        }
        /// <summary>
        /// Min/Max come from rangeI and First/Last from the MinValue/MaxValue of rangeAI. Both
        /// arguments are dereferenced, so both must be non-null.
        /// </summary>
        public CommonValue_RangeInfo(PD_ParamInfo_RangeStr rangeI, PD_ParamInfo_RangeStr rangeAI)
        {
            _Min = rangeI.MinValue;
            _Max = rangeI.MaxValue;
            _First = rangeAI.MinValue;
            _Last = rangeAI.MaxValue;
        }

        // member value
        public static readonly CommonValue_RangeInfo Empty = new CommonValue_RangeInfo();

        protected string _Min = string.Empty;
        protected string _Max = string.Empty;
        protected string _First = string.Empty;
        protected string _Last = string.Empty;

        public string Min { get { return _Min; } set { _Min = value; } }
        public string Max { get { return _Max; } set { _Max = value; } }
        public string First { get { return _First; } set { _First = value; } }
        public string Last { get { return _Last; } set { _Last = value; } }
    }
}
