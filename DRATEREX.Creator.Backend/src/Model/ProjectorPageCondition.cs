/*
 * A page condition with no fields of its own, only ObservableObject's change notification, created
 * through the parameterless constructor.
 */
using System;
using System.Xml.Serialization;
using GalaSoft.MvvmLight;
using DRATEREX.Creator.Backend.Type.ParameterControl;

namespace DRATEREX.Creator.Backend.Model
{
    /// <summary>
    /// Condition Element
    /// </summary>
    [Serializable()]
    [XmlInclude(typeof(ProjectorPageCondition))]
    public class ProjectorPageCondition : ObservableObject
    {
        #region === Constructors ===
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public ProjectorPageCondition()
        {
        }
        #endregion

        #region === Methods ===
        /// <summary>
        /// Returns true unconditionally, so a page condition never makes a validity check fail.
        /// </summary>
        public bool IsValid()
        {
            return true;
        }

        #endregion
    }
}
