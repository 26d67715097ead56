/*
 * Declares UI update kinds as both an index enum and a flags enum, plus the contract for view
 * models that add a lock object and a DependedPropertyChanged event on top of
 * INotifyPropertyChanged.
 */
using System;
using System.Windows.Automation;
using System.Windows;
using System.ComponentModel;
using System.Collections.Concurrent;
using System.Windows.Threading;

namespace CommonViewModel
{
    public enum ForceUpdateUITyp : int { Invalidate_Measure, Recenter_Fit, Undef };

    [Flags]
    public enum ForceUpdateUIFlag : int
    {
        None = 0,
        /// <summary>
        /// Each flag is 1 shifted by its index: Invalidate_Measure is 1&lt;&lt;0 = 1, Recenter_Fit
        /// is 1&lt;&lt;1 = 2, and All is 3. Undef has no flag.
        /// </summary>
        Invalidate_Measure = (1 << (int)ForceUpdateUITyp.Invalidate_Measure),
        Recenter_Fit = (1 << (int)ForceUpdateUITyp.Recenter_Fit),
        All = Invalidate_Measure | Recenter_Fit,
        /// <summary>
        /// These aliases reuse existing bits, so they are equal to Invalidate_Measure and
        /// Recenter_Fit.
        /// </summary>
        CorrectCurrentView = Invalidate_Measure,
        AppropiateToDesign = Recenter_Fit
    };

    /// <summary>
    /// Interface IExtendedNotifyPropertyChanged
    /// </summary>
    public interface IExtendedNotifyPropertyChanged : INotifyPropertyChanged
    {
        object LockObject { get;  }

       event DependedPropertyChangedEventHandler DependedPropertyChanged;
    }
}
