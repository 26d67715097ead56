/*
 * A TextBox that shows and validates a parameter's value. SrcText is bound one-way to the
 * DataContext's Value, and its coerce callback works as a change hook: it copies the string, cut
 * to DecimalPlaces for floating and real types, into the plain DstText property. Text is bound
 * two-way to DstText on the control itself, with a StringSourceParamValidationRule that each
 * data-context change reconfigures from the new parameter. Changing DecimalPlaces reruns the
 * coercion, DefaultText drives the IsDefaultText flag, and ErrorMarkTemplate becomes the
 * validation error template. User edits land in DstText; this class does not write them back to
 * the parameter.
 */
using ProjectDesignViewModel;

using PDProxy;

using CommonViewModel;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;





namespace NodeInspectorCtrl
{
    public class Textbox_Validated : TextBox, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Value type of the current parameter, or undefined without one; the coerce callback reads
        /// it to decide whether to trim decimals.
        /// </summary>
        private ParamValTyp _tValue;
        private ParamTyp _tSemantic;

        private string _DstText = string.Empty;
        /// <summary>
        /// A CLR property rather than a dependency property; raising PropertyChanged is what lets
        /// the self-binding on Text see changes made to it.
        /// </summary>
        public string DstText
        {
            get { return _DstText; }
            set
            {
                _DstText = value;
                OnPropertyChanged("DstText");
            }

        }

        /// <summary>
        /// The coerce callback always returns the value unchanged, so SrcText keeps the full string
        /// while only DstText receives the trimmed copy.
        /// </summary>
        public static readonly DependencyProperty SrcTextProperty = DependencyProperty.Register("SrcText", typeof(string), typeof(Textbox_Validated),
             new FrameworkPropertyMetadata(string.Empty, null, SrcText_CoerceValue));

        public string SrcText
        {
            get { return (string)GetValue(SrcTextProperty); }
            set { SetValue(SrcTextProperty, value); }
        }


        /// <summary>
        /// Defaults to 4; a change recomputes DstText from the current SrcText.
        /// </summary>
        public static readonly DependencyProperty DecimalPlacesProperty = DependencyProperty.Register("DecimalPlaces", typeof(int), typeof(Textbox_Validated),
          new FrameworkPropertyMetadata(4, DstTextDezimalPlacesPropertyChanged));

        /// <summary>
        /// Zahl der Nachkommastellen beim Eingabewert
        /// </summary>
        public int DecimalPlaces
        {
            get { return (int)GetValue(DecimalPlacesProperty); }
            set { SetValue(DecimalPlacesProperty, value); }
        }

        /// <summary>
        /// Set by the DefaultText callback whenever DefaultText changes.
        /// </summary>
        public static readonly DependencyProperty IsDefaultTextProperty = DependencyProperty.Register("IsDefaultText", typeof(bool), typeof(Textbox_Validated),
         new FrameworkPropertyMetadata(false));
        public bool IsDefaultText
        {
            get { return (bool)GetValue(IsDefaultTextProperty); }
            set { SetValue(IsDefaultTextProperty, value); }
        }

        public static readonly DependencyProperty DefaultTextProperty = DependencyProperty.Register("DefaultText", typeof(string), typeof(Textbox_Validated),
          new FrameworkPropertyMetadata(string.Empty, DefaultTextPropertyChanged));
        public string DefaultText
        {
            get { return (string)GetValue(DefaultTextProperty); }
            set { SetValue(DefaultTextProperty, value); }
        }

        public static readonly DependencyProperty ErrorMarkTemplateProperty = DependencyProperty.Register("ErrorMarkTemplate", typeof(ControlTemplate), typeof(Textbox_Validated),
         new FrameworkPropertyMetadata(null, ErrorMarkTemplatePropertyChanged));

        public ControlTemplate ErrorMarkTemplate
        {
            get { return (ControlTemplate)GetValue(ErrorMarkTemplateProperty); }
            set { SetValue(ErrorMarkTemplateProperty, value); }
        }


        /// <summary>
        /// A single rule per control, reinitialised on each data-context change;
        /// ValidatesOnTargetUpdated makes values pushed from DstText into Text get validated too,
        /// not only typed input.
        /// </summary>
        private StringSourceParamValidationRule _ValidationRule = new StringSourceParamValidationRule() { ValidatesOnTargetUpdated = true };

        public Textbox_Validated()
        {
            Focusable = true;

            // Subscribed in the constructor so the very first data context configures the rule and
            // the SrcText binding.
            DataContextChanged += new DependencyPropertyChangedEventHandler(OnDataContextChanged);
        }
        static Textbox_Validated()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(Textbox_Validated), new FrameworkPropertyMetadata(typeof(Textbox_Validated)));
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Text and DstText are bound on the control itself; the PropertyChanged trigger
            // validates and writes DstText on every keystroke, and NotifyOnValidationError raises
            // the Validation.Error event on failures.
            Binding binding = new Binding("DstText");
            binding.Mode = BindingMode.TwoWay;
            binding.RelativeSource = new RelativeSource(RelativeSourceMode.Self);
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            binding.NotifyOnValidationError = true;
            binding.ValidationRules.Add(_ValidationRule);
            SetBinding(Textbox_Validated.TextProperty, binding);
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs args)
        {
            // Kept so that a change of value type can be detected after the new context is read.
            var tValueBefore = _tValue;
            var param = DataContext as ViewModel_NodeElement_Param;
            if (param != null)
            {
                _tValue = param.ValueTyp;
                _tSemantic = (ParamTyp)param.SemanticTyp;
                // The rule is set up before SetBinding too: the new text that SetBinding pushes into
                // DstText is validated at once, against the new parameter's settings.
                _ValidationRule.Init(_tValue, (ParamSettingFlag)param.SettingsFlag, param.ValueRangeInfo, _tSemantic);
                
                // A binding with no explicit source reads the DataContext, that is the parameter;
                // setting it runs the coercion, which refreshes DstText.
                Binding binding = new Binding("Value");
                binding.Mode = BindingMode.OneWay;
                SetBinding(SrcTextProperty, binding);
            }
            else
            {
                // Without a parameter the rule is reset to undefined settings with no range info.
                _tValue = ParamValTyp.undefined;
                _tSemantic = ParamTyp.undefined;
                _ValidationRule.Init(_tValue, ParamSettingFlag.none, null, _tSemantic);

                BindingOperations.ClearBinding(this, SrcTextProperty);
            }

            // DstText is cleared only when moving from a typed parameter to none; a switch to
            // another parameter relies on the new SrcText binding to refresh it.
            if(_tValue!=tValueBefore)
            {
                if(_tValue == ParamValTyp.undefined)
                {
                    DstText = string.Empty;
                }
            }
        }

        /// <summary>
        /// Example with DecimalPlaces 4 and a floating value "12.345678": length 9, separator at 2,
        /// 6 decimals &gt; 4, so Substring(0, 7) gives "12.3456". With DecimalPlaces 0 the cut is
        /// at the separator, giving "12". Digits are dropped without rounding, and only '.' is
        /// recognised as the separator.
        /// </summary>
        private static object SrcText_CoerceValue(DependencyObject obj, object value)
        {
            Textbox_Validated textBox = (Textbox_Validated)obj;


            if (!(value is string srcText))
            {
                // Non-string values such as null pass through without touching DstText.
                return value;
            }

            if (textBox._tValue == ParamValTyp.floating || textBox._tValue == ParamValTyp.real)
            {
                int nCnt = srcText.Length;
                int posValSep = srcText.IndexOf('.'); // EN (Dezimaltrennzeichen)
                int nDecimalPlaces = textBox.DecimalPlaces;

                if(posValSep >=0)
                {
                    int nDecPlcs = nCnt - posValSep - 1;
                    if (nDecPlcs > nDecimalPlaces)
                    {
                        srcText = srcText.Substring(0, nDecimalPlaces > 0 ? posValSep + 1 + nDecimalPlaces : posValSep);
                    }
                }
            }

            // Reached for every value type; only floating and real strings are trimmed beforehand.
            textBox.DstText = srcText;

            return value;
        }

        private static void DefaultTextPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            if (obj is Textbox_Validated textBox)
            {
                // True whenever DefaultText is non-empty.
                textBox.IsDefaultText = !string.IsNullOrEmpty(args.NewValue as string);
            }
        }

        private static void DstTextDezimalPlacesPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            if (obj is Textbox_Validated textBox)
            {
                // Calls the coerce callback directly to rebuild DstText with the new decimal
                // count; its return value is discarded because SrcText itself does not change.
                SrcText_CoerceValue(obj, textBox.SrcText);
            }
        }

        private static void ErrorMarkTemplatePropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // Applies the new template as the WPF validation error template of this control.
            Validation.SetErrorTemplate(obj, args.NewValue as ControlTemplate);
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

    }
}
