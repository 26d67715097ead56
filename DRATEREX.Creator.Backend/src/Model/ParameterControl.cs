/*
 * Describes one user-defined control with a display name, a ControlType, a type-specific variant,
 * free-form data and a ControlTarget, identified by a GUID created in the constructor. Setting
 * Type cascades: it resets TypeVariant to the default for that type, and setting TypeVariant in
 * turn clears TypeData unless the new variant or type still uses it. The constructor writes the
 * fields directly, so the cascade does not run for the values it is given. Through IDataErrorInfo
 * a bound view can flag a DisplayName that ParameterControlService reports as not unique.
 */
using DRATEREX.Creator.Backend.Model.Lists;
using DRATEREX.Creator.Backend.Service;
using DRATEREX.Creator.Backend.Type.ParameterControl;
using DRATEREX.Creator.Backend.Type.Projector;
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRATEREX.Creator.Backend.Model
{
    [Serializable]
    public class ParameterControl : ObservableObject, System.ComponentModel.IDataErrorInfo 
    {

        private String guid;
        private String displayName;
        private ControlType type;
        private Object typeVariant;
        private String typeData;
        private ControlTarget target;

        /// <summary>
        /// Plain setter without change notification; the GUID is passed along with the name to the
        /// uniqueness check in the indexer.
        /// </summary>
        public String Guid { get { return guid; } set { guid = value; } }
        public String DisplayName { get { return displayName; } set { Set(() => DisplayName, ref displayName, value); } }
        public ControlType Type
        {
            get { return type; }
            set
            {
                Set(() => Type, ref type, value);
                // Called even when the value is unchanged, so reassigning the same Type still
                // replaces TypeVariant with that type's default.
                resetVariant();
            }
        }
        public Object TypeVariant
        {
            get { return typeVariant; }
            set
            {
                Set(() => TypeVariant, ref typeVariant, value);
                // Called after every assignment, so TypeData is re-evaluated against the new
                // variant each time.
                resetData();
            }
        }
        public String TypeData { get { return typeData; } set { Set(() => TypeData, ref typeData, value); } }
        public ControlTarget Target { get { return target; } set { Set(() => Target, ref target, value); } }

        //IDataError
        public string Error
        {
            // There is no object-level error; errors are reported per property through the
            // indexer.
            get { return null; }
        }

        public string this[string propertyName]
        {
            get
            {
                string error = string.Empty;
                // Only DisplayName is checked, and only when non-empty, so an empty name shows no
                // binding error here and is rejected by IsValid instead.
                if (propertyName == "DisplayName" && displayName.Length > 0)
                {
                    ICollection<string> validationErrors = null;
                    if (!ParameterControlService.IsUniqueDisplayName(displayName, this.Guid, out validationErrors))
                    { error = "DisplayName is not unique"; }
                }
                return error;
            }
        }

        public ParameterControl()
            : this(String.Empty, ControlType.LINK, null, String.Empty, ControlTarget.ALL)
        { }

        public ParameterControl(String displayName, ControlType type, Object typeVariant, String typeData, ControlTarget target)
        {
            // Each instance gets a fresh GUID; XML deserialization can replace it through the
            // public Guid setter.
            this.guid = System.Guid.NewGuid().ToString();
            this.displayName = displayName;
            this.type = type;
            this.typeVariant = typeVariant;
            this.typeData = typeData;
            this.target = target;
        }

        /// <summary>
        /// Every type needs a non-empty DisplayName, TEXT and BUTTON also need a variant, and
        /// CHECKBOX needs non-null TypeData.
        /// </summary>
        public Boolean IsValid()
        {
            Boolean isValid = !String.IsNullOrEmpty(displayName);
            Boolean isTypedValid = true;
            if (type == ControlType.TEXT)
                isTypedValid = TypeVariant != null;
            if (type == ControlType.BUTTON)
                isTypedValid = TypeVariant != null;
            Boolean hasValidData = true;
            if (type == ControlType.CHECKBOX)
                hasValidData = typeData != null;

            return (isValid && isTypedValid && hasValidData);
        }

        /// <summary>
        /// Example: Type BUTTON sets TypeVariant to ButtonType.BUTTON, which then clears TypeData
        /// through resetData; Type CHECKBOX sets the variant to null but keeps TypeData.
        /// </summary>
        private void resetVariant()
        {
            switch (this.Type)
            {
                case ControlType.BUTTON:
                    TypeVariant = ButtonType.BUTTON;
                    break;
                case ControlType.TEXT:
                    TypeVariant = TextBoxType.TEXTBOX;
                    break;
                default:
                    TypeVariant = null;
                    break;
            }    
        }

        private void resetData()
        {
            // TypeData survives only for a VALIDATION_TEXTBOX variant or a CHECKBOX control; the
            // is test keeps the cast from failing when the variant is a ButtonType.
            Boolean doesUseData = (TypeVariant != null && TypeVariant is TextBoxType && (TextBoxType)TypeVariant == TextBoxType.VALIDATION_TEXTBOX);
            Boolean doesUseDataOverwrite = this.Type == ControlType.CHECKBOX;
            if (!doesUseData && !doesUseDataOverwrite)
                TypeData = String.Empty;
        }
    }

}
