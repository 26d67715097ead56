/*
 * Describes one link from a property on a source object to a named destination property, with a
 * flag about setting that destination and an optional value converter. CanUpdate and
 * UpdateFinished work as a pair to guard against re-entry: every CanUpdate that returned true must
 * be followed by UpdateFinished, or every later CanUpdate on this link returns false.
 */
using System.Windows.Automation;
using System.Windows;
using System.Windows.Data;
using System.Collections.Concurrent;
using System.Windows.Threading;

namespace CommonViewModel
{
    public class DependedParameterPropertyIdent
    {
        public readonly object _SrcObject;
        public readonly string _SrcPropertyName;
        public readonly string _DstPropertyName;
        public readonly bool _bSetDstProperty;
        public readonly IValueConverter _ValueConverter;
        protected bool _bOnUpdate;

        public DependedParameterPropertyIdent(object srcObject, string srcPropertyName, string dstPropertyName, bool bSetDstProperty = false, IValueConverter valueConverter = null)
        {
            _SrcObject = srcObject;
            _SrcPropertyName = srcPropertyName;
            _DstPropertyName = dstPropertyName;
            _bSetDstProperty = bSetDstProperty;
            _ValueConverter = valueConverter;
            _bOnUpdate = false;
        }

        public object SrcObject { get { return _SrcObject; } }
        public string SrcPropertyName { get { return _SrcPropertyName; } }
        public string DstPropertyName { get { return _DstPropertyName; } }
        public bool SetDstProperty { get { return _bSetDstProperty; } }
        public IValueConverter ValueConverter { get { return _ValueConverter; } }
        
        /// <summary>
        /// The flag is checked and set in one call, so a nested update that comes back through the
        /// same link while one is running gets false and stops there.
        /// </summary>
        public bool CanUpdate()
        {
            if (_bOnUpdate)
            {
                return false;
            }
            _bOnUpdate = true;
            return true;
        }

        public void  UpdateFinished()
        {
            _bOnUpdate = false;
        }

        public bool IsSameSource(object sender, string srcPropertyName)
        {
            // Both operands of the first comparison are typed object, so it compares references,
            // not Equals; the property names compare by string value.
            return sender == _SrcObject && srcPropertyName == _SrcPropertyName;
        }
    }
}
