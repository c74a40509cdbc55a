/*
 * Serializable description of an accounting package, with a parameterless constructor alongside
 * the full one. ToString joins vendor, name and version with spaces, and null parts become empty:
 * Vendor "V", Name null and Version "2" give "V  2".
 */
namespace Syvetix.Registration
{
    using System;

    [Serializable]
    public class AccountingPackageInfo
    {
        public int ID;
        public string Vendor;
        public string Name;
        public string Version;

        public AccountingPackageInfo(int ID, string Vendor, string Name, string Version)
        {
            this.Version = Version;
            this.Name = Name;
            this.Vendor = Vendor;
            this.ID = ID;
        } // AccountingPackageInfo Constructor

        public AccountingPackageInfo()
        {
        }

        public override string ToString()
        {
            return this.Vendor + " " + this.Name + " " + this.Version;
        } // ToString
    } // AccountingPackageInfo
}
