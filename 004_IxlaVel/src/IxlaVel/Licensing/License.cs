/*
 * Holds one license: lifespan, permission, key, licensee, product name and major version, licensed
 * names, validity dates, the machine identity it was issued to and a seat quantity. It is built
 * either from values or from an XML element, and Serialize writes the same element names that
 * DeSerialize reads. IsExpired, IsBeta and IsConcurrentLicense are computed from the dates and the
 * key text. The list of licensed names is the only state changed after construction, through the
 * two Degrade methods.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Globalization;
using IxlaVel.Common.Collection;
using Deactivation.Dialogs;

namespace IxlaVel.Licensing
{
    public class License
    {
        /// <summary>
        /// The licensed names are copied into a new list, so later changes to the caller's array do
        /// not reach this license. A null array throws from the List constructor.
        /// </summary>
        internal License(LicenseLifespan licenseLifespan, LicensePermission licensePermission, string licenseKey, string licensee, string licensedProductName, int licensedProductMajorVersion, string[] licensedProductLicNames, DateTime startDate, DateTime expiryDate, DateTime expiryBuildDate, MachineIdentityCharacteristics machineLicenseIssuedTo,bool isCitrixLicense,int quantity)
        {
            this.licenseLifespan = licenseLifespan;
            this.licensePermission = licensePermission;

            this.licenseKey = licenseKey;

            this.licensee = licensee;

                        
            this.licensedProductName = licensedProductName;
            this.licensedProductMajorVersion = licensedProductMajorVersion;
            this.licensedProductLicNames = new List<string>(licensedProductLicNames);

            this.startDate = startDate;
            this.expiryDate = expiryDate;
            this.expiryBuildDate = expiryBuildDate;
            this.machineLicenseIssuedTo = machineLicenseIssuedTo;
            this.isCitrixLicense = isCitrixLicense;

            this.quantity = quantity;
        }

        /// <summary>
        /// The list must exist before DeSerialize runs, because DeSerialize appends each
        /// ProductVersion element to it.
        /// </summary>
        internal License(XmlElement xmlElm)
        {

            if (xmlElm == null) throw new ArgumentNullException("xmlElm");
            this.licensedProductLicNames= new List<string>();
            DeSerialize(xmlElm);            
        }

        private void DeSerialize(XmlElement xmlElement)
        {
            if (xmlElement == null) throw new ArgumentNullException("xmlElm");

            licenseLifespan = XmlElementReader.ReadEnum<LicenseLifespan>(xmlElement, "Lifespan");
            licensePermission = XmlElementReader.ReadEnum<LicensePermission>(xmlElement, "Permission");            
            licenseKey = XmlElementReader.ReadRequiredText(xmlElement, "Key");
            licensee = XmlElementReader.ReadRequiredText(xmlElement, "Licensee");

            startDate = XmlElementReader.ReadDateTime(xmlElement, "StartDate");
            expiryDate = XmlElementReader.ReadDateTime(xmlElement, "ExpiryDate");
            expiryBuildDate = XmlElementReader.ReadDateTime(xmlElement, "ExpiryBuildDate");
            licensedProductName = XmlElementReader.ReadRequiredText(xmlElement, "ProductName"); 
            licensedProductMajorVersion = XmlElementReader.ReadInt(xmlElement, "MajorVersion");
            
            // Each ProductVersion child adds its text, in document order, to the licensed names.
            // Serialize writes them back under the same element name.
            foreach (XmlElement item in xmlElement.SelectNodes("ProductVersion"))
            {
                licensedProductLicNames.Add(item.InnerText);
            }            

            XmlElement issuedToElem = xmlElement.SelectSingleNode("MachineLicenseIssuedTo") as XmlElement;
            // A missing MachineLicenseIssuedTo child aborts construction with a plain Exception
            // naming the parent element.
            if(issuedToElem == null) throw new Exception(string.Format("The element {0} did not contain the child element MachineLicenseIssuedTo",xmlElement.Name));
           
            machineLicenseIssuedTo = new MachineIdentityCharacteristics(issuedToElem);
            // Both elements are optional: IsCitrixLicense defaults to false and Quantity to 0. A 0
            // triggers the licensee-text fallback below.
            isCitrixLicense=XmlElementReader.ReadBoolOrDefault(xmlElement, "IsCitrixLicense",false);

            quantity=XmlElementReader.ReadIntOrDefault(xmlElement,"Quantity",0);

            // fallback logic for when license server doesn't give us the client side licence quantity - we can derive it from the licensee text.
            if (quantity == 0)
            {
                // Set before parsing, so 1 stays in place when the regex finds nothing or the
                // parse throws.
                quantity = 1;
                try
                {
                    // Matches "(" followed by digits, whitespace and "*". A licensee of "Team (5 *
                    // Developer)" gives quantity 5. "( *" matches with an empty capture, which
                    // makes int.Parse throw, and a number too large for int overflows. Both cases
                    // are caught, and quantity stays 1.
                    Regex re = new Regex(@"\((?<quantity>\d*)\s\*");
                    Match m = re.Match(licensee);
                    if (m.Groups["quantity"].Success)
                    {
                        quantity = int.Parse(m.Groups["quantity"].Captures[0].Value);
                    }
                }
                catch (Exception ex)
                {
                    Trace.WriteLine("Unable to get quantity from license key, falling back to default quantity of 1 : " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Writes the elements DeSerialize reads, with enum names as text and booleans as
        /// "True"/"False". The machine identity is nested inside a MachineLicenseIssuedTo element.
        /// </summary>
        internal void Serialize(XmlWriter xmlWriter)
        {
            if (xmlWriter == null) throw new ArgumentNullException("writer");
            
            xmlWriter.WriteElementString("Lifespan", licenseLifespan.ToString());
            xmlWriter.WriteElementString("Permission", licensePermission.ToString());
            
            xmlWriter.WriteElementString("Key", licenseKey);
            xmlWriter.WriteElementString("Licensee", licensee);

            // Dates are written in UTC sortable form, for example 2020-01-31T12:00:00, with no
            // zone marker. Reading them back depends on how ReadDateTime interprets that text.
            xmlWriter.WriteElementString("StartDate", startDate.ToUniversalTime().ToString("s"));
            xmlWriter.WriteElementString("ExpiryDate", expiryDate.ToUniversalTime().ToString("s"));
            xmlWriter.WriteElementString("ExpiryBuildDate", expiryBuildDate.ToUniversalTime().ToString("s"));

            xmlWriter.WriteElementString("ProductName", licensedProductName);
            xmlWriter.WriteElementString("MajorVersion", licensedProductMajorVersion.ToString());
            xmlWriter.WriteElementString("IsCitrixLicense", isCitrixLicense.ToString());
            // Invariant culture keeps the number in plain digits whatever the current culture is.
            xmlWriter.WriteElementString("Quantity", quantity.ToString(CultureInfo.InvariantCulture));

            foreach (string item in licensedProductLicNames)
            {
                xmlWriter.WriteElementString("ProductVersion", item);
            }

            xmlWriter.WriteStartElement("MachineLicenseIssuedTo");
            machineLicenseIssuedTo.Serialize(xmlWriter);            
            xmlWriter.WriteEndElement();
        }
        
        public MachineIdentityCharacteristics MachineLicenseIssuedTo
        {
            get { return machineLicenseIssuedTo; }
        }

        public LicenseLifespan LicenseLifespan
        {
            get { return licenseLifespan; }
        }

        public LicensePermission LicensePermission
        {
            get { return licensePermission; }
        }
        
        public string LicensedProductName
        {
            get { return licensedProductName; }
        }

        public int LicensedProductMajorVersion
        {
            get { return licensedProductMajorVersion; }
        }

        /// <summary>
        /// Returns a fresh array each time, so changing the result does not change the license.
        /// </summary>
        public String[] LicensedProductLicNames
        {
            get { return licensedProductLicNames.ToArray(); }
        }

        public DateTime StartDate
        {
            get { return startDate; }
        }

        public DateTime ExpiryDate
        {
            get { return expiryDate; }
        }

        public DateTime ExpiryBuildDate
        {
            get { return expiryBuildDate; }
        }

        public string LicenseKey
        {
            get { return licenseKey; }
        }

        public string Licensee
        {
            get { return licensee; }
        }

        /// <summary>
        /// True before StartDate or after ExpiryDate, compared in UTC. At exactly either bound the
        /// license counts as not expired.
        /// </summary>
        public bool IsExpired
        {
            get 
            {
                return DateTime.Now.ToUniversalTime() < startDate.ToUniversalTime() || DateTime.Now.ToUniversalTime() > expiryDate.ToUniversalTime();
            }
        }

        public bool IsBeta
        {
            get 
            {
                // A case-sensitive prefix test on the key.
                return licenseKey.StartsWith("BETA");
            }
        }

        public bool IsCitrixLicense
        {
            get { return isCitrixLicense; }
        }

        public int Quantity
        {
            get { return quantity; }
        }

        public bool IsConcurrentLicense
        {
            get
            {
                // Tests the second-to-last character. "ABCD-12CX" has length 9, Substring(7,1) is
                // "C", so the result is true. A two-character key such as "CX" fails the length
                // check and returns false.
                if (licenseKey.Length > 2)
                    return (licenseKey.Substring(licenseKey.Length - 2, 1) == "C");
                return false;
            }
        }

        #region Private Fields
        private LicenseLifespan licenseLifespan;
        private LicensePermission licensePermission;

        private string licenseKey;
        private string licensee;

        private string licensedProductName;
        private int licensedProductMajorVersion;
        private List<String> licensedProductLicNames;

        private DateTime startDate;
        private DateTime expiryDate;
        private DateTime expiryBuildDate;

        private MachineIdentityCharacteristics machineLicenseIssuedTo;
        private bool isCitrixLicense;

        private int quantity;
        #endregion

        /// <summary>
        /// Joins the licensed names with ", " and puts quantity ({6}) right after the lifespan. For
        /// names A and B with quantity 3 it reads "&lt;permission&gt; &lt;lifespan&gt; 3 * License
        /// for A, B. Valid &lt;start&gt; to &lt;expiry&gt; IsCitrix(False)".
        /// </summary>
        public string SummaryDesc
        {
            get
            {
                string lics = "";
                for (int i = 0; i < licensedProductLicNames.Count; i++)
                {
                    if (i != 0)
                        lics += ", ";
                    lics += licensedProductLicNames[i];
                }

                return string.Format("{0} {1} {6} * License for {2}. Valid {3} to {4} IsCitrix({5})",
                                                                                                        licensePermission.ToString(),
                                                                                                        licenseLifespan.ToString(),
                                                                                                        lics,
                                                                                                        startDate.ToString("s"),
                                                                                                        expiryDate.ToString("s"),
                                                                                                        isCitrixLicense,
                                                                                                        quantity);
            }
        }

        /// <summary>
        /// Stops at the first name that is held. An empty array returns false.
        /// </summary>
        internal bool ContainsAnyProductName(string[] licNames)
        {
            foreach (string item in licNames)
            {
                if (this.ContainsProductName(item))
                        return true;                
            }

            return false;
        }

        internal bool ContainsProductName(string licName)
        {
            foreach (string item in licensedProductLicNames)
            {
                // The comparison ignores case, so "abc" matches a held "ABC".
                if (string.Compare(item, licName, true) == 0)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The parameter shadows the field, so the loop walks the caller's array while
        /// this.licensedProductLicNames is the field. It keeps only the names already held, in the
        /// caller's order: held [A,B,C] and passed [C,X,A] leaves [C,A]. A name passed twice is
        /// kept twice.
        /// </summary>
        public void DegradeLicenseTo(string[] licensedProductLicNames)
        {
            List<string> items = new List<string>();
            foreach (string item in licensedProductLicNames)
            {
                // The property returns a snapshot array taken before the list is cleared below, so
                // every check sees the original names.
                if (CollectionHelper.Contains(this.LicensedProductLicNames, item))
                    items.Add(item);
            }

            this.licensedProductLicNames.Clear();
            this.licensedProductLicNames.AddRange(items);
        }

        /// <summary>
        /// Removes every entry equal to applicationToRemove, case-sensitively. It walks backwards
        /// so RemoveAt does not skip the element that shifts down: [A,B,A] minus A leaves [B].
        /// </summary>
        public void DegradeLicense(string applicationToRemove)
        {
            List<string> newLicNames = new List<string>(licensedProductLicNames);


            for(int i = newLicNames.Count - 1; i >=0; i--)
            {
                if (newLicNames[i] == applicationToRemove)
                    newLicNames.RemoveAt(i);
            }

            this.licensedProductLicNames.Clear();
            this.licensedProductLicNames.AddRange(newLicNames);

        }
    }
}
