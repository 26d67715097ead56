/*
 * Models a parameter built from an ordered list of child parameters, where each child wraps one
 * Parameter reference that may still be unset. Property changes raise notifications through
 * ObservableObject.Set. A derived display string lists the children's display names in braces.
 * That string is rebuilt only when ChildParameters is replaced or RefreshDisplayString is called,
 * because nothing here listens to the collection or to the children, so code that edits children
 * in place must refresh it.
 */
using DRATEREX.Creator.Backend.Model.Lists;
using DRATEREX.Creator.Backend.Type.Projector;
using GalaSoft.MvvmLight;
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace DRATEREX.Creator.Backend.Model
{
    /// <summary>
    /// A child counts as valid only once its Parameter is set; the parameterless constructor leaves
    /// it null so it can be filled in later.
    /// </summary>
    [Serializable]
    public class CombinedChildParameter : ObservableObject
    {
        private Parameter parameter;
        public Parameter Parameter { get { return parameter; } set { Set(() => Parameter, ref parameter, value); } }

        public CombinedChildParameter() 
            : this(null)
        { }

        public CombinedChildParameter(Parameter parameter)
        {
            this.parameter = parameter;
        }

        public Boolean IsValid()
        {
            return parameter != null;
        }
    }

    [Serializable]
    public class CombinedParameter : ObservableObject
    {
        private Parameter parameter;
        private ObservableCollection<CombinedChildParameter> childParameters;
        private String delimiter;
        private String childParameterDisplayString;

        public Parameter Parameter { get { return parameter; } set { Set(() => Parameter, ref parameter, value); } }
        public ObservableCollection<CombinedChildParameter> ChildParameters { get { return childParameters; }
            set
            {
                Set(() => ChildParameters, ref childParameters, value);
                // Runs after Set so the display string reflects the newly assigned collection.
                RefreshDisplayString();
            }
        }
        public String Delimiter { get { return delimiter; } set { Set(() => Delimiter, ref delimiter, value); } }
        /// <summary>
        /// Left out of the XML because it is rebuilt from the children by RefreshDisplayString.
        /// </summary>
        [XmlIgnore]
        public String ChildParameterDisplayString { get { return childParameterDisplayString; } private set { Set(() => ChildParameterDisplayString, ref childParameterDisplayString, value); } }

        /// <summary>
        /// Defaults to an empty child list, a comma as Delimiter and an empty display string.
        /// </summary>
        public CombinedParameter()
            : this(null, new ObservableCollection<CombinedChildParameter>(), ",", String.Empty)
        { }

        public CombinedParameter(Parameter parameter, ObservableCollection<CombinedChildParameter> childParameters, String delimiter, String childParameterDisplayString)
        {
            this.parameter = parameter;
            this.childParameters = childParameters;
            this.delimiter = delimiter;
            this.childParameterDisplayString = childParameterDisplayString;
        }

        /// <summary>
        /// An empty child list counts as valid, so then only the combined Parameter must be set;
        /// the loop stops at the first child without a Parameter.
        /// </summary>
        public Boolean IsValid()
        {
            Boolean isValid = parameter != null;
            Boolean validChildren = true;
            foreach (CombinedChildParameter child in childParameters)
            {
                if (!child.IsValid())
                {
                    validChildren = false;
                    break;
                }
            }
            return (isValid && validChildren);
        }

        public void RefreshDisplayString()
        {
            string newString = String.Empty;
            foreach (CombinedChildParameter currentChild in childParameters)
            {
                // An unset child shows as empty braces. Example: children named A, unset and B
                // build {A},{},{B}, with each entry followed by a comma.
                newString += (currentChild.Parameter == null ? "{}" : String.Format("{{{0}}}", currentChild.Parameter.DisplayName));
                newString += ",";
            }
            // Drops the comma left after the last entry; with no children the string stays empty.
            ChildParameterDisplayString = newString.Length > 0 ? newString.Substring(0, newString.Length - 1) : newString; //Substring to remove last ,
        }

    }
}
