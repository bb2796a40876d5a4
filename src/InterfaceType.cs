namespace RegistryControlUtility
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// A listing of the different types of supported interfaces.
    /// </summary>
    public enum InterfaceType
    {
        /// <summary>
        /// The IEEE 1394 FireWire interface.
        /// </summary>
        IEEE1394,

        /// <summary>
        /// The USB 2.0 interface.
        /// </summary>
        USB2,

        /// <summary>
        /// The USB 3.0 interface.
        /// </summary>
        USB3,

        /// <summary>
        /// The GigE ethernet interface.
        /// </summary>
        GigE,

        /// <summary>
        /// An unrecognized/unknown interface.
        /// </summary>
        Unknown
    }
}
