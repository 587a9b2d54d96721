namespace Dalvatia
{
    using System.IO.IsolatedStorage;
    using System.Windows;

    public enum BindingType {
        Existing = 0,
        Local = 1,
        UsbStorage = 2
    }
}
