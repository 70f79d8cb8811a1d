// Stand-in for the LicenseSpot.Framework licensing library: a licence server that always refuses. Every licence is a
// trial that is not activated, and no serial number, key, file or setting activates it.
using System;
using System.ComponentModel;

namespace LicenseSpot.Framework
{
    public class ExtendedLicense
    {
        private readonly Type type;
        private readonly object instance;

        internal ExtendedLicense(Type type, object instance)
        {
            this.type = type;
            this.instance = instance;
        }

        public bool IsTrial => true;
        public bool IsActivated => false;
        public string SerialNumber => "";

        public void Activate()
        {
        }

        public void Activate(string serialNumber)
        {
            throw new LicenseException(type, instance, "The licence server refused serial number " + serialNumber + ": the application stays a trial.");
        }
    }

    public static class ExtendedLicenseManager
    {
        public static ExtendedLicense GetLicense(Type type, object instance, string publicKey)
        {
            return new ExtendedLicense(type, instance);
        }
    }
}
