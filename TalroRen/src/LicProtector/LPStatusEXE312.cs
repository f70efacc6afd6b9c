/*
 * Lists the status and error codes of the licence protection check as an int enum: 0 means the
 * licence passed and each other value names a demo, expiry, access, validation, cancellation or
 * service outcome. The Guid attribute gives the type a fixed identifier for COM interop.
 */
using System;
using System.Runtime.InteropServices;

using System.Windows.Forms;

namespace LicProtector
{
    /**
     * Licensefile protection status and error codes
     */
    [Guid("F9CDCB27-1949-4AB0-AB62-9F0E4CA832EC")]

    public enum LPStatusEXE312 {
        lpLicencePassed = 0,
        //EXE是否为试用版，如果为试用版，则返回lpLicenceDemoMode=1
        lpLicenceDemoMode = 1,
        //文件注册状态，如果lic文件注册过，则易通过确认，如果没被注册过，则返回lpLicFileNotRegistered=0x2
        lpLicFileNotRegistered = 2,

        lpLicenceExpired       = 16,
        lpDemoLicenceExpired   = 17,
        lpTooManyModuleUser    = 32,
        lpUserIsDeactivated    = 64,
        /// <summary>
        /// The enum is not marked as flags, and values such as 0x81, 0x101 and 0x3fff set more than
        /// one bit, so compare statuses for equality rather than by masking bits.
        /// </summary>
        lpNoLicFileAccess      = (int) 0x00000080,
        lpNoRegistryAccess     = (int) 0x00000081,
        lpModuleNotFound       = (int) 0x00000100,
        lpKeyAlreadyUsed       = (int) 0x00000101,
        lpKeyNotReadable       = (int) 0x00000102,
        lpInvalidLicence       = (int) 0x00000200,
        lpInvalidInstCode      = (int) 0x00000400,
        lpInvalidLicFile       = (int) 0x00000800,
        lpNoUser               = (int) 0x00001000,
        lpNoItem               = (int) 0x00001001,
        lpUnsupportedVersion   = (int) 0x00002000,
        lpUnknownLanguage      = (int) 0x00002001,
        lpNotImplemented       = (int) 0x00002002,
        lpUnhandledError       = (int) 0x00004000,
        lpEntryNotFound        = (int) 0x00001002,
        lpInvalidType          = (int) 0x00001003,
        lpModuleExists         = (int) 0x00001004,
        lpInvalidParameter     = (int) 0x00001005,
        lpInsufficientLicence  = (int) 0x00001006,
        lpLicTampered          = (int) 0x00003fff,
        lpSysdateChanged       = (int) 0x00003ffe,
        lpUserCancel           = 5000,
        lpWebserviceError      = 3001,
        lpModuleIsNo           = (int) 0x00000003,
        lpDoNotContinue        = (int) 0x00000004
    }
}
