namespace IxlaVel.Licensing
{
	using Deactivation.Dialogs;
	using Resources2;
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Linq;
	using System.Net;
	using System.Text;
	using System.Threading;
	using System.Threading.Tasks;
	using System.Windows.Forms;
	using System.Xml;
	using IxlaVel.Common;
	using IxlaVel.Common.LicenseServer;
	using IxlaVel.Common.Licensing.Utils;
	using IxlaVel.Common.Web;
	using IxlaVel.XmlStudio.Forms;
	using Microsoft.Win32;
    using System.IO;

    public class ClientLicenseManager2
{
	private string licensesFolder;

	/// <summary> Gets the instance. </summary>
	private static Task<ClientLicenseManager2> initTask;
	/// <summary> The license validity result task </summary>
	private Task<bool> licenseValidityResultTask;
	/// <summary> The getMachineGuidTask </summary>
	private static Task<Guid> getMachineGuidTask;
	/// <summary> The license </summary>
	private LicenseActivationService licenseActivationService;
	/// <summary> The is update available check complete </summary>
	private EventHandler<IsUpdateAvailibleCheckResponseArgs> isUpdateAvailibleCheckComplete;

	/// <summary> Initializes this manager. </summary>
	/// <param name="licensesFolder"> The folder name </param>
	/// <param name="applicationName"> The short application name of licence validity checks </param>
	/// <param name="installerName"> The msi instal project name, this is used to find the installer and uninstall information in the registry. </param>
	/// <param name="applicationVersion">The application version</param>
	/// <param name="applicationBuildDate">The application build date</param>
	public static void Init(string licensesFolder, string applicationName, string installerName, Version applicationVersion, int applicationBuildNo, DateTime applicationBuildDate, bool allowCommunityEdition)
	{
		// Construction reads files and may call the license server, so it runs off the caller's
		// thread. Instance blocks until it finishes and rethrows any constructor failure wrapped
		// in an AggregateException.
		initTask = Task.Run(() => new ClientLicenseManager2(licensesFolder, applicationName, installerName, applicationVersion, applicationBuildNo, applicationBuildDate, allowCommunityEdition));
	}

	/// <summary> Occurs when [is update available check complete]. </summary>
	public event EventHandler<IsUpdateAvailibleCheckResponseArgs> IsUpdateAvailibleCheckComplete
	{
		// A lock-free add: the combined delegate is retried until no concurrent add or remove has
		// changed the field in between.
		add { EventHandler<IsUpdateAvailibleCheckResponseArgs> eventHandler = isUpdateAvailibleCheckComplete;
			EventHandler<IsUpdateAvailibleCheckResponseArgs> eventHandler2;
			do {
				eventHandler2 = eventHandler;
				EventHandler<IsUpdateAvailibleCheckResponseArgs> value2 = (EventHandler<IsUpdateAvailibleCheckResponseArgs>)Delegate.Combine(eventHandler2, value);
				eventHandler = Interlocked.CompareExchange<EventHandler<IsUpdateAvailibleCheckResponseArgs>>(ref isUpdateAvailibleCheckComplete, value2, eventHandler2);
			}
			while (eventHandler != eventHandler2);
		}
		// A lock-free remove, using the same compare-and-retry loop as add.
		remove { EventHandler<IsUpdateAvailibleCheckResponseArgs> eventHandler = isUpdateAvailibleCheckComplete;
			EventHandler<IsUpdateAvailibleCheckResponseArgs> eventHandler2;
			do {
				eventHandler2 = eventHandler;
				EventHandler<IsUpdateAvailibleCheckResponseArgs> value2 = (EventHandler<IsUpdateAvailibleCheckResponseArgs>)Delegate.Remove(eventHandler2, value);
				eventHandler = Interlocked.CompareExchange<EventHandler<IsUpdateAvailibleCheckResponseArgs>>(ref isUpdateAvailibleCheckComplete, value2, eventHandler2);
			}
			while (eventHandler != eventHandler2);
		}
	}

		/// <summary> The licences </summary>
		private List<License> licences = new List<License>();

		/// <summary> Prevents a default instance of the <see cref="ClientLicenseManager2" /> class from being created. </summary>
		private ClientLicenseManager2(string licensesFolder, string applicationName, string installerName, Version applicationVersion, int applicationBuildNo, DateTime applicationBuildDate, bool allowCommunityEdition)
	{
		// An empty folder is rejected because the license file, machine GUID file and markers all
		// live in it.
		if (string.IsNullOrEmpty(licensesFolder))
		{
			throw new ArgumentException("The licensesFolder has not been set.");
		}
		this.licensesFolder = licensesFolder;
		this.ApplicationName = applicationName;
		this.InstallerName = installerName;
		this.ApplicationVersion = applicationVersion;
		this.ApplicationBuildNumber = applicationBuildNo;
		this.ApplicationBuildDate = applicationBuildDate;
		this.AllowCommunityEdition = allowCommunityEdition;

		// Runs in the background; MachineGuid blocks on the result the first time it is read.
		getMachineGuidTask = Task.Run(() => GetMachineGuid());        

        if (!System.IO.Directory.Exists(licensesFolder))
		{
			Trace.TraceWarning(string.Format("The license folder [{0}] does not exist - it should have been created in the install", licensesFolder));
			try {
				// The folder should already exist from the install; failing to create it aborts
				// construction.
				System.IO.Directory.CreateDirectory(licensesFolder);
			}
			catch (Exception ex) {
				throw new Exception(string.Format("The Licenses folder [{0}] does not exist and could not be created.", licensesFolder), ex);
			}
		}

		// The licenses are read before DoAutoActivation runs. A successful auto activation
		// re-reads the file through ApplyActivationResponse.
		this.licences.Clear();
		this.licences.AddRange(this.ReadLicFile());

		this.DoAutoActivation();
	}

		/// <summary> Reads the lic file. </summary>
		/// <returns>The licences stored in the file</returns>
		private License[] ReadLicFile()
	{
		List<License> licences = new List<License>();
		this.LicenseActivationErrorMsgs = "";
		
		try {
			// Machine characteristics are gathered in the background while the file is read and
			// its signature is checked.
			Task<MachineIdentityCharacteristics> localCharacteristicsTask = Task.Run(() => MachineIdentityCharacteristics.LocalMachineCharacteristics);
			bool foundApplicationLicense = false;
			// A missing or unreadable file yields null, and the method then returns no licenses
			// with the state flags left unchanged.
			XmlDocument xmlDocument = ReadLicenceFileToXmlDocument(LicenceFilename);
			if (xmlDocument == null) {
				return licences.ToArray();
			}
			ActivationMessage response = ActivationMessage.CreateMessage(xmlDocument);

			// The task is kept in a field because TestLicenseFileValidity reads its result again
			// later.
			licenseValidityResultTask = Task.Run(() => LicenseSignatureVerifier.VerifySignature(xmlDocument));
			// If the signature fails, no license in the file is used.
			if (!licenseValidityResultTask.Result) {
				this.LicenseActivationErrorMsgs += "Ignoring the license file. The signature on the license file is not valid.\n";
				Trace.TraceWarning("Ignoring the license file as its signature is not valid");
				return licences.ToArray();
			}
			ResponseMessage activationResponse = response as ResponseMessage;
			if (activationResponse != null) {
				MachineIdentityCharacteristics localMachineCharacteristics = localCharacteristicsTask.Result;
				string characteristic = localMachineCharacteristics.GetCharacteristic(MachineIdentityCharacteristicType.WindowsMachineID);
				string characteristic2 = localMachineCharacteristics.GetCharacteristic(MachineIdentityCharacteristicType.MachineGuid);
				string machineDomain = localMachineCharacteristics.GetCharacteristic(MachineIdentityCharacteristicType.Domain).Trim();
                foreach (License license in activationResponse.Licenses) {
                    if (license.MachineLicenseIssuedTo.Characteristics.Count() != 0) {
                        // A license bound only to domain characteristics is accepted when any of
                        // them matches this machine's domain, trimmed and compared
                        // case-insensitively; any other bound license falls through to the machine
                        // ID and GUID checks. A license with no characteristics at all skips
                        // binding entirely.
                        if (!license.MachineLicenseIssuedTo.Characteristics.All((MachineIdentityCharacteristic item) => item.Type == MachineIdentityCharacteristicType.Domain) || !license.MachineLicenseIssuedTo.Characteristics.Any((MachineIdentityCharacteristic item) => item.Value.Trim().Equals(machineDomain, StringComparison.InvariantCultureIgnoreCase))) {
                            // The Windows machine ID is preferred; an empty or all-zero value is
                            // treated as absent, and only then is the stored machine GUID compared
                            // instead.
                            if (!string.IsNullOrEmpty(characteristic) && characteristic != "00000000-0000-0000-0000-000000000000") {
                                // The empty branch means "matches": the license must carry a
                                // WindowsMachineID equal to this machine's, otherwise it is
                                // skipped.
                                if (license.MachineLicenseIssuedTo.GetCharacteristic(MachineIdentityCharacteristicType.WindowsMachineID) != null && !(license.MachineLicenseIssuedTo.GetCharacteristic(MachineIdentityCharacteristicType.WindowsMachineID) != characteristic)) {                                    
                                }
                                else {
                                    this.LicenseActivationErrorMsgs += string.Format("Ignoring license {0}. The licence was not activated on this PC.\n", license.LicenseKey);
                                    Trace.TraceWarning(string.Format("Ignoring license {0} as the machine guid does not match", license.LicenseKey));
                                    continue;
                                }   
                            }
                            else if (!string.IsNullOrEmpty(characteristic2)) {
                                // Same rule for the machine GUID: the license must carry one and
                                // it must equal ours.
                                if (license.MachineLicenseIssuedTo.GetCharacteristic(MachineIdentityCharacteristicType.MachineGuid) != null && !(license.MachineLicenseIssuedTo.GetCharacteristic(MachineIdentityCharacteristicType.MachineGuid) != characteristic2)) {                                    
                                }
                                else {
                                    this.LicenseActivationErrorMsgs += string.Format("Ignoring license {0} as it is not for this PC.\n", license.LicenseKey);
                                    Trace.TraceWarning(string.Format("Ignoring license {0} as our machine guid does not match", license.LicenseKey));
                                    continue;
                                }
                            }
                            else {
                                this.LicenseActivationErrorMsgs += string.Format("Ignoring license {0} as it can not be associated with this PC.\n", license.LicenseKey);
                                continue;
                            }
                        }    
                    }

                    // Session names starting with "ICA" (upper-cased first) accept only Citrix
                    // licenses. A null session name counts as not being such a session.
                    if (license.IsCitrixLicense || IxlaVel.Common.EnviromentUtils.SessionName == null || !IxlaVel.Common.EnviromentUtils.SessionName.ToUpper().StartsWith("ICA")) {
                        if (license.LicensedProductName != this.ApplicationName) {
                            this.LicenseActivationErrorMsgs += string.Format("Ignoring license {0}. It is a license for '{1}', not this application.\n", license.LicenseKey, license.LicensedProductName);
                            continue;
                        }
                        
                        foundApplicationLicense = true;
                        // A major version of -1 marks a build-date (USPP) license. UsppExpiryDate
                        // keeps the latest ExpiryBuildDate among them, and it is set even if that
                        // license is later dropped as expired.
                        if (license.LicensedProductMajorVersion == -1 && (!UsppExpiryDate.HasValue || license.ExpiryBuildDate > UsppExpiryDate.Value)) {
                            UsppExpiryDate = license.ExpiryBuildDate;
                        }

                        if (license.IsExpired) {
                            // The license only counts as an expired trial when it spans more than
                            // 2 days, so a short-lived trial does not raise the flag. Only the
                            // last expired license examined decides the value.
                            this.IsExpiredTrial = (license.LicensePermission == LicensePermission.Trial && license.LicensedProductMajorVersion == -1 && Math.Abs((license.ExpiryDate - license.StartDate).TotalDays) > 2.0);
                        }
                        else if (license.LicensedProductMajorVersion != -1 || !(license.ExpiryBuildDate < this.ApplicationBuildDate)) {                            
                            // Major version 0 or -1 covers any version; otherwise the licensed
                            // major must be at least the running major. Example: licensed 5,
                            // running 6.x, dropped.
                            if (license.LicensedProductMajorVersion <= 0 || license.LicensedProductMajorVersion >= this.ApplicationVersion.Major) {
                                if (license.IsConcurrentLicense) {
                                    this.IsConcurrentLicense = true;
                                }
                                if (license.IsCitrixLicense) {
                                    this.IsCitrixLicense = true;
                                }
                                licences.Add(license);
                            }
                        }    
                    }
                    else {
                        this.LicenseActivationErrorMsgs += string.Format("Ignoring license {0}. The application is running on a terminal server (Citrix or Windows Terminal Server), contact support for virtual server licensing information.\nIf you are running windows terminal server, you can run the application on the first terminal server session only.\n", license.LicenseKey);
                        Trace.TraceWarning(string.Format("Ignoring license {0} as its not licensed for citrix", license.LicenseKey));
                        // This is break, not continue: the first non-Citrix license seen in such a
                        // session ends the scan, so later licenses in the file are never
                        // considered.
                        break;
                    }
                }
			}

                // commercial full license takes priorty over all other license types
                IEnumerable<License> enumerable = from license in licences
					where license.LicensePermission == LicensePermission.Full
					select license;
				IEnumerable<License> enumerable2 = from license in licences
					where license.LicensePermission == LicensePermission.Education
					select license;
				IEnumerable<License> enumerable3 = from license in licences
					where license.LicensePermission == LicensePermission.Trial
					select license;
				List<string> list = new List<string>();
				if (enumerable.Any()) {
					list.AddRange(enumerable.SelectMany((License item) => item.LicensedProductLicNames).Distinct<string>());
					this.IsCommercialLicense = true;
					this.IsCommunityEdition = false;
					this.IsEducational = false;
					this.IsTrial = false;
					this.IsExpiredTrial = false;
					this.TrialPeriod = 0;
					this.TrialRemaining = 0;
					this.LicenseKey = enumerable.First<License>().LicenseKey;
					this.LicenseQuantity = enumerable.First<License>().Quantity;
					// Anything from the first "(" on is cut from the licensee name. Example: "Acme
					// (Site 2)" becomes "Acme ", and the trailing space is kept.
					this.Licensee = (enumerable.First<License>().Licensee.Contains("(") ? enumerable.First<License>().Licensee.Substring(0, enumerable.First<License>().Licensee.IndexOf('(')) : enumerable.First<License>().Licensee);
					licences = enumerable.ToList<License>();
				}
				else if (enumerable2.Any()) {
					list.AddRange(enumerable2.SelectMany((License item) => item.LicensedProductLicNames).Distinct<string>());
					this.IsCommercialLicense = false;
					this.IsCommunityEdition = false;
					this.IsEducational = true;
					this.IsTrial = false;
					this.IsExpiredTrial = false;
					this.TrialPeriod = 0;
					this.TrialRemaining = 0;
					this.LicenseKey = enumerable2.First<License>().LicenseKey;
					this.LicenseQuantity = enumerable2.First<License>().Quantity;
					this.Licensee = (enumerable2.First<License>().Licensee.Contains("(") ? enumerable2.First<License>().Licensee.Substring(0, enumerable2.First<License>().Licensee.IndexOf('(')) : enumerable2.First<License>().Licensee);
					licences = enumerable2.ToList<License>();
				}
				else if (enumerable3.Any()) {
					// Only a trial with major version -1 sets trial state. If none exists, no
					// edition flag is set here and the trial licenses are still returned.
					License license = enumerable3.Where((License candidate) => candidate.LicensedProductMajorVersion == -1).FirstOrDefault<License>();
					if (license != null) {
						list.AddRange(enumerable3.SelectMany((License item) => item.LicensedProductLicNames).Distinct<string>());
						this.IsCommercialLicense = false;
						this.IsCommunityEdition = false;
						this.IsEducational = false;
						this.IsTrial = true;
						// The period is rounded down and the days remaining are rounded up, then
						// capped at the period. Example: 14.6 days total and 3.2 left gives
						// TrialPeriod 14 and TrialRemaining 4.
						this.TrialPeriod = (int)Math.Floor((license.ExpiryDate - license.StartDate).TotalDays);
						// ExpiryDate is compared against UTC now, so it is assumed to already be
						// in UTC.
						this.TrialRemaining = (int)Math.Ceiling((license.ExpiryDate - DateTime.Now.ToUniversalTime()).TotalDays);
						this.TrialRemaining = Math.Min(this.TrialRemaining, this.TrialPeriod);
						this.TrialExpiryDate = new DateTime?(license.ExpiryDate.ToUniversalTime());
						this.UsppExpiryDate = null;
						this.LicenseKey = this.LastTrialKey;
						this.LicenseQuantity = 1;
						// The shown licensee is the expiry date in day/month/year form, e.g.
						// "Trial 05/03/2024".
						this.Licensee = string.Format("Trial {0:D2}/{1:D2}/{2:D4}", this.TrialExpiryDate.Value.Day, this.TrialExpiryDate.Value.Month, this.TrialExpiryDate.Value.Year);
						licences = enumerable3.ToList<License>();
					}
				}
				else if (foundApplicationLicense)	{
					this.IsCommercialLicense = false;
					this.IsCommunityEdition = this.AllowCommunityEdition;
					this.IsEducational = false;
					this.IsTrial = false;
					this.TrialPeriod = 0;
					this.TrialRemaining = 0;
					this.LicenseKey = this.LastTrialKey;
					this.LicenseQuantity = 1;
					this.Licensee = (this.AllowCommunityEdition ? "Community" : "");
				}
				this.LicenceTokens = list.ToArray();
		} catch (ThreadAbortException) {
			throw;
		} catch (Exception ex) {
			Trace.TraceWarning(string.Format("The license file is invalid : {0}", ex.Message));
		}
		return licences.ToArray();

        // Local methods
        XmlDocument ReadLicenceFileToXmlDocument(string licenseFile)
        {
            XmlDocument result;
            try {
                if (File.Exists(licenseFile)) {
                    result = ActivationMessage.DecompressToXml(File.ReadAllText(licenseFile));
                }
                else {
                    result = null;
                }
            }
            catch (Exception ex) {
                Trace.TraceWarning(string.Format("Failed to read license file {0} : {1}", licenseFile, ex.GetFullMessage()));
                result = null;
            }
            return result;
        }
	}

        /// <summary> Gets the instance of the license manager (singleton) </summary>
        /// <value> The instance. </value>
        public static ClientLicenseManager2 Instance
	{
		// Init must have been called first; before that, initTask is null and this throws.
		get { return initTask.Result; }
	}

	/// <summary> Gets the name of the application. </summary>
	/// <value> The name of the application. </value>
	public string ApplicationName { get; private set; } = "";

	/// <summary> Gets the application version. </summary>
	/// <value> The application version. </value>
	public Version ApplicationVersion { get; private set; } = new Version();

	/// <summary> Gets the application build date. </summary>
	/// <value> The application build date. </value>
	public DateTime ApplicationBuildDate { get; private set; } = DateTime.MinValue;

	/// <summary> Gets the name of the installer. </summary>
	/// <value> The name of the installer. </value>
	public string InstallerName { get; private set; } = "";

	/// <summary> Gets a value indicating whether [allow community edition]. </summary>
	/// <value> <c>true</c> if [allow community edition]; otherwise, <c>false</c>. </value>
	public bool AllowCommunityEdition { get; private set; }

	/// <summary> Gets the application build no </summary>
	public int ApplicationBuildNumber { get; private set; }

	/// <summary> Gets a value indicating whether this instance is licencsed. </summary>
	/// <value> <c>true</c> if this instance is licencsed; otherwise, <c>false</c>. </value>
	public bool IsLicencsed
	{
		get	{ return this.IsCommercialLicense || this.IsCommunityEdition || this.IsEducational || this.IsTrial; }
	}

	/// <summary> The is licensed </summary>
	public bool IsCommercialLicense { get; private set; }

	/// <summary> Gets a value indicating whether this instance is community edition. </summary>
	/// <value> <c>true</c> if this instance is community edition; otherwise, <c>false</c>. </value>
	public bool IsCommunityEdition { get; private set; }

	/// <summary> Gets a value indicating whether this instance is educational. </summary>
	/// <value> <c>true</c> if this instance is educational; otherwise, <c>false</c>. </value>
	public bool IsEducational { get; private set; }

	/// <summary> Gets a value indicating whether this instance is concurrent license. </summary>
	/// <value> <c>true</c> if this instance is concurrent license; otherwise, <c>false</c>. </value>
	public bool IsConcurrentLicense { get; private set; }

	/// <summary> Gets a value indicating whether this instance is citrix license. </summary>
	/// <value> <c>true</c> if this instance is citrix license; otherwise, <c>false</c>. </value>
	public bool IsCitrixLicense { get; private set; }

	/// <summary> Gets a value indicating whether this instance is trial. </summary>
	/// <value> <c>true</c> if this instance is trial; otherwise, <c>false</c>. </value>
	public bool IsTrial { get; private set; }

	/// <summary> Gets a value indicating whether this instance is expired trial. </summary>
	/// <value> <c>true</c> if this instance is expired trial; otherwise, <c>false</c>. </value>
	public bool IsExpiredTrial { get; private set; }

	/// <summary> Gets the trial period. </summary>
	/// <value> The trial period. </value>
	public int TrialPeriod { get; private set; }

	/// <summary> Gets the trial remaining in days. </summary>
	/// <value> The trial remaining. </value>
	public int TrialRemaining { get; private set; }

	/// <summary> Gets the trial expiry date. </summary>
	/// <value> The trial expiry date. </value>
	public DateTime? TrialExpiryDate { get; private set; }

	/// <summary> Gets the USPP expiry date. </summary>
	/// <value> The ipp expiry date. </value>
	public DateTime? UsppExpiryDate { get; private set; }

	/// <summary> Gets the licence tokens. </summary>
	/// <value> The licence tokens. </value>
	public string[] LicenceTokens { get; private set; } = new string[0];

	/// <summary> Gets the licensee. </summary>
	/// <value> The licensee. </value>
	public string Licensee { get; private set; } = "";

	/// <summary> Gets the license key. </summary>
	/// <value> The license key. </value>
	public string LicenseKey { get; private set; } = "";

	/// <summary> Gets the license error msg. </summary>
	/// <value> The license error msg. </value>
	public string LicenseActivationErrorMsgs { get; private set; } = "";

	/// <summary> Gets the masked license number. </summary>
	/// <value> The masked license number. </value>
	public string MaskedLicenseeKey
	{
		get { return ClientLicenseManager2.MaskedLicenseNo(this.LicenseKey); }
	}

	/// <summary> Gets the license quantity. </summary>
	/// <value> The license quantity. </value>
	public int LicenseQuantity { get; private set; }

	/// <summary> Gets the licence filename. </summary>
	/// <value> The licence filename. </value>
	private string LicenceFilename
	{
		get { return System.IO.Path.Combine(this.licensesFolder, "License.lic"); }
	}

	/// <summary> Gets the license terms description. </summary>
	/// <value> The license terms description. </value>
	public string LicenseTermsDescription
	{
		get
		{ var list = new List<string>();
			DateTime? dateTime = null;
			int? num = null;
			foreach (License license in this.licences) {
				// Major -1 supplies the build-date limit, and a positive major supplies the
				// version; 0 contributes nothing. If there are several, the last one wins.
				if (license.LicensedProductMajorVersion != -1) {
					if (license.LicensedProductMajorVersion > 0) {
						num = new int?(license.LicensedProductMajorVersion);
					}
				}
				else {
					dateTime = new DateTime?(license.ExpiryBuildDate);
				}
			}
			if (this.IsTrial) {
				if (this.TrialExpiryDate.HasValue) {
					list.Add(string.Format("Trial Expires : {0}", ClientLicenseManager2.FormatDate(this.TrialExpiryDate.Value)));
				}
			}
			else if (this.IsCommunityEdition) {
				if (this.IsExpiredTrial) {
					list.Add("Free Community License (Trial Expired)");
				}
				else {
					list.Add("Free Community License");
				}
			}
			else if (this.IsLicencsed) {
				if (this.IsEducational) {
					list.Add("Educational License");
					list.Add("Licensed for non - commercial use");
				}
				if (dateTime.HasValue && num.HasValue) {
					list.Add(string.Format("Licensed for version {0}.x.x.x and versions released before {1}", num.Value, ClientLicenseManager2.FormatDate(dateTime.Value)));
				}
				else if (dateTime.HasValue) {
					list.Add(string.Format("Licensed for versions released before {0}", ClientLicenseManager2.FormatDate(dateTime.Value)));
				}
				else if (num.HasValue) {
					list.Add(string.Format("Licensed for version {0}.x.x.x", num.Value));
				}
				// A USPP date exactly equal to now gets neither line.
				if (this.UsppExpiryDate.HasValue && this.UsppExpiryDate.Value > DateTime.Now) {
					list.Add(string.Format("USPP Expires : {0}", ClientLicenseManager2.FormatDate(this.UsppExpiryDate.Value)));
				}
				else if (this.UsppExpiryDate.HasValue && this.UsppExpiryDate.Value < DateTime.Now) {
					list.Add(string.Format("USPP Expired : {0}", ClientLicenseManager2.FormatDate(this.UsppExpiryDate.Value)));
				}
				list.Add(string.Format("Licensed to : {0}", this.Licensee));
				list.Add(string.Format("License Key : {0}", this.MaskedLicenseeKey));
				if (this.IsConcurrentLicense) {
					// This text is fixed and is not read from the license.
					list.Add("Concurrent license (can be installed on 10 machines, used on 1)");
				}
				if (this.IsCitrixLicense) {
					list.Add("Can be installed virtual desktop servers (Citrix etc)");
				}
			}
			if (list.Count == 0) {
				return "Unlicensed";
			}
			return string.Join("\n", list);
		}
	}

	/// <summary> Gets the license web service. </summary>
	private LicenseActivationService LicensingWebService
	{
		get {
			if (this.licenseActivationService == null){
				this.licenseActivationService = new LicenseActivationService();
				// The timeout is in milliseconds, so 90000 is 90 seconds. The service and its
				// completion handler are created once and reused.
				this.licenseActivationService.Timeout = 90000;
				this.licenseActivationService.IsUpdateAvailibleCompleted += new IsUpdateAvailibleCompletedEventHandler(this.LicensingWebService_IsUpdateAvailibleCompleted);
			}
			return this.licenseActivationService;
		}
	}

		/// <summary> Gets or sets the last trial key. </summary>
		/// <value> The last trial key. </value>
		public string LastTrialKey
	{
		get { return RegistryUtils.GetRegistryValue(Registry.CurrentUser, "SOFTWARE\\IxlaVel\\Registration\\", "LastTrialKey", ""); }
		set{RegistryUtils.SetRegistryValue(Registry.CurrentUser, "SOFTWARE\\IxlaVel\\Registration\\", "LastTrialKey", value);}
	}

		/// <summary> Gets or sets the last license key. </summary>
		/// <value> The last license key. </value>
		public string LastLicenseKey
	{
		get { return RegistryUtils.GetRegistryValue(Registry.CurrentUser, "SOFTWARE\\IxlaVel\\Registration\\", "LastLicenseKey", ""); }
		set{RegistryUtils.SetRegistryValue(Registry.CurrentUser, "SOFTWARE\\IxlaVel\\Registration\\", "LastLicenseKey", value);}
	}

	/// <summary> Gets the machine unique identifier </summary>
	public static Guid MachineGuid
	{
		// This blocks until the GUID task started by the constructor completes, so the constructor
		// must have run first.
		get { return getMachineGuidTask.Result; }
	}

	/// <summary> Gets the machine guid stored in the license folder, creating it if it does not exist </summary>
	private Guid GetMachineGuid()
	{
		Guid result;
		try {
			string text = Path.Combine(this.licensesFolder, "system.bin");
			// On first use a new GUID is written to a hidden system file, so later runs on the
			// same folder return the same value.
			if (!File.Exists(text)) {
				result = Guid.NewGuid();
				Directory.CreateDirectory(this.licensesFolder);
				File.WriteAllText(text, result.ToString());
				File.SetAttributes(text, FileAttributes.Hidden | FileAttributes.System);
			}
			else {
				string input = File.ReadAllText(text);
				result = new Guid(input.TrimEx());
			}
		}
		catch (ThreadAbortException) {
			throw;
		}
		catch (Exception ex) {
			Trace.TraceError("Failed to create guid - " + ex.Message);
			// On any failure a fixed fallback GUID is returned, so every machine that fails here
			// reports the same value.
			result = new Guid("EEEEEEEE-EEEE-EEEE-EEEE-EEEEEEEEEEEE");
		}
		return result;
	}

	/// <summary> Shows the feature warning dialog. </summary>
	/// <param name="warning"> The warning. </param>
	public static void ShowFeatureWarningDialog(IWin32Window parent, string warning, string currentEdition, string[] permittedEditions)
	{
		using (FeatureWarningForm featureWarningForm = new FeatureWarningForm(warning, currentEdition, permittedEditions))	{
			featureWarningForm.ShowDialog(parent);
		}
	}

	/// <summary> Shows the manage licenses dialog. </summary>
	/// <param name="parent"> The parent. </param>
	/// <param name="proxyConfiguration"> The proxy configuration </param>
	/// <param name="showManagmentVersion"> Show the Management version panel. </param>
	/// <returns> The state of the license manager after the dialog closes </returns>
	public LicenseManagerAppState ShowManageLicensesDialog(IWin32Window parent, ProxyConfiguration proxyConfiguration, bool showManagmentVersion, Control trialLicenseAppCtrl)
	{
		LicenseManagerAppState result;
		using (LicenseManagerWizard licenseManagerWizard = new LicenseManagerWizard(showManagmentVersion, trialLicenseAppCtrl))
		{
            licenseManagerWizard.ProxyConfiguration = proxyConfiguration;
			// Cancel always reports NotLicensed, whatever the wizard's state.
			if (licenseManagerWizard.ShowDialog(parent) == DialogResult.Cancel)
			{
				result = LicenseManagerAppState.NotLicensed;
			}
			else
			{
				result = licenseManagerWizard.State;
			}
		}
		return result;
	}

	/// <summary> Shows the avalible versions. </summary>
	/// <param name="parent"> The parent. </param>
	/// <param name="flags"> The flags. </param>
	public void ShowAvalibleVersions(IWin32Window parent, VersionShowOptions flags)
	{
		CheckForUpdate2Request request = Instance.CreateIsCommunityUpdateAvailableRequest();
		string responseStr = Instance.LicensingWebService.CheckForUpdates2(request.ToCompressedBase64());
		CheckForUpdateResponse updateResponse = Instance.ParseResponse(responseStr);
		// The dialog is offered when any of the latest licensed, minor or major versions is newer
		// than the running version.
		if ((updateResponse.LastestLicensedVersion != null && updateResponse.LastestLicensedVersion.Version > this.ApplicationVersion) || (updateResponse.LastestMinorVersion != null && updateResponse.LastestMinorVersion.Version > this.ApplicationVersion) || (updateResponse.LastestMajorVersion != null && updateResponse.LastestMajorVersion.Version > this.ApplicationVersion))
		{
			// The saved next-show date is bypassed only by ForceShow.
			if (DateTime.Now > IxlaVel.Common.Properties.Settings.Default.NextShowUpdatesDate || (flags & VersionShowOptions.ForceShow) == VersionShowOptions.ForceShow){
				using (var showNewVersionsForm = new ShowNewVersionsForm(updateResponse.LastestMinorVersion, updateResponse.LastestMajorVersion, updateResponse.LastestLicensedVersion)) {
					showNewVersionsForm.ShowDialog(parent);
				}
			}
		}
		else if ((flags & VersionShowOptions.WarnIfUpToDate) == VersionShowOptions.WarnIfUpToDate)
		{
			MessageBox.Show(parent, "The Application is up to date\r\nVersion " + ApplicationVersion.ToString() + " is the most recent release", "Update Check", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}

	/// <summary> Shows the about box dialog. </summary>
	/// <param name="parent"> The parent. </param>
	public void ShowAboutBoxDialog(IWin32Window parent)
	{
		AboutForm.ShowAbout(parent);
	}

	/// <summary> Tests the license file validity. </summary>
	public void TestLicenseFileValidity()
	{
        using (new DebugTimedSection("Validating signature", true)) {
			if (this.IsLicencsed) {
				// This is only checked when licensed. The task is set only after a license file
				// has been read and parsed.
				if (!this.licenseValidityResultTask.Result) {
					throw new Exception("There was a problem with the signature on the activation response.\r\nPlease contact sales@vendor.example");
				}
			}
		}
	}

	/// <summary> Activates the license using the manual dialog </summary>
	/// <param name="activationRequest"> The activation request </param>
	/// <returns> True if activation was successful </returns>
	public bool ActivateLicense(Form parent, string activationRequest, bool forceManualActivation)
	{
		bool result;
		if (!forceManualActivation){
			try {
				//if we are already licensed then Deactivate the previous license so we don't use up license activations
				if (this.IsLicencsed && !this.IsTrial)
				{
					this.Deactivate();
				}
			}
			catch (Exception ex) {
				Trace.WriteLine("Failed to Deactivate the previous license : " + ex.Message);
			}
			try {
				string responseStr = this.SendActivationRequestToServer(activationRequest);
				this.ApplyActivationResponse(responseStr, false);
				result = true;
				return result;
			}
			catch (WebException ex2)
			{
				Trace.TraceWarning("Failed to communicate with license server (maybe behind a firewall): " + ex2.GetFullMessage());
				MessageBox.Show(parent, "Failed to communicate with the License Server Directly.\nThis may be because you are behind a firewall.\nYou can complete the process manually.", "License Server Communication Failure", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			catch (ThreadAbortException) {
				throw;
			}
			catch (Exception ex) {
				Trace.WriteLine("Error doing auto activation - " + ex.Message);
				// Any other failure lets the user choose manual activation; Cancel returns false.
				if (MessageBox.Show(parent, "Failed to Activate the license:\r\n\r\n" + ex.Message + "\r\n\r\nContinue, and attempt to perform activation manually?", "Activation Failed", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand) == DialogResult.Cancel)
				{
					result = false;
					return result;
				}
			}
		}
		// Manual activation runs when forced or after an online failure. Success means the form
		// closed with OK.
		using (ManualActivateForm manualActivateForm = new ManualActivateForm(activationRequest))
		{
			manualActivateForm.Owner = parent;
			result = (manualActivateForm.ShowDialog(parent) == DialogResult.OK);
		}
		return result;
	}

	/// <summary> Deactivates the license. </summary>
	public void Deactivate()
	{
		DeactivateRequest deactivateRequest = new DeactivateRequest();
		try
		{
			// The local file is deleted before the server call, so a failed call still leaves the
			// machine without a license file.
			File.Delete(this.LicenceFilename);
			// Only education and commercial licenses are deactivated on the server; for the other
			// editions only the file is removed.
			if (this.IsEducational || this.IsCommercialLicense) {
				deactivateRequest.MachineIdentity = MachineIdentityCharacteristics.CompleteLocalMachineCharacteristics;
				deactivateRequest.LicenseKeys = new string[] {this.LicenseKey};
				this.LicensingWebService.DeActivate(deactivateRequest.ToCompressedBase64());
			}
		}
		catch (ThreadAbortException) {
			throw;
		}
		catch (Exception ex) {
			Trace.TraceError("Failed perform an automatic deactivation : " + ex.GetFullMessage());
			// The request is saved next to the licenses and shown in a dialog, so deactivation can
			// be completed by hand. A request whose machine identity could not be built cannot be
			// written, so then there is nothing to complete by hand.
			string requestText = null;
			try {
				requestText = deactivateRequest.ToCompressedBase64();
				File.WriteAllText(Path.Combine(this.licensesFolder, "DeactivationRequest.txt"), requestText);
			}
			catch (ThreadAbortException) {
				throw;
			}
			catch (Exception ex2) {
				Trace.TraceError("Failed to write deactivationRequest : " + ex2.GetFullMessage());
			}
			if (requestText != null) {
				using (ManualDeactivationForm manualDeactivationForm = new ManualDeactivationForm(requestText))
				{
					manualDeactivationForm.ShowDialog();
				}
			}
		}
	}

	/// <summary> Update the license details so they contain the latest activation date. </summary>
	public void RefreshLicenses()
	{
		if (string.IsNullOrWhiteSpace(this.LicenseKey)) {
			throw new InvalidOperationException("No license ro refresh");
		}
		try {
			string activationRequest;
			if (this.IsTrial) {
				int hashcode;
				bool includeTrial;
				// A trial key is checked locally first, and the check yields the user ID and trial
				// flag used to rebuild the request.
				if (!TrialRequestKeyBuilder.CheckKey(this.LicenseKey, out hashcode, out includeTrial)){
					throw new InvalidOperationException(string.Format("Invalid Trial License Key {0}", this.LicenseKey));
				}
				activationRequest = this.GetTrialActivationRequest(hashcode, includeTrial);
			}
			else
			{
				activationRequest = this.GetActivationRequest(this.LicenseKey, "");
			}
			string responseStr = this.SendActivationRequestToServer(activationRequest);
			// Silent, so no dialog is shown and no web page is opened.
			this.ApplyActivationResponse(responseStr, true);
		}
		catch (ThreadAbortException) {
			throw;
		}
		catch (Exception ex) {
			throw new InvalidOperationException(string.Format("Failed to refresh license.\n{0}", ex.Message));
		}
	}

	/// <summary> Do the auto activation stuff </summary>
	private void DoAutoActivation()
	{
		try {
			// The install leaves a key in HKLM. The marker file below stops activating the same
			// key again on every start.
			string registryValue = RegistryUtils.GetRegistryValue(RegistryUtils.HKEY_LOCAL_MACHINE, "SOFTWARE\\IxlaVel", "LicenseGUID");
			if (!string.IsNullOrEmpty(registryValue)) {
				Trace.WriteLine("Starting Auto Activation for license " + registryValue);
				string path = Path.Combine(this.licensesFolder, "AutoActivatedLicense");
				Trace.WriteLine("Looking for existing activation in file " + path);
				if (File.Exists(path) && File.ReadAllText(path).TrimEx() == registryValue) {
					Trace.WriteLine("Auto activation marker file already exists. Nothing more to do");
				}
				else {
					string activationRequest = this.GetActivationRequest(registryValue, "");
					Trace.WriteLine("Building auto activation request");
					Trace.WriteLine(activationRequest);
					string text = this.SendActivationRequestToServer(activationRequest);
					Trace.WriteLine("Response received");
					Trace.WriteLine(text);
					this.ApplyActivationResponse(text, true);
					Trace.WriteLine("License Applied");
					// The marker is written only after the response has been applied, so a failed
					// activation is retried on the next start.
					File.WriteAllText(path, registryValue);
					Trace.WriteLine("Auto activation marker file written " + path);
					try {
						// Deleting the value usually needs admin rights; failure is expected, and
						// the marker file still prevents a repeat.
						RegistryUtils.DeleteValue(RegistryUtils.HKEY_LOCAL_MACHINE, "SOFTWARE\\IxlaVel", "LicenseGUID");
						Trace.WriteLine("LicenseGUID registry key removed");
					}
					catch (ThreadAbortException) {
						throw;
					}
					catch (Exception ex) {
						Trace.WriteLine("Failed to delete the LicenseGuid, this is not unexpected as normal users don't have the rights.\n" + ex.Message);
					}
					Trace.WriteLine("Auto Activation Complete");
				}
			}
		}
		catch (WebException ex2) {
			Trace.TraceWarning("Failed to communicate with license server (maybe behind a firewall): " + ex2.GetFullMessage());
		}
		catch (ThreadAbortException) {
			throw;
		}
		catch (Exception ex) {
			Trace.WriteLine("Error doing auto activation - " + ex.Message);
		}
	}

	/// <summary> Send the activation request to the server. </summary>
	/// <param name="activationRequestMsg">The activation request message</param>
	/// <returns> The response returned by the server </returns>
	public string SendActivationRequestToServer(string activationRequestMsg)
	{
		return this.LicensingWebService.RequestActivation(activationRequestMsg);
	}

	public string GetActivationRequest(string licenseGuid, string friendlyComputerName)
	{
		return new LicenseActivationRequest{MachineIdentity = MachineIdentityCharacteristics.CompleteLocalMachineCharacteristics,FriendlyName = friendlyComputerName,LicenseKey = licenseGuid}.ToCompressedBase64();
	}

	public string GetTrialActivationRequest(int userID, bool includeTrial)
	{
		return this.GetTrialActivationRequest(this.ApplicationName, userID, includeTrial);
	}

	/// <summary> Get a trial request message </summary>
	public string GetTrialActivationRequest(string applicationName, int userID, bool includeTrial)
	{
		return new TrialActivationRequest{
			MachineIdentity = MachineIdentityCharacteristics.CompleteLocalMachineCharacteristics,
			ApplicationToLicense = applicationName,
			ApplicationVersion = this.ApplicationVersion.ToString(),
			UserID = userID,
			IncludeTrial = includeTrial
		}.ToCompressedBase64();
	}

	/// <summary> Select the appropriate license from the activation response.</summary>
	/// <param name="response">The activation response, in xml format</param>
	/// <param name="silent">Set to false if user input is required, e.g. MessageBox.Show</param>
	public void ApplyActivationResponse(string response, bool silent)
	{
		// Only a signed ActivationResponse is accepted; anything else throws before the file is
		// touched.
		ActivationResponse activationResponse = ActivationMessage.ParseSignedMessage(response) as ActivationResponse;
		if (activationResponse == null){
			throw new Exception("Response was not an ActivationResponse");
		}
		if (!silent) {
			// Work out if the license is valid
			License uspLicense = null;
			License versionLicense = null;
			foreach (License license in activationResponse.Licenses) {
				if (license.LicensedProductMajorVersion == -1) {
					uspLicense = license;
				}
				else {
					versionLicense = license;
				}
			}

			// The user is only warned when neither the versioned license covers the running major
			// nor the build-date license covers this build date. The file is still saved in that
			// case.
			if (versionLicense == null || versionLicense.LicensedProductMajorVersion < this.ApplicationVersion.Major) {
				if (uspLicense == null || !(uspLicense.ExpiryBuildDate >= this.ApplicationBuildDate))	{
					// The license does not cover the installed software, warn user accordingly
					StringBuilder stringBuilder = new StringBuilder();
					string str = string.Format("    Version : {0}\n    Build   : {1}\n", this.ApplicationVersion.Major, this.ApplicationBuildDate.ToLongDateString());
					string str2 = "";
					if (versionLicense != null) {
						str2 += string.Format("    Version : {0}\n", versionLicense.LicensedProductMajorVersion);
					}
					if (uspLicense != null) {
						str2 += string.Format("    Build   : {0}\n", uspLicense.ExpiryBuildDate.ToLongDateString());
					}
					stringBuilder.AppendFormat("The license entered is not valid for the installed software.\n\nInstalled Software\n{0}\nLicense valid for\n{1}\n", str, str2);
					stringBuilder.Append("Your license is valid for");
					if (versionLicense != null) {
						stringBuilder.AppendFormat(" version {0} of the product and below", versionLicense.LicensedProductMajorVersion);
					}
					if (versionLicense != null && uspLicense != null) {
						stringBuilder.Append(" or");
					}
					if (uspLicense != null) {
						stringBuilder.AppendFormat(" versions built before {0}", uspLicense.ExpiryBuildDate.ToLongDateString());
					}
					stringBuilder.Append("\n\nYou will need to upgrade your license or download a suitable version of product from https://www.vendor.example/\n(login, select 'profile', select 'My Downloads')");
					MessageBox.Show(stringBuilder.ToString(), "Invalid License", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}
		// Save the license, and go
		File.WriteAllText(LicenceFilename, response);
		this.licences.Clear();
		this.licences.AddRange(this.ReadLicFile());
		if (!silent) {
			WebHelper.LaunchWebSite("https://www.vendor.example/activation-complete");
		}
	}

	/// <summary> Checks for updates. </summary>
	/// <param name="parent"> The parent. </param>
	/// <param name="showDialogEvenIfUpToDate"> if set to <c>true</c> [show dialog even if up to date]. </param>
	public void CheckForUpdates(IWin32Window parent, CheckForUpdateFlags flags, bool showDialogEvenIfUpToDate)
	{
		try {
			// The flags and showDialogEvenIfUpToDate arguments are ignored; this always forces the
			// dialog and reports when up to date.
			this.ShowAvalibleVersions(parent, VersionShowOptions.ForceShow | VersionShowOptions.WarnIfUpToDate);
		}
		catch (ThreadAbortException) {
			throw;
		}
		catch (Exception ex) {
			MessageBox.Show(parent, "Failed to check for updates.\r\nThis may be because you are behind a firewall.\r\nVisit https://www.vendor.example to check manually.\r\n" + ex.Message, "Update Check", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			Trace.WriteLine("Failed to check for updates\r\n" + ex.Message);
		}
	}

	/// <summary> Creates is update available request. </summary>
	/// <returns> The request </returns>
	private CheckForUpdate2Request CreateIsCommunityUpdateAvailableRequest()
	{
		return this.CreateIsCommunityUpdateAvailableRequest(this.licences.Select((License license) => license.LicenseKey).ToArray<string>());
	}

	/// <summary> Creates is update availible request. </summary>
	/// <param name="licence_keys"> The licence_keys. </param>
	/// <returns> The request </returns>
	private CheckForUpdate2Request CreateIsCommunityUpdateAvailableRequest(string[] licence_keys)
	{
		CheckForUpdate2Request result = new CheckForUpdate2Request();
		result.LicenseKeys.AddRange(licence_keys);
		result.MachineGuid = MachineGuid;
		result.MachineID = MachineIdentityCharacteristics.LocalMachineCharacteristics;
		// The edition letters follow the same precedence as the state flags, and anything else
		// counts as 'P'.
		if (this.IsCommunityEdition) {
			result.ExecutionMode = 'F';
		}
		else if (this.IsTrial) {
			result.ExecutionMode = 'T';
		}
		else if (this.IsEducational) {
			result.ExecutionMode = 'E';
		}
		else {
			result.ExecutionMode = 'P';
		}
		result.ApplicationName = ApplicationName;
		result.ProductVersion = ApplicationVersion.ToString();
		return result;
	}

	/// <summary> Parses the response. </summary>
	/// <param name="responseStr"> The response to parse </param>
	/// <exception cref="Exception"> Unexpected response returned from check updates. </exception>
	private CheckForUpdateResponse ParseResponse(string responseStr)
	{
		CheckForUpdateResponse result = ActivationMessage.ParseSignedMessage(responseStr) as CheckForUpdateResponse;
		if (result == null)
		{
			throw new Exception("Unexpected response returned from check updates.");
		}
		return result;
	}

	/// <summary> Begins the is update availible check. </summary>
	/// <param name="parentForm"> The parent form. </param>
	/// <param name="flags"> The flags. </param>
	public void BeginIsUpdateAvailibleCheck(Form parentForm, CheckForUpdateFlags flags)
	{
		IsUpdateAvailableRequest request = this.CreateIsUpdateAvailableRequest();
		this.LicensingWebService.IsUpdateAvailibleAsync(request.ToCompressedBase64(), new UpdateCheckState(parentForm, flags));
	}

	/// <summary> Creates is update availible request. </summary>
	/// <returns> The request </returns>
	private IsUpdateAvailableRequest CreateIsUpdateAvailableRequest()
	{
		IsUpdateAvailableRequest result = new IsUpdateAvailableRequest();
		foreach (License license in this.licences) {
			result.LicenseKeys.Add(license.LicenseKey);
		}
		result.MachineGuid = MachineGuid;
		result.MachineID = MachineIdentityCharacteristics.LocalMachineCharacteristics;
		if (this.IsCommunityEdition) {
			result.ExecutionMode = 'F';
		}
		else if (this.IsTrial) {
			result.ExecutionMode = 'T';
		}
		else if (this.IsEducational) {
			result.ExecutionMode = 'E';
		}
		else {
			result.ExecutionMode = 'P';
		}
		result.ApplicationName = this.ApplicationName;
		result.ProductVersion = this.ApplicationVersion.ToString();
		return result;
	}

        /// <summary> Event handler for the completion of isUpdateAvailible </summary>
        /// <param name="sender"> The sender. </param>
        /// <param name="e"> The <see cref="IsUpdateAvailibleCompletedEventArgs" /> instance containing the event data. </param>
        private void LicensingWebService_IsUpdateAvailibleCompleted(object sender, IsUpdateAvailibleCompletedEventArgs e)
	{
		UpdateCheckState state = (UpdateCheckState)e.UserState;
		try {
			IsUpdateAvailableResponse updateResponse = this.ParseIsUpdateAvailableResponse(e.Result);
			// Order matters: updated licenses are saved before revocation is handled, so a
			// revoking response still overwrites the file, which is then deleted.
			this.SaveUpdatedLicenses(updateResponse, e.Result);
			this.HandleIsLicenceFileRevoked(updateResponse);
			// Listeners are raised only when SoftwareUpdates was requested. A live form marshals
			// the call to its UI thread; otherwise it runs on the callback thread.
			if (this.isUpdateAvailibleCheckComplete != null && (state.Flags & CheckForUpdateFlags.SoftwareUpdates) == CheckForUpdateFlags.SoftwareUpdates) {
				if (state.ParentForm != null && !state.ParentForm.IsDisposed) {
					state.ParentForm.Invoke(this.isUpdateAvailibleCheckComplete, new object[] {
						this, new IsUpdateAvailibleCheckResponseArgs(updateResponse.MajorLicensedVersionAvailible, updateResponse.MinorLicensedVersionAvailible)
					});
				}
				else {
					this.isUpdateAvailibleCheckComplete(this, new IsUpdateAvailibleCheckResponseArgs(updateResponse.MajorLicensedVersionAvailible, updateResponse.MinorLicensedVersionAvailible));
				}
			}
		}
		catch (ThreadAbortException) {
			throw;
		}
		catch (Exception ex) {
			Trace.WriteLine("Failed to check for updates\r\n" + ex.Message);
		}
	}
	private IsUpdateAvailableResponse ParseIsUpdateAvailableResponse(string responseAsString)
	{
		IsUpdateAvailableResponse result = ActivationMessage.ParseSignedMessage(responseAsString) as IsUpdateAvailableResponse;
		if (result == null) {
			throw new Exception("Unexpected response returned from check updates.");
		}
		return result;
	}

	/// <summary> Removes the licence file and closes the application if any licenses have been revoked. </summary>
	/// <param name="response"> The update check response </param>
	private void HandleIsLicenceFileRevoked(IsUpdateAvailableResponse response)
	{
		// Any revoked license removes the whole license file and exits the application.
		if (response.RevokedLicenses.Count > 0) {
			File.Delete(this.LicenceFilename);
			MessageBox.Show("Your licenses have been De-activated.\r\nPlease contact your license administrator.\r\nThe application must now close. Restarting the application may allow you to re-acquire a license.", "License De-Activated", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			Application.Exit();
		}
	}

	/// <summary> Saves the response as the licence file if it contains updated licenses. </summary>
	/// <param name="response"> The update check response </param>
	/// <param name="responseAsString"> The response as received from the server </param>
	private void SaveUpdatedLicenses(IsUpdateAvailableResponse response, string responseAsString)
	{
		if (response.Licenses.Count > 0) {
			MessageBox.Show("Your licenses have been updated, the changes will not take effect until the application is re-started.", "License Update", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			// The new file is only read again on the next start, because the in-memory state is
			// left unchanged.
			File.WriteAllText(LicenceFilename, responseAsString);
		}
	}

	/// <summary> Generate a runtime key for the specified digest and hash. 
	/// Used to validate licenses offline. </summary>
	/// <param name="hashValue"> The hash Value </param>
	/// <param name="digest"> The dig est. </param>
	/// <returns> The runtime key that will be generated by this instance of the license </returns>
	public string GenerateRuntimeKey(string hashValue, string digest)
	{
		// The key depends on Licensee, so it changes whenever the licensee name changes.
		string input = Licensee + hashValue + digest;
		return this.GenerateRuntimeKey(input);
	}

	/// <summary> Generates the runtime key. </summary>
	/// <param name="input"> The input to hash to make the key </param>
	/// <returns> The runtime key </returns>
	private string GenerateRuntimeKey(string input)
	{
		byte[] bytes = Encoding.ASCII.GetBytes(input);
		byte[] array = new Classless.Hasher.MD5().ComputeHash(bytes);
		string text = "";
		string validChars = UiResources.ValidChars;
		for (int i = 0; i < 16; i++) {
			// Each of the 16 MD5 bytes is reduced modulo 32, so ValidChars needs at least 32
			// characters. Example: byte 200 maps to index 8.
			text += validChars[(int)(array[i] % 32)];
		}
		return text;
	}

	/// <summary> Returns an masked version of the licence key </summary>
	private static string MaskedLicenseNo(string input)
	{
		if (input == null) {
			return string.Empty;
		}
		string text = string.Empty;
		for (int i = 0; i < input.Length; i++) {
			// The first 9 characters and every dash stay visible. Example: "ABCD-EFGH-IJKL"
			// becomes "ABCD-EFGH-XXXX".
			if (i > 8 && input[i] != '-') {
				text += "X";
			}
			else {
				text += input[i].ToString();
			}
		}
		return text;
	}

	/// <summary> Formats the date </summary>
	/// <param name="dt">The date to convert to a string</param>
	/// <returns> A string representing the date </returns>
	public static string FormatDate(DateTime dt)
	{
		// Dates in these years are shown as "-" rather than as a date.
		if (dt.Year == 2999 || dt.Year == 2050 || dt.Year == 2000 || dt.Year == 1970) {
			return "-";
		}
		// "d" is the short date pattern of the current culture.
		return dt.ToString("d");
	}

	/// <summary> Describes how software update check should behave </summary>
	[Flags]
	public enum VersionShowOptions
	{
		/// <summary> Default options </summary>
		None = 0,

		/// <summary> Force a dialog to show, even
		/// if the user has previously selected to not show this information again </summary>
		ForceShow = 1,

		/// <summary> warns if up to date </summary>
		WarnIfUpToDate = 2
	}

		/// <summary> The state passed along with an update availability check </summary>
		private class UpdateCheckState
	{
		public UpdateCheckState(Form parentForm, CheckForUpdateFlags flags)
		{
			this.Flags = flags;
			this.ParentForm = parentForm;
		}

		/// <summary> The parent form </summary>
		public Form ParentForm;

		/// <summary> The check for update flags </summary>
		public CheckForUpdateFlags Flags;
	}
}
}
