/*
 * Declares a parameterless void callback type for list box item changes.
 */
namespace Oraculo.Global {
    public delegate void ListBoxItemsChangedEvent();
}
