/*
 * Carries one changed property's name with its new and old values.
 */
namespace BraleNex
{
    public class PropertyChangedEventArgs
    {
        public string Name { get; set; }
        public object NewValue { get; set; }
        public object OldValue { get; set; }
    }
}
