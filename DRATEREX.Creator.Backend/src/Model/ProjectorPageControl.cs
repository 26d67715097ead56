/*
 * Describes one control placed on a projector page: the parameter it drives, the ParameterControl
 * that renders it, where it is shown, and optional image, PDF and text attachments. Every property
 * except Guid assigns through MvvmLight's Set, which raises PropertyChanged when the value
 * changes, so bound views follow edits. Setting Parameter also rewrites DisplayName from that
 * parameter. IsValid decides whether the chosen control and parameter make a usable combination.
 */
using DRATEREX.Creator.Backend.Type.ParameterControl;
using GalaSoft.MvvmLight;
using System;
using System.Xml.Serialization;

namespace DRATEREX.Creator.Backend.Model
{
    [Serializable]
    [XmlInclude(typeof(Parameter))]
    [XmlInclude(typeof(ParameterControl))]
    [XmlInclude(typeof(ParameterImage))]
    [XmlInclude(typeof(ParameterPdf))]
    [XmlInclude(typeof(ParameterText))]
    public class ProjectorPageControl : ObservableObject
    {
        /// <summary>
        /// Filled with a fresh GUID string by the constructor. The Guid setter replaces it
        /// silently, with no change notification, so a value read back from storage takes over
        /// without disturbing bindings.
        /// </summary>
        private String guid;
        private Parameter parameter;
        private ParameterControl control;
        private String controlData;
        private String displayName;
        private ControlTarget target;
        private ParameterImage image;
        private ParameterPdf pdf;
        private ParameterText text;

        public String Guid
        {
            get
            {
                return guid;
            }

            set
            {
                guid = value;
            }
        }

        public Parameter Parameter
        {
            get
            {
                return parameter;
            }

            set
            {
                Set(() => Parameter, ref parameter, value);
                // Runs after Set, so DisplayName tracks the new parameter and any custom name is
                // overwritten. A null parameter gives an empty name, which makes IsValid fail.
                // Callers setting both must set Parameter first and DisplayName afterwards to keep
                // a custom name.
                DisplayName = parameter == null ? String.Empty : parameter.DisplayName;
            }
        }

        public ParameterControl Control
        {
            get
            {
                return control;
            }

            set
            {
                Set(() => Control, ref control, value);
            }
        }

        public String ControlData
        {
            get
            {
                return controlData;
            }

            set
            {
                Set(() => ControlData, ref controlData, value);
            }
        }

        public String DisplayName
        {
            get
            {
                return displayName;
            }

            set
            {
                Set(() => DisplayName, ref displayName, value);
            }
        }

        public ControlTarget Target
        {
            get
            {
                return target;
            }

            set
            {
                Set(() => Target, ref target, value);
            }
        }

        public ParameterImage Image
        {
            get
            {
                return image;
            }

            set
            {
                Set(() => Image, ref image, value);
            }
        }

        public ParameterPdf Pdf
        {
            get
            {
                return pdf;
            }

            set
            {
                Set(() => Pdf, ref pdf, value);
            }
        }

        public ParameterText Text
        {
            get
            {
                return text;
            }

            set
            {
                Set(() => Text, ref text, value);
            }
        }

        /// <summary>
        /// Defaults are no parameter, no control and no attachments, empty data and name, and
        /// target ALL. The fields are written directly, so no notifications fire during
        /// construction and DisplayName is not taken from the parameter.
        /// </summary>
        public ProjectorPageControl() : this(null, null, String.Empty, String.Empty, ControlTarget.ALL, null, null, null) { }
        public ProjectorPageControl(Parameter parameter, ParameterControl control, 
                                    String controlData, String displayName, ControlTarget target,
                                    ParameterImage image, ParameterPdf pdf, ParameterText text)
        {
            this.guid = System.Guid.NewGuid().ToString();
            this.parameter = parameter;
            this.control = control;
            this.controlData = controlData;
            this.displayName = displayName;
            this.target = target;
            this.image = image;
            this.pdf = pdf;
            this.text = text;
        }

        /// <summary>
        /// Needs a non-empty display name and a control. Beyond that, it needs either a parameter
        /// or a control type that works without one: SELF_MADE, PDF_DOCUMENT, or a BUTTON whose
        /// TypeVariant cast to ButtonType is MASK_EDITOR. For example, a BUTTON with variant 3 and
        /// no parameter is valid. The same button with variant 0 is valid only once a parameter is
        /// set.
        /// </summary>
        public Boolean IsValid()
        {
            return !String.IsNullOrEmpty(displayName) && control != null &&
                  (control.Type == ControlType.SELF_MADE ||
                   control.Type == ControlType.PDF_DOCUMENT ||
                  (control.Type == ControlType.BUTTON && (ButtonType)control.TypeVariant == ButtonType.MASK_EDITOR) ||
                  (parameter != null)) &&
                  control != null && (control.Type != ControlType.SELF_MADE || !String.IsNullOrEmpty(displayName)) && 
                  (control.Type != ControlType.LIST || !String.IsNullOrEmpty(displayName)) &&
                  (control.Type != ControlType.RANGE || !String.IsNullOrEmpty(displayName));
        }
    }
}
