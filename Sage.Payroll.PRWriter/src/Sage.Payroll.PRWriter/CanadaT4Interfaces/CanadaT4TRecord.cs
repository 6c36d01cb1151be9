using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Sage.Payroll.PRWriter.CanadaT4Interfaces
{
    [Guid("F9787E99-BEAA-44e0-8255-FFC52F63C5C3")]
    public class CanadaT4TRecord : ICanadaT4TRecord
    {
        /// <summary>
        /// Creates the new instance of CanadaT4TRecord
        /// </summary>
        public CanadaT4TRecord()
            : base()
        {

        }


        #region .NET ICanadaT4TRecord properties

        /// <summary>
        /// Get/Set the value for the reference_id
        /// </summary>
        public string sbmt_ref_id
        {
            get
            {
                return m_sbmt_ref_id;
            }
            set
            {
                m_sbmt_ref_id = value;
            }
        }

        /// <summary>
        /// Get/Set the value for transmitter_nbr
        /// </summary>
        public string trnmtr_nbr
        {
            get
            {
                return m_trnmtr_nbr;
            }
            set
            {
                m_trnmtr_nbr = value;
            }
        }

        /// <summary>
        /// Get/Set the value for transmitter_tcd
        /// </summary>
        public string trnmtr_tcd
        {
            get
            {
                return m_trnmtr_tcd;
            }
            set
            {
                m_trnmtr_tcd = value;
            }
        }

        /// <summary>
        /// Get/Set the value for language_code 
        /// </summary>
        public string lang_cd 
        { 
            get 
            { 
                return m_lang_cd; 
            } 
            set 
            { 
                m_lang_cd = value; 
            } 
        }

        /// <summary>
        /// Get/Set the value for line1_name
        /// </summary>
        public string l1_nm
        {
            get
            {
                return m_l1_nm;
            }
            set
            {
                m_l1_nm = value;
            }
        }


        /// <summary>
        /// this is to determine whether a null field will appear in
        /// the XML report
        /// </summary>
        [XmlElement(
        IsNullable = false)]
        public string l2_nm // Line 2 of Name
        {
            get
            {
                // if blank, then don't respond data
                if (string.IsNullOrEmpty(m_l2_nm))
                {
                    return null;
                }
                else
                {
                    return m_l2_nm;
                }
            }
            set
            {
                m_l2_nm = value;
            }
        }

        /// <summary>
        /// Get/Set the value for line1_addr
        /// </summary>
        public string addr_l1_txt
        {
            get
            {
                return m_addr_l1_txt;
            }
            set
            {
                m_addr_l1_txt = value;
            }
        }

        /// <summary>
        /// Get/Set the value for line2_addr
        /// </summary>
        public string addr_l2_txt
        {
            get
            {
                return m_addr_l2_txt;
            }
            set
            {
                m_addr_l2_txt = value;
            }
        }


        /// <summary>
        /// Get/Set the value for city name
        /// </summary>
        public string cty_nm
        {
            get
            {
                return m_cty_nm;
            }
            set
            {
                m_cty_nm = value;
            }
        }

        /// <summary>
        /// Get/Set the value for prov_cd
        /// </summary>
        public string prov_cd
        {
            get
            {
                return m_prov_cd;
            }
            set
            {
                m_prov_cd = value;
            }
        }

        /// <summary>
        /// Get/Set the value for cntry_cd
        /// </summary>
        public string cntry_cd
        {
            get
            {
                return m_cntry_cd;
            }
            set
            {
                m_cntry_cd = value;
            }
        }

        /// <summary>
        /// Get/Set the value for zip or postal code
        /// </summary>
        public string pstl_cd
        {
            get
            {
                return m_pstl_cd;
            }
            set
            {
                m_pstl_cd = value;
            }
        }

        /// <summary>
        /// Get/Set the value for contact_name
        /// </summary>
        public string cntc_nm
        {
            get
            {
                return m_cntc_nm;
            }
            set
            {
                m_cntc_nm = value;
            }
        }

        /// <summary>
        /// Get/Set the value for phone_area_code 
        /// </summary>
        public string cntc_area_cd
        {
            get
            {
                return m_cntc_area_cd;
            }
            set
            {
                m_cntc_area_cd = value;
            }
        }

        /// <summary>
        /// Get/Set the value for phone_number
        /// </summary>
        public string cntc_phn_nbr
        {
            get
            {
                return m_cntc_phn_nbr;
            }
            set
            {
                m_cntc_phn_nbr = value;
            }
        }

        /// <summary>
        /// Get/Set the value for phone_ext 
        /// </summary>
        public string cntc_extn_nbr
        {
            get
            {
                return m_cntc_extn_nbr;
            }
            set
            {
                m_cntc_extn_nbr = value;
            }
        }

        /// <summary>
        /// Get/Set the value for email address
        /// </summary>
        public string cntc_email_area
        {
            get
            {
                return m_cntc_email_area;
            }
            set
            {
                m_cntc_email_area = value;
            }
        }

        public string summ_cnt
        {
            get
            {
                return m_summ_cnt;
            }
            set
            {
                m_summ_cnt = value;
            }
        }

        /// <summary>
        /// Get/Set the type of submission - 'O', 'A', 'D' or 'C'
        /// </summary>
        public string rpt_tcd
        {
            get
            {
                return m_rpt_tcd;
            }
            set
            {
                m_rpt_tcd = value;
            }
        }
        #endregion
        
        #region private data

        private string m_sbmt_ref_id;
        private string m_trnmtr_nbr;
        private string m_trnmtr_tcd;
        private string m_lang_cd;
        private string m_l1_nm;
        private string m_l2_nm;
        private string m_addr_l1_txt;
        private string m_addr_l2_txt;
        private string m_cty_nm;
        private string m_prov_cd;
        private string m_cntry_cd;
        private string m_pstl_cd;
        private string m_cntc_nm;
        private string m_cntc_area_cd;
        private string m_cntc_phn_nbr;
        private string m_cntc_extn_nbr;
        private string m_cntc_email_area;
        private string m_summ_cnt;
        private string m_rpt_tcd;
        #endregion
    }

}
