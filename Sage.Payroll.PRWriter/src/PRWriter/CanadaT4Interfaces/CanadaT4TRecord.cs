/*
 * Holds one header block of string fields that CanadaT4 keeps through its TRecord and ITRecord
 * properties, and that XmlSerializer writes as child elements named after each property. Values
 * pass through unchanged except l2_nm, whose getter turns an empty string into null so that its
 * element is left out. CanadaT4.ITRecord casts its value to this class, so only a CanadaT4TRecord
 * may be assigned there.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace PRWriter.CanadaT4Interfaces
{
   /// <summary>
   /// Fixed COM identity for this class; changing it breaks clients registered against the old
   /// GUID.
   /// </summary>
   [Guid("F9787E99-BEAA-44e0-8255-FFC52F63C5C3")]
   public class CanadaT4TRecord : ICanadaT4TRecord 
    {
        string m_sbmt_ref_id;
        string m_trnmtr_nbr;
        string m_trnmtr_tcd;
        string m_lang_cd;
        string m_l1_nm;
        string m_l2_nm;
        string m_addr_l1_txt;
        string m_addr_l2_txt;
        string m_cty_nm;
        string m_prov_cd;
        string m_cntry_cd;
        string m_pstl_cd;
        string m_cntc_nm;
        string m_cntc_area_cd;
        string m_cntc_phn_nbr;
        string m_cntc_extn_nbr;
        string m_cntc_email_area;
        /// <summary>
        /// CanadaT4 holds a single SURecord and does not compute this value; the caller sets this
        /// text directly.
        /// </summary>
        string m_summ_cnt;
        string m_rpt_tcd;

        /// <summary>
        /// XmlSerializer requires this parameterless constructor; every field stays null until it
        /// is set.
        /// </summary>
        public CanadaT4TRecord()
        {
        }

        public string sbmt_ref_id
        {
            get { return m_sbmt_ref_id; }
            set { m_sbmt_ref_id = value; }
        }

        public string trnmtr_nbr
        {
            get { return m_trnmtr_nbr; }
            set { m_trnmtr_nbr = value; }
        }

        public string trnmtr_tcd
        {
            get { return m_trnmtr_tcd; }
            set { m_trnmtr_tcd = value; }
        }

        public string lang_cd
        {
            get { return m_lang_cd; }
            set { m_lang_cd = value; }
        }

        public string l1_nm
        {
            get { return m_l1_nm; }
            set { m_l1_nm = value; }
        }

        /// <summary>
        /// Because IsNullable is false, a null return leaves the element out instead of writing
        /// xsi:nil. With the getter below, setting "" or null both produce no l2_nm element, while
        /// "Suite 4" is written as is.
        /// </summary>
        [XmlElement(IsNullable=false)]
        public string l2_nm
        {
            // When XML without an l2_nm element is read back, the field stays null, so the getter
            // returns null again.
            get { return !String.IsNullOrEmpty(m_l2_nm)?m_l2_nm:null; }
            set { m_l2_nm = value; }
        }

        public string addr_l1_txt
        {
            get { return m_addr_l1_txt; }
            set { m_addr_l1_txt = value; }
        }

        public string addr_l2_txt
        {
            get { return m_addr_l2_txt; }
            set { m_addr_l2_txt = value; }
        }

        public string cty_nm
        {
            get { return m_cty_nm; }
            set { m_cty_nm = value; }
        }

        public string prov_cd
        {
            get { return m_prov_cd; }
            set { m_prov_cd = value; }
        }

        public string cntry_cd
        {
            get { return m_cntry_cd; }
            set { m_cntry_cd = value; }
        }

        public string pstl_cd
        {
            get { return m_pstl_cd; }
            set { m_pstl_cd = value; }
        }

        public string cntc_nm
        {
            get { return m_cntc_nm; }
            set { m_cntc_nm = value; }
        }

        public string cntc_area_cd
        {
            get { return m_cntc_area_cd; }
            set { m_cntc_area_cd = value; }
        }

        public string cntc_phn_nbr
        {
            get { return m_cntc_phn_nbr; }
            set { m_cntc_phn_nbr = value; }
        }

        public string cntc_extn_nbr
        {
            get { return m_cntc_extn_nbr; }
            set { m_cntc_extn_nbr = value; }
        }

        public string cntc_email_area
        {
            get { return m_cntc_email_area; }
            set { m_cntc_email_area = value; }
        }

        public string summ_cnt
        {
            get { return m_summ_cnt; }
            set { m_summ_cnt = value; }
        }

        public string rpt_tcd
        {
            get { return m_rpt_tcd; }
            set { m_rpt_tcd = value; }
        }
    }
}
