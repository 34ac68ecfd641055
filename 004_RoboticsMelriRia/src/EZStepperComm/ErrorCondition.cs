/*
 * Names the error codes that ParseResponseString takes from the low four bits of a reply's status
 * character.
 */
using System;
using Microsoft.Dss.Core.Attributes;

namespace Robotics.MelriRia.EZStepperComm
{
    [Flags]
    [DataContract]
    public enum ErrorCondition
    {
        /// <summary>
        /// Given for any code without its own member; for example, status 0x24 masks to 4, which
        /// becomes unknown.
        /// </summary>
        unknown = -1, 
        none = 0,
        initializationError = 0x01,
        badCommand = 0x02,
        operandOutOfRange = 0x03,
        notInitialized = 0x07,
        overloadError = 0x09,
        moveNotAllowed = 0x0b,
        commandOverflow = 0x0f
    }
}
