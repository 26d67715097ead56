using System;
using System.ComponentModel;
using System.Xml.Serialization;
using GalaSoft.MvvmLight;
using DRATEREX.Creator.Backend.Type.Projector;
using DRATEREX.Creator.Backend.Type.ParameterControl;

namespace DRATEREX.Creator.Backend.Model
{
    /// <summary>
    /// Condition Element
    /// </summary>
    [Serializable()]
    public class ProjectorCondition : ObservableObject
    {
        #region === Properties ===
        /// <summary>
        /// Eindeutige ID.
        /// </summary>
        private string guid = null;

        /// <summary>
        /// Eindeutige ID.
        /// </summary>
        public string Guid
        {
            get { return this.guid; }
            // Plain setter without change notification. XmlSerializer uses it to restore the
            // stored identifier over the one generated in the constructor.
            set { this.guid = value; }
        }

        /// <summary>
        /// Name / Description of the condition
        /// </summary>
        private string name;

        /// <summary>
        /// Name / Description of the condition
        /// </summary>
        public string Name
        {
            get { return this.name; }
            set { this.Set(() => this.Name, ref this.name, value); }
        }


        /// <summary>
        /// Target parameter, which should be influenced by the condition
        /// </summary>
        private Parameter targetParameter;

        /// <summary>
        /// Target parameter, which should be influenced by the condition
        /// </summary>
        public Parameter TargetParameter
        {
            get { return this.targetParameter; }
            set { this.Set(() => this.TargetParameter, ref this.targetParameter, value); }
        }

        /// <summary>
        /// Parameter with is used for evaluating the condition (can be null if condition truth is true or false)
        /// </summary>
        private Parameter conditionParameter;

        /// <summary>
        /// Parameter with is used for evaluating the condition (can be null if condition truth is true or false)
        /// </summary>
        public Parameter ConditionParameter
        {
            get { return this.conditionParameter; }
            set { this.Set(() => this.ConditionParameter, ref this.conditionParameter, value); }
        }

        /// <summary>
        /// Condition type
        /// </summary>
        private ProjectorConditionType conditionType;

        /// <summary>
        /// Condition type
        /// </summary>
        public ProjectorConditionType ConditionType
        {
            get { return this.conditionType; }
            set { this.Set(() => this.ConditionType, ref this.conditionType, value); }
        }

        /// <summary>
        /// Compare type (styles &lt;, &lt;=, ==, =&gt;, &gt;)
        /// </summary>
        private ProjectorConditionCompareType conditionCompareType;

        /// <summary>
        /// Compare type (styles &lt;, &lt;=, ==, =&gt;, &gt;)
        /// </summary>
        public ProjectorConditionCompareType ConditionCompareType
        {
            get { return this.conditionCompareType; }
            set { this.Set(() => this.ConditionCompareType, ref this.conditionCompareType, value); }
        }


        /// <summary>
        /// Data, which should be compared by the condition
        /// </summary>
        private string conditionData;
        /// <summary>
        /// Data, which should be compared by the condition
        /// </summary>
        public string ConditionData
        {
            get { return this.conditionData; }
            set { this.Set(() => this.ConditionData, ref this.conditionData, value); }
        }

        /// <summary>
        /// Control target
        /// </summary>
        private ControlTarget availability;

        /// <summary>
        /// Control target
        /// </summary>
        public ControlTarget Availability
        {
            get { return this.availability; }
            set { this.Set(() => this.Availability, ref this.availability, value); }
        }
        #endregion

        #region === Constructors ===
        /// <summary>
        /// The defaults leave the condition type at NONE and no target parameter, so a new
        /// condition stays invalid until both are chosen.
        /// </summary>
        public ProjectorCondition() : this(
            string.Empty,
            null,
            null,
            ProjectorConditionType.NONE,
            ProjectorConditionCompareType.EQUAL,
            string.Empty,
            ControlTarget.ALL)
        {
        }

        public ProjectorCondition(
            string name,
            Parameter targetParameter,
            Parameter conditionParameter,
            ProjectorConditionType conditionType,
            ProjectorConditionCompareType conditionCompareType,
            string conditionData,
            ControlTarget availability)
        {
            // Each instance gets a new Guid, which deserialization overwrites.
            this.guid = System.Guid.NewGuid().ToString();

            this.name = name;
            this.targetParameter = targetParameter;
            this.conditionParameter = conditionParameter;
            this.conditionType = conditionType;
            this.conditionCompareType = conditionCompareType;
            this.conditionData = conditionData;
            this.availability = availability;
        }
        #endregion

        #region === Methods ===
        /// <summary>
        /// Requires a name, a target parameter and a condition type other than NONE. Compare data
        /// may be empty only for TRUTH_COMPARISON; every other type needs it. Example:
        /// TRUTH_COMPARISON with empty data is valid, and any other type with empty data is not.
        /// ConditionParameter is not checked and may stay null.
        /// </summary>
        public bool IsValid()
        {
            return
                (!string.IsNullOrEmpty(this.name)) &&
                (this.targetParameter != null) &&
                (this.conditionType != ProjectorConditionType.NONE) &&
                (this.conditionType == ProjectorConditionType.TRUTH_COMPARISON || !string.IsNullOrEmpty(this.conditionData));
        }
        #endregion
    }
}
