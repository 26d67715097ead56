/*
 * Abstract base for view models that raises PropertyChanged plus a second event,
 * DependedPropertyChanged, which carries the name of the changed property.
 * RegisterDependedProperty links a property of this object to a property of another instance and
 * records the link as a DependedParameterPropertyIdent. When the source changes,
 * NotifyDependedProperty either copies the value through reflection and an optional converter or
 * raises PropertyChanged for the destination. Links made with bReflect also send destination
 * changes back through ReflectDependedProperty on the source. Each copy runs only when CanUpdate
 * is true and ends with UpdateFinished.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace CommonViewModel
{
    public abstract class ExtendedNotifyPropertyChanged : IExtendedNotifyPropertyChanged, INotifyPropertyChanged
    {
        #region Member (protected) ---------------------------------------

        /// <summary>
        /// Clear resets these four flags to the same defaults.
        /// </summary>
        protected bool _bSelected = false;

        protected bool _bVisible = true;

        protected bool _bShow = true;

        protected bool _bEnabled = true;

        /// <summary>
        /// Only stored and exposed; nothing here uses it for notification.
        /// </summary>
        protected ExtendedNotifyPropertyChanged? _Parent;

        /// <summary>
        /// 依存パラメータ - プロパティ識別子
        /// </summary>
        protected List<DependedParameterPropertyIdent>? _lDependedParamPropertyIdent;

        #endregion


        #region Constructor (public) -------------------------------------

        public ExtendedNotifyPropertyChanged(ExtendedNotifyPropertyChanged? parent = null)
        {
            _Parent = parent;
        }

        #endregion


        #region IExtendedNotifyPropertyChanged Members (public) ----------

        public ExtendedNotifyPropertyChanged? Parent { get { return _Parent; } }

        /// <summary>
        /// 依存パラメータ - プロパティ識別子リスト
        /// </summary>
        protected List<DependedParameterPropertyIdent> DependedParamPropertyIdentList
        {
            get
            {
                // Created on first use, so an object with no links keeps null, which the lookup
                // and NotifyDependedProperty treat as having no links.
                if (_lDependedParamPropertyIdent == null)
                {
                    _lDependedParamPropertyIdent = new List<DependedParameterPropertyIdent>();
                }
                return _lDependedParamPropertyIdent;
            }
        }

        /// <summary>
        /// ロックオブジェクト
        /// </summary>
        public virtual object LockObject { get { return _defaultLockObject; } }

        /// <summary>
        /// Used unless a subclass overrides LockObject, for example to share one lock across
        /// objects.
        /// </summary>
        private readonly object _defaultLockObject = new object();

        /// <summary>
        /// 選択チェック
        /// </summary>
        public virtual bool IsSelected
        {
            get { return _bSelected; }
            set
            {
                // Setting the same value raises nothing; the lock covers only the write, and the
                // notification is raised outside it.
                if (_bSelected != value)
                {
                    lock (LockObject)
                    {
                        _bSelected = value;
                    }
                    // Viewに対して､IsSelectedの変更通知
                    OnPropertyChanged("IsSelected");
                }
            }
        }

        /// <summary>
        /// Visibility
        /// </summary>
        public virtual bool IsVisible
        {
            get { return _bVisible; }
            set
            {
                if (_bVisible != value)
                {
                    lock (LockObject)
                    {
                        _bVisible = value;
                    }
                    // Viewに対して､IsVisibleの変更通知
                    OnPropertyChanged("IsVisible");
                }
            }
        }

        /// <summary>
        /// Visibility
        /// </summary>
        public virtual bool IsShown
        {
            get { return _bShow; }
            set
            {
                if (_bShow != value)
                {
                    lock (LockObject)
                    {
                        _bShow = value;
                    }
                    // Viewに対して､IsShownの変更通知
                    OnPropertyChanged("IsShown");
                }
            }
        }

        /// <summary>
        /// IsEnabled
        /// </summary>
        public virtual bool IsEnabled
        {
            get { return _bEnabled; }
            set
            {
                if (_bEnabled != value)
                {
                    lock (LockObject)
                    {
                        _bEnabled = value;
                    }
                    // Viewに対して､IsEnabledの変更通知
                    OnPropertyChanged("IsEnabled");
                }
            }
        }

        #endregion


        #region INotifyPropertyChanged Members (public) ------------------

        public event PropertyChangedEventHandler? PropertyChanged;

        public event DependedPropertyChangedEventHandler? DependedPropertyChanged;

        #endregion


        #region Method (public) ------------------------------------------

        /// <summary>
        /// 全フィールドの初期化
        /// </summary>
        public virtual void Clear()
        {
            // Drops every link record and every DependedPropertyChanged subscriber, including
            // write-back handlers added by bReflect. It leaves this object subscribed to its
            // sources' events and raises no PropertyChanged.
            _lDependedParamPropertyIdent = null;
            DependedPropertyChanged = null;

            _bSelected = false;
            _bVisible = true;
            _bShow = true;
            _bEnabled = true;
        }

        /// <summary>
        /// 依存パラメータ - プロパティ識別子
        /// </summary>
        public DependedParameterPropertyIdent? GetDependedParamPropertyIdent_ByDstPropertyName(string dstPropertyName)
        {
            // Returns the first match, so later links with the same destination name are never
            // found by ReflectDependedProperty.
            if (_lDependedParamPropertyIdent != null)
            {
                foreach (DependedParameterPropertyIdent valueIdent in _lDependedParamPropertyIdent)
                {
                    if (valueIdent.DstPropertyName == dstPropertyName)
                    {
                        return valueIdent;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Value系のプロパティを､Depended系で見ているプロパティに対して
        /// 通知する為のダミープロパティ
        /// </summary>
        public void DummyValueChange()
        {
            // Raised through OnPropertyChanged with its default, so DependedPropertyChanged also
            // fires and links whose source property is "Value" react.
            OnPropertyChanged("Value");
        }
        #endregion



        #region Method (protected) ---------------------------------------

        /// <summary>
        /// Passing false raises only PropertyChanged; the link code uses this so a destination
        /// notification is not sent on as a depended change.
        /// </summary>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null, bool bRaiseDependedProperty = true)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

            if (bRaiseDependedProperty)
            {
                OnDependedPropertyChanged(propertyName);
            }
        }

        protected virtual void OnDependedPropertyChanged(string srcPropertyName)
        {
            DependedPropertyChanged?.Invoke(this, new DependedPropertyChangedEventArgs(srcPropertyName));
        }

        /// <summary>
        /// Links this object's property dstPropertyName to srcPropertyName of srcObject: a change of the
        /// source notifies (bSetDstProperty: also sets) the destination; bReflect writes destination changes
        /// back to the source; bNotifyNow raises the destination's PropertyChanged at once.
        /// </summary>
        protected void RegisterDependedProperty(bool bNotifyNow, bool bSetDstProperty, bool bReflect, ExtendedNotifyPropertyChanged srcObject,
                                                string srcPropertyName, string dstPropertyName, System.Windows.Data.IValueConverter valueConverter = null)
        {
            // Nothing checks for duplicates: registering the same pair twice adds two entries and
            // a second subscription, so the destination is processed more than once per change.
            DependedParamPropertyIdentList.Add(new DependedParameterPropertyIdent(srcObject, srcPropertyName, dstPropertyName, bSetDstProperty, valueConverter));
            // The source now holds a reference to this object through the delegate until it is
            // removed.
            srcObject.DependedPropertyChanged += NotifyDependedProperty;
            if (bReflect)
            {
                // The reverse direction: this object's depended changes go to the source, which
                // finds the link by the destination property name.
                DependedPropertyChanged += srcObject.ReflectDependedProperty;
            }
            if (bNotifyNow)
            {
                OnPropertyChanged(dstPropertyName, false);
            }
        }

        /// <summary>
        /// Runs on every depended change of any registered source and picks the entries whose
        /// source matches the sender and property name.
        /// </summary>
        protected virtual void NotifyDependedProperty(object sender, DependedPropertyChangedEventArgs args)
        {
            if (sender == null || args == null || _lDependedParamPropertyIdent == null)
            {
                return;
            }

            foreach (DependedParameterPropertyIdent valueIdent in _lDependedParamPropertyIdent)
            {
                if (valueIdent.IsSameSource(sender, args.PropertyName))
                {
                    // Example: a link from source "Count" to destination "Total" with no
                    // converter; when Count becomes 5, Total is set to 5 by reflection. With a
                    // converter, Convert's result is set, and a null result falls back to 5.
                    if (valueIdent.SetDstProperty == true)
                    {
                        // When CanUpdate is false the entry is skipped and no notification is
                        // raised.
                        if (valueIdent.CanUpdate() == false)
                        {
                            continue;
                        }

                        try
                        {
                            object? srcValue = sender.GetType()?.GetProperty(valueIdent.SrcPropertyName)?.GetValue(sender);
                            // After a successful set, or when the destination property does not
                            // exist, nothing more is raised here. A null source value or a
                            // swallowed exception falls through to the plain notification below.
                            if (srcValue != null)
                            {
                                GetType()?.GetProperty(valueIdent.DstPropertyName)?.SetValue(this,
                                                       valueIdent.ValueConverter?.Convert(srcValue, null, null, CommonHelper_UI.CommonHlp.cDefaultCultureInfo) ?? srcValue);
                                continue;
                            }
                        }
                        catch(Exception)
                        { }
                        finally
                        {
                            valueIdent.UpdateFinished();
                        }
                    }
                    // Reached by notify-only links and by copies that got a null value or failed.
                    OnPropertyChanged(valueIdent.DstPropertyName, false);
                }
            }
        }

        /// <summary>
        /// Called with the dependent object as sender; acts only if that object's link for the
        /// changed property names this object as its source.
        /// </summary>
        public virtual void ReflectDependedProperty(object sender, DependedPropertyChangedEventArgs args)
        {
            if (args == null || sender is not ExtendedNotifyPropertyChanged valueDependedProperty)
            {
                return;
            }
            // Example: when the dependent object raises a depended change for "Text", the link
            // whose destination is "Text" is found, and its SrcPropertyName on this object
            // receives the value.
            DependedParameterPropertyIdent? valueIdent = valueDependedProperty.GetDependedParamPropertyIdent_ByDstPropertyName(args.PropertyName);
            if (valueIdent == null || valueIdent.SrcObject != this || valueIdent.CanUpdate() == false)
            {
                return;
            }
            try
            {
                object? dependedValue = sender.GetType()?.GetProperty(args.PropertyName)?.GetValue(sender);
                // A null dependent value is not written back, but UpdateFinished still runs.
                if (dependedValue != null)
                {
                    // ConvertBack reverses the forward conversion; a null result falls back to the
                    // raw dependent value.
                    GetType()?.GetProperty(valueIdent.SrcPropertyName)?.SetValue(this,
                                                valueIdent.ValueConverter?.ConvertBack(dependedValue, null, null, CommonHelper_UI.CommonHlp.cDefaultCultureInfo) ?? dependedValue);
                }
            }
            catch (Exception)
            { }
            finally
            {
                valueIdent.UpdateFinished();
            }
        }

        #endregion
    }
}
