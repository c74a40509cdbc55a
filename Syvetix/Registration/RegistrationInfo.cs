/*
 * Serializable record of a product registration: the accounting package, purchase and renewal
 * dates, company and dealer names, and the registration key. The three filled constructors set the
 * same fields, and each longer one adds one more, first AllowEPay, then TheirCompanyName. Any
 * field a constructor does not set keeps its default.
 */
namespace Syvetix.Registration
{
    using System;

    [Serializable]
    public class RegistrationInfo
    {
        public int ParentCompanyID;
        /// <summary>
        /// Stores the caller's object by reference, so later changes to that AccountingPackageInfo
        /// show through here.
        /// </summary>
        public AccountingPackageInfo AccountingPackage;

        public DateTime PurchaseDate;

        public DateTime LastRenewalDate;

        public string GSPackage;

        public string CompanyName;
        public string DealerName;
        public DateTime serverdate;

        public string RegistrationKey;
        public string TheirID;
        public string TheirCompanyName;
        /// <summary>
        /// Starts false and stays false through the parameterless and ten-argument constructors.
        /// </summary>
        public bool AllowEPay = false;

        /// <summary>
        /// Leaves every field at its default: null strings and package, DateTime.MinValue dates,
        /// zero ParentCompanyID and false AllowEPay.
        /// </summary>
        public RegistrationInfo()
        {
        }

        /// <summary>
        /// Leaves AllowEPay false and TheirCompanyName null.
        /// </summary>
        public RegistrationInfo(AccountingPackageInfo AccountingPackage,
            DateTime PurchaseDate,
            DateTime LastRenewalDate,
            string GSPackage,
            string CompanyName,
            string DealerName,
            DateTime serverdate,
            string RegistrationKey,
            string TheirID,
            int ParentCompanyID)
        {
            this.DealerName = DealerName;
            this.CompanyName = CompanyName;
            this.GSPackage = GSPackage;
            this.LastRenewalDate = LastRenewalDate;
            this.PurchaseDate = PurchaseDate;
            this.AccountingPackage = AccountingPackage;
            this.serverdate = serverdate;
            this.RegistrationKey = RegistrationKey;
            this.TheirID = TheirID;
            this.ParentCompanyID = ParentCompanyID;
        }

        /// <summary>
        /// Leaves TheirCompanyName null.
        /// </summary>
        public RegistrationInfo(AccountingPackageInfo AccountingPackage,
            DateTime PurchaseDate,
            DateTime LastRenewalDate,
            string GSPackage,
            string CompanyName,
            string DealerName,
            DateTime serverdate,
            string RegistrationKey,
            string TheirID,
            int ParentCompanyID,
            bool allowEPay)
        {
            this.DealerName = DealerName;
            this.CompanyName = CompanyName;
            this.GSPackage = GSPackage;
            this.LastRenewalDate = LastRenewalDate;
            this.PurchaseDate = PurchaseDate;
            this.AccountingPackage = AccountingPackage;
            this.serverdate = serverdate;
            this.RegistrationKey = RegistrationKey;
            this.TheirID = TheirID;
            this.ParentCompanyID = ParentCompanyID;
            this.AllowEPay = allowEPay;
        }

        /// <summary>
        /// Sets all twelve fields the class declares.
        /// </summary>
        public RegistrationInfo(AccountingPackageInfo AccountingPackage,
            DateTime PurchaseDate,
            DateTime LastRenewalDate,
            string GSPackage,
            string CompanyName,
            string DealerName,
            DateTime serverdate,
            string RegistrationKey,
            string TheirID,
            int ParentCompanyID,
            bool allowEPay,
            string theirCompanyName)
        {
            this.DealerName = DealerName;
            this.CompanyName = CompanyName;
            this.GSPackage = GSPackage;
            this.LastRenewalDate = LastRenewalDate;
            this.PurchaseDate = PurchaseDate;
            this.AccountingPackage = AccountingPackage;
            this.serverdate = serverdate;
            this.RegistrationKey = RegistrationKey;
            this.TheirID = TheirID;
            this.ParentCompanyID = ParentCompanyID;
            this.AllowEPay = allowEPay;
            this.TheirCompanyName = theirCompanyName;
        }
    }
}
