using System;
using Microsoft.Dss.Core.Attributes;

namespace Robotics.MelriRia.EZStepper
{
    /// <summary>
    /// The set of baud rates that the user can set for the communications speed with the Chip.
    /// </summary>
    [DataContract]
    [Flags]
    public enum BaudRates
    {
        /// <summary>
        /// 9600 bits/second
        /// </summary>
        Baud_9600 = 9600,
        /// <summary>
        /// 19200 bits/second
        /// </summary>
        Baud_19200 = 19200,
        /// <summary>
        /// 38400 bits/second
        /// </summary>
        Baud_38400 = 38400,
        /// <summary>
        /// 57600 bits/second
        /// </summary>
        Baud_57600 = 57600,
        /// <summary>
        /// 115200 bits/second
        /// </summary>
        Baud_115200 = 115200,
        /// <summary>
        /// 230400 bits/second
        /// </summary>
        Baud_230400 = 230400
    }
}
