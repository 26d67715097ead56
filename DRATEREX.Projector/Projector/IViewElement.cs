using System;

namespace DRATEREX.Projector
{
    /// <summary>
    /// Provides an interface to the underlying ProjectorViewElement class.
    /// </summary>
    public interface IViewElement : ICloneable
    {
        #region Events

        /// <summary>
        /// Triggered if the name of the view element has changed.
        /// </summary>
        event EventHandler NameChanged;
        /// <summary>
        /// Triggered if the lock status of the view element has changed.
        /// </summary>
        event EventHandler LockChanged;
        /// <summary>
        /// Triggered if the current selection status of the view element has changed.
        /// </summary>
        event EventHandler SelectionChanged;
        /// <summary>
        /// Triggered if the status of the view element has changed.
        /// </summary>
        event EventHandler StatusChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Get the Unique ID associated with this element.
        /// </summary>
        string ID { get; }
        /// <summary>
        /// Get/Set the name tag for this element.
        /// </summary>
        string Name { get; set; }
        /// <summary>
        /// Get/Set the group membership for this element.
        /// </summary>
        string Group { get; set; }
        /// <summary>
        /// Get the text caption to use when labelling tabs/nodes in the UI.
        /// </summary>
        string Caption { get;}

        /// <summary>
        /// Indicate if the lamp is on or not.
        /// </summary>
        bool Lamp1On { get; set;}
        /// <summary>
        /// Indicate if the lamp is on or not.
        /// </summary>
        bool Lamp2On { get; set;}
        /// <summary>
        /// Indicate if the lamp is on or not.
        /// </summary>
        bool Lamp3On { get; set;}
        /// <summary>
        /// Indicate if the lamp is on or not.
        /// </summary>
        bool Lamp4On { get; set;}
        /// <summary>
        /// Get/Set the locked state of this element.
        /// </summary>
        bool Locked { get; set;}
        /// <summary>
        /// Get/Set the shutter state of this element.
        /// </summary>
        bool Shutter { get; set;}
        /// <summary>
        /// Get/Set the power state of this element.
        /// </summary>
        bool Power { get; set;}
        /// <summary>
        /// Gets/Sets the current selection state of this element.
        /// </summary>
        bool Selected { get; set;}

        #endregion
    }
}
