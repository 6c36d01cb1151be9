using System;
using Sage.UI.AppShell;
using Sage.GoldInterop.tsxCore;

namespace Sage.ELNETIA.Business.PR.Desktop
{
	/// <summary>
	/// Policy for determining if there is specific country control file information
	/// </summary>
	public class PRCountryTaskPolicy : BasicPolicyWithInfo
	{
		#region Fields
		public static readonly string CONTROL_FILE_INFO_ELEMENT = "CountryInfo"; //name of element in Control File where this policy information for this policy is stored 
		public static readonly string ATTRIBUTE_NAME_METHOD = "Method"; //this policies request type string specified in the controlfileinfo xml element
		public static readonly string ATTRIBUTE_NAME_COUNTRYCODE = "CountryCode";
		public static readonly string METHOD_NAME_ISCORRECTCOUNTRY = "IsCorrectCountry"; //this policies request type string specified in the controlfileinfo xml element
		public static readonly string COUNTRY_CODE_US = "1"; //US Country COde
		public static readonly string PAYROLL_APP_ABBR = "PR";
		private int m_nMethodIndex;
		private int m_nCountryCodeIndex;	//index of the country code attribute
		private bool m_bLastPolicyRetVal = false;	//last recorded value from the Control File 
		#endregion

		#region Properties
		private string m_strMethod = ""; //Method string passed from the constructor of the caller telling what "InformationRequest"

		/// <summary>
		/// "get" returns last value of method requested from Control File  [default = ""]
		/// </summary>
		protected string Method
		{
			get { return m_strMethod; }
		}

		private string m_strCountryCode = COUNTRY_CODE_US;	//';' delimited list of country codes

		/// <summary>
		/// "get" returns last value of the country code list read from Control File  [default = 1]
		/// </summary>
		protected string CountryCode
		{
			get { return m_strCountryCode; }
		}
		#endregion

		#region Constructors
		/// <summary>
		/// standard constructor
		/// </summary>
		public PRCountryTaskPolicy()
			: base(CONTROL_FILE_INFO_ELEMENT)
		{
            m_nMethodIndex = AttributeList.Add(new RequiredPolicyAttribute(ATTRIBUTE_NAME_METHOD));
            m_nCountryCodeIndex = AttributeList.Add(new RequiredPolicyAttribute(ATTRIBUTE_NAME_COUNTRYCODE));
		}
		#endregion

		/// <summary>
		///  override from base to read the method and country codes from the policy xml
		/// </summary>
		/// <param name="appshell"></param>
		/// <param name="xmlInfo"></param>
		public override void DoInitializeFromXml(IAppShell appshell, string xmlInfo)
		{
			// Initialize
			base.DoInitializeFromXml(appshell, xmlInfo);
			m_strMethod = AttributeList[m_nMethodIndex].Value;
			m_strCountryCode = AttributeList[m_nCountryCodeIndex].Value;
		}

		/// <summary>
		/// returns a description of the policy naming the control file method
		/// </summary>
		/// <param name="turnOn"></param>
		/// <returns>policy's execution description</returns>
		public override string GetPolicyDescription(bool turnOn)
		{
			if (turnOn)
				return string.Format("- Result of TS Control File {0}", m_strMethod);
			else
				return string.Format("- Result of TS Control File {0}", m_strMethod);
		}

		/// <summary>
		/// Logs messages if there is a problem with getting Control File info
		/// </summary>
		/// <param name="error"></param>
		private void LogProblems(Exception error)
		{
			string csDefaultInfo = string.Format("Unable to get {0} from control file", m_strMethod);
			if (error == null)
				Diagnostics.EventLogger.WriteMessage("Task Control File policy", csDefaultInfo, Diagnostics.MessageType.Warning);
			else
			{
				string csInfo = string.Format("{0}\n{1}", csDefaultInfo, error.Message);
				Diagnostics.EventLogger.WriteMessage("Control File setting policy", csInfo, Diagnostics.MessageType.Warning);

			}
		}

		#region IValuedPolicy Members

		/// <summary>
		/// gets control file information and returns it, keeping the last value on failure
		/// </summary>
		/// <returns>the value of the setting in the control file</returns>
		protected override bool PolicyValue()
		{
			bool bValue = m_bLastPolicyRetVal;
			try
			{
				tsApplicationInfo tsAppInfo = new tsApplicationInfo(PAYROLL_APP_ABBR);
				if (m_strMethod.Equals(METHOD_NAME_ISCORRECTCOUNTRY))
				{
					bool bCorrectCountry = false;
					string[] strCountryArray = m_strCountryCode.Split(';');
                    foreach (string csCountry in strCountryArray)
                    {
                        if (tsAppInfo.CountryCode().ToString().Equals(csCountry))
                        {
                            bCorrectCountry = true;
                            break;
                        }
                    }
                    bValue = bCorrectCountry;
				}
			}
			catch (Exception ex)
			{
				LogProblems(ex);
			}

			m_bLastPolicyRetVal = bValue;
			return bValue;
		}
		#endregion
    }
}
