/*
 * Turns a range held as four strings into a typed range of nullable struct values. Each bound is
 * parsed with the TypeConverter registered for the type and with the shared default culture.
 * Create is the only entry point, and its flag decides which halves it parses: Min/First,
 * Max/Last, or both. A First or Last that does not convert falls back to the parsed Min or Max.
 * Any bound that is skipped or fails to convert stays null.
 */
using PDProxy;
using CommonHelper_UI;

using System;
using System.ComponentModel;

namespace CommonViewModel
{
    //------------------------------------------------------------------
    //
    //        CommonValue_RangeInfo<Typ_>
    //
    //------------------------------------------------------------------
    public class CommonValue_RangeInfo<Typ_> where Typ_ : struct
    {
        // member value
        protected Nullable<Typ_> _Min;
        protected Nullable<Typ_> _Max;
        protected Nullable<Typ_> _First;
        protected Nullable<Typ_> _Last;

        public Nullable<Typ_> Min { get { return _Min; } set { _Min = value; } }
        public Nullable<Typ_> Max { get { return _Max; } set { _Max = value; } }
        public Nullable<Typ_> First { get { return _First; } set { _First = value; } }
        public Nullable<Typ_> Last { get { return _Last; } set { _Last = value; } }

        // public method
        public static CommonValue_RangeInfo<Typ_> Create(CommonValue_RangeInfo rangeI, ParamSettingFlag fRange)
        {
            // Null comes back when there is no source, or when masking the flag with both range
            // flags leaves Set_No. Callers therefore get null, not an empty range, when nothing
            // was asked for.
            if ((rangeI == null) || ((fRange & (ParamSettingFlag.Set_MinFirst | ParamSettingFlag.Set_MaxLast)) == ParamSettingFlag.Set_No))
                return null;

            TypeConverter typeConv = TypeDescriptor.GetConverter(typeof(Typ_));
            if (typeConv == null)
                return null;

            CommonValue_RangeInfo<Typ_> rangeF = new CommonValue_RangeInfo<Typ_>();

            // wiil used 4 field.
            if ((fRange & ParamSettingFlag.Set_MinFirst) != ParamSettingFlag.Set_No)
            {
                // IsValid is checked before converting, so a Min string that cannot convert leaves
                // Min null instead of throwing.
                if (typeConv.IsValid(rangeI.Min))
                    rangeF.Min = (Typ_)typeConv.ConvertFromString(null, CommonHlp.cDefaultCultureInfo, rangeI.Min);// get value

                // A First that fails to convert takes Min, which may itself be null; for int, Min
                // "0" with First "" gives Min 0 and First 0.
                if (typeConv.IsValid(rangeI.First))
                    rangeF.First = (Typ_)typeConv.ConvertFromString(null, CommonHlp.cDefaultCultureInfo, rangeI.First);// get value
                else
                    rangeF.First = rangeF.Min;
            }

            if ((fRange & ParamSettingFlag.Set_MaxLast) != ParamSettingFlag.Set_No)
            {
                if (typeConv.IsValid(rangeI.Max))
                    rangeF.Max = (Typ_)typeConv.ConvertFromString(null, CommonHlp.cDefaultCultureInfo, rangeI.Max);// get value

                // Same rule for the upper half: an unusable Last takes Max, so Max "100" with Last
                // "" gives Last 100.
                if (typeConv.IsValid(rangeI.Last))
                    rangeF.Last = (Typ_)typeConv.ConvertFromString(null, CommonHlp.cDefaultCultureInfo, rangeI.Last);// get value
                else
                    rangeF.Last = rangeF.Max;
            }

            return rangeF;
        }
    }
}
