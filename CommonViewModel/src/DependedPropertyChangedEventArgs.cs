/*
 * Carries the name of a changed property to handlers of the DependedPropertyChanged event, passed
 * together with the sender.
 */
using System.Windows.Automation;
using System.Windows;
using System.Collections.Concurrent;
using System.Windows.Threading;

namespace CommonViewModel
{
    public delegate void DependedPropertyChangedEventHandler(object sender, DependedPropertyChangedEventArgs args);

    public class DependedPropertyChangedEventArgs
    {

        /// <summary>
        /// The empty default is always replaced by the constructor argument, which may itself be
        /// null.
        /// </summary>
        public string _PropertyName = string.Empty;

        public DependedPropertyChangedEventArgs(string propertyName)
        {
            _PropertyName = propertyName; 
        }

        public string PropertyName { get { return _PropertyName; } }
    }
}
