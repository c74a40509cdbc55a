/*
 * Keeps a form's boxes by key in a Hashtable and also in insertion order, and derives person and
 * payer fields from them for lookup and sorting. Each derived getter first looks for a specific
 * key such as "SSN" or "FullName" and returns that box's val. When that box is missing, it falls
 * back to the matching public field, such as ssn or firstname. GetNameFromSort and GetSpecialField
 * dispatch on a display name to those getters.
 */
namespace Syvetix.Cosmos {
    using System;
    using System.Collections;
    using System.Text.RegularExpressions;
    
    /// <summary>
    /// Summary description for BoxInfoCollection.
    /// </summary>
    [Serializable]
    public class BoxInfoCollection {
        /// <summary>
        /// boxInfos gives lookup by key and boxvals keeps insertion order. AddBoxInfo, the indexer
        /// and ClearBoxInfos change both, so they stay in step.
        /// </summary>
        private Hashtable boxInfos;
        private ArrayList boxvals = new ArrayList();

        public BoxInfoCollection() {
            boxInfos = new Hashtable();
            active = true;
        }
        /// <summary>
        /// Hashtable.Add throws on a duplicate key before boxvals is touched, so the two stores
        /// stay in step; use the indexer to replace a box.
        /// </summary>
        public void AddBoxInfo(object key, BoxInfo bi) {
            boxInfos.Add(key, bi);
            boxvals.Add(bi);
        }
        public void ClearBoxInfos() {
            boxInfos.Clear();
            boxvals.Clear();
        }
        public int Count{
            get {
                return boxInfos.Count;
            }
        }
        /// <summary>
        /// Returned in insertion order. A box replaced through the indexer keeps its place.
        /// </summary>
        public BoxInfo[] GetBoxInfos()  {

            // The array is sized by the key count and filled from boxvals.
            BoxInfo[] bi = new BoxInfo[boxInfos.Values.Count];
            boxvals.CopyTo(bi, 0);
            return bi;
        }
        public BoxInfo this[object key] {
            get { 
                return (BoxInfo) boxInfos[key];
            }
            set {
                // A new key is added at the end of boxvals; an existing one is replaced in place.
                int at = boxvals.IndexOf(boxInfos[key]);
                if (at == -1) boxvals.Add(value); else boxvals[at] = value;
                boxInfos[key] = value;
            }
        }
        /// <summary>
        /// Known display names map to the derived getters, compared exactly and case-sensitively.
        /// Any other string is looked up as a box key, giving null when no box has it.
        /// </summary>
        public string GetSpecialField(string key) {
            string tmp= key;
            tmp.Replace(" ","");
            if (tmp == "First Name") 
                return GetFirstName();
            else if (tmp == "Last Name") 
                return GetLastName();
            else if (tmp == "SSN")
                return GetSSN();
            else if (tmp == "SIN") 
                return GetSIN();
            else if (tmp == "TIN") 
                return GetTIN();
            else if (tmp == "Vendor Name") 
                return GetVendorName();
            else if (tmp == "Zip")
                return GetZip();
            else if (tmp == "EmployeeID") 
                return GetEmployeeID();
            else {
                if (this[key]==null) return null;
                return this[key].val;
            }
        }
        private string GetTIN() {
            string s;
            // An existing TIN box wins even when its val is null; the TIN field is used only when
            // no such box exists.
            if (boxInfos["TIN"] == null) return TIN;
            s = ((BoxInfo) boxInfos["TIN"]).val;

            return s;
        }
        private string GetDepartment() {
            if (boxInfos["Department"] == null) return department;
            return ((BoxInfo) boxInfos["Department"]).val;
        }
        private string GetLocation() {
            if (boxInfos["Location"] == null) return location;
            return ((BoxInfo) boxInfos["Location"]).val;
        }
        /// <summary>
        /// Goes to VendorName2 only when the VendorName box exists but holds null. With no
        /// VendorName box, the vendorname field is returned.
        /// </summary>
        private string GetVendorName() {
            if (boxInfos["VendorName"] == null) return vendorname;
            string vname = ((BoxInfo) boxInfos["VendorName"]).val;
            if (vname == null && boxInfos["VendorName2"] != null)
                vname = ((BoxInfo) boxInfos["VendorName2"]).val;
            return vname;
        }

        /// <summary>
        /// Joins the lines in reverse order, with null parts becoming empty, and returns the first
        /// run of five digits, so a ZIP on the third line wins. "Austin TX 78701-1234" gives
        /// "78701"; with no five-digit run the result is an empty string.
        /// </summary>
        public static string ParseZip(string add1,string add2,string add3) {
            string comma = add3 + " " + add2 + " " + add1;
            if (comma == null || comma.Length==0) return null;
            Match m = Regex.Match(comma,@".*?(?<zip>\d{5}).*?");
            string leftzip = m.Groups["zip"].Value;
            return leftzip;
        }
        /// <summary>
        /// A FullName box takes precedence, and everything before its last space is the first name.
        /// "Ann Marie Lee" gives "Ann Marie", and a name with no space gives an empty string.
        /// </summary>
        private string GetFirstName() {
            if (boxInfos["FullName"]!=null) {
                string fullname = ((BoxInfo) boxInfos["FullName"]).val;
                if (fullname.IndexOf(" ")==-1) return string.Empty;
                else return fullname.Substring(0,fullname.LastIndexOf(" "));
            }
            

            if (boxInfos["FirstName"] == null) return firstname;
            string first = ((BoxInfo) boxInfos["FirstName"]).val;
            return first;
        }
        /// <summary>
        /// With a FullName box, the text after the last space is returned. A name with no space
        /// comes back whole, because LastIndexOf gives -1 and Substring starts at 0.
        /// </summary>
        private string GetLastName() {
            if (boxInfos["FullName"]!=null) {
                string fullname = ((BoxInfo) boxInfos["FullName"]).val;
                int ind =  fullname.LastIndexOf(" ");
                string last = fullname.Substring(ind+1);
                return last;
            }

            if (boxInfos["LastName"] == null) return lastname;
            string lname = ((BoxInfo) boxInfos["LastName"]).val;
            return lname;
        }
        /// <summary>
        /// Tries eZip, then vZip, then the ZIP parsed from the eAddress lines; the zip field is
        /// used only when eAddress1 is also missing.
        /// </summary>
        private string GetZip() {
            if (boxInfos["eZip"] != null) 
                return ((BoxInfo) boxInfos["eZip"]).val;
            if (boxInfos["vZip"] != null)
                return ((BoxInfo) boxInfos["vZip"]).val;
            if (boxInfos["eAddress1"] != null)
                return ParseZip(((BoxInfo) boxInfos["eAddress1"]).val,
                    boxInfos["eAddress2"] == null ? null : ((BoxInfo) boxInfos["eAddress2"]).val,
                    boxInfos["eAddress3"] == null ? null : ((BoxInfo) boxInfos["eAddress3"]).val);
            return zip;
        }
        private string GetCompanyName() {
            if (boxInfos["CompanyName"] == null) return companyname;
            return ((BoxInfo) boxInfos["CompanyName"]).val;


        }
        private string GetEmployeeID() {
            return employeeid;
        }
        private string GetLocalName() {
            if (boxInfos["Box20-Locality1"] == null) return local;
            return ((BoxInfo) boxInfos["Box20-Locality1"]).val;
        }
        /// <summary>
        /// A value nine characters long after trimming gets dashes: "123456789" becomes
        /// "123-456789", then inserting at 6 gives "123-45-6789". Other lengths are returned
        /// unchanged.
        /// </summary>
        private string GetSSN() {

            if (boxInfos["SSN"] == null) return ssn;
            string num = ((BoxInfo) boxInfos["SSN"]).val;
            if (num.Trim().Length==9) 
                num = num.Insert(3,"-").Insert(6,"-");
            return num;

        }
        /// <summary>
        /// Uses the same length rule with spaces. The second insert is at 7 because the first space
        /// shifted the digits, so "123456789" becomes "123 456 789".
        /// </summary>
        private string GetSIN() {
            if (boxInfos["SIN"] == null) return sin;
            string s = ((BoxInfo) boxInfos["SIN"]).val;
            if (s.Trim().Length==9)
                s = s.Insert(3," ").Insert(7," ");
            return s;
        }
        /// <summary>
        /// Builds the label for a sort choice; for example, "Last Name" gives "Lee, Ann Marie". An
        /// unknown choice, or any exception from the getters, gives null.
        /// </summary>
        public string GetNameFromSort(string sortmethod) {
            try {

                if (sortmethod == "First Name")
                    return GetFirstName() + " " + GetLastName();
                else if (sortmethod == "Last Name") 
                    return GetLastName() + ", " + GetFirstName();
                else if (sortmethod == "SSN") 
                    return GetSSN();
                else if (sortmethod == "SIN") 
                    return GetSIN();
                else if (sortmethod == "Vendor Name") 
                    return GetVendorName();
                else if (sortmethod == "TIN") 
                    return GetTIN();
                else if (sortmethod == "Zip")
                    return GetZip();
                else if (sortmethod == "CompanyName")
                    return GetCompanyName();
                else if (sortmethod == "Local")
                    return GetLocalName();
                else if (sortmethod=="EmployeeID")
                    return GetEmployeeID();
                else if (sortmethod=="Department")
                    return GetDepartment();
                else if (sortmethod=="Location" || sortmethod=="LocationID") 
                    return GetLocation();

            }catch (Exception ex) {
                ex.ToString();
            }
            return null;
        }
        /// <summary>
        /// Gets all keys in the collection.
        /// </summary>
        /// <returns>An ArrayList containing all keys.</returns>
        public ArrayList GetKeys() {
            return new ArrayList(boxInfos.Keys);
        }
        /// <summary>
        /// These are the fallback values the derived getters use when the matching box is absent.
        /// </summary>
        public string firstname;
        public string lastname;

        public string sin;
        public string ssn;
        public string TIN;

        public string vendorname;
        public string companyname;
        public string local;
        public string zip;
        public string employeeid;
        public bool active;
        public string location;
        public string department;
    

    }
}
