/*
 * Base for objects that report property changes: setters route through SetValue, which stores a
 * differing value, marks the object modified and raises PropertyChanged, while ClearModified
 * resets the flag.
 */
using System.ComponentModel;
namespace Zentevik.GALNENIA.SpeechExec.SpeechControl
{
    public class NotifyPropertyChangedObjectBase : INotifyPropertyChanged
    {
        public NotifyPropertyChangedObjectBase ()
        {
            Trace.LogEnter ("NotifyPropertyChangedObjectBase", "NotifyPropertyChangedObjectBase");
            ClearModified ();
        }
        public event PropertyChangedEventHandler PropertyChanged;
        public virtual bool IsModified { get; private set; }
        public virtual void ClearModified ()
        {
            IsModified = false;
        }
        /// <summary>
        /// Uses object.Equals, so an equal value (including both null) leaves storage, IsModified
        /// and listeners untouched and returns false.
        /// </summary>
        protected bool SetValue <TYPE> (ref TYPE storage, TYPE newValue, string propertyName)
        {
            if (Equals (storage, newValue) == false)
            {
                storage = newValue;
                IsModified = true;
                FirePropertyChangedEvent (propertyName);
                return true;
            }
            return false;
        }
        protected void FirePropertyChangedEvent (string propertyName)
        {
            // Copying the delegate to a local first keeps a concurrent unsubscribe from nulling it
            // between the check and the call.
            PropertyChangedEventHandler eventHandler = PropertyChanged;
            if (eventHandler != null)
            {
                eventHandler (this, new PropertyChangedEventArgs (propertyName));
            }
        }
    }
}
