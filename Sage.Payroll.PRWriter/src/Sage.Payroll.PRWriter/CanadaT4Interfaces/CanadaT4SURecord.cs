/*
 * Carries the values of one SU record as plain strings. Each value sits in a private backing field
 * behind a get/set property that does no checking or conversion. No property carries an XML
 * attribute, so when XmlSerializer writes the object each non-null property becomes a child
 * element named exactly after the property, and a property left null yields no element. Nothing
 * here derives, totals or validates a value, so the caller must fill every field and pass any
 * number as already formatted text.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Sage.Payroll.PRWriter.CanadaT4Interfaces
{
    /// <summary>
    /// The fixed Guid gives the class a stable COM class identifier. Changing it stops COM clients
    /// registered against the old identifier from creating the class.
    /// </summary>
    [GuidAttribute("1460A134-6D06-49b6-846B-C1069F4F7558")]
    public class CanadaT4SURecord : ICanadaT4SURecord
    {
        /// <summary>
        /// The class has no constructor or initializers, so every backing field starts as null, and
        /// a property read before it is set returns null.
        /// </summary>
        private string m_bn;
        private string m_l1_nm;
        private string m_l2_nm;
        private string m_l3_nm;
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
        /// <summary>
        /// tx_yr and slp_cnt are stored as text like every other field. A count of 12 must reach
        /// the setter as "12", and nothing checks that the value parses as a number.
        /// </summary>
        private string m_tx_yr;
        private string m_slp_cnt;
        /// <summary>
        /// These two fields are handled the same way but are independent, so setting one leaves the
        /// other null unless it is set too.
        /// </summary>
        private string m_pprtr_1_sin;
        private string m_pprtr_2_sin;
        private string m_fyhp_ind;
        /// <summary>
        /// The tot_ fields hold values exactly as supplied. No code here sums them from other
        /// records, so any agreement between these totals and other data has to be kept by whoever
        /// fills this object.
        /// </summary>
        private string m_tot_empt_incamt;
        private string m_tot_empe_cpp_amt;
        private string m_tot_empe_eip_amt;
        private string m_tot_rpp_cntrb_amt;
        private string m_tot_itx_ddct_amt;
        private string m_tot_padj_amt;
        private string m_tot_empr_cpp_amt;
        private string m_tot_empr_eip_amt;
        private string m_rpt_tcd;

        /// <summary>
        /// The property name is the element name in serialized output, so renaming any property
        /// here changes the XML produced, not just the C# API.
        /// </summary>
        public string bn
        {
            get
            {
                return m_bn;
            }
            // The setter stores whatever it is given, including null or an empty string. An empty
            // string still produces an element with no content, while null produces no element at
            // all.
            set
            {
                m_bn = value;
            }
        }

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

        public string l2_nm
        {
            get
            {
                return m_l2_nm;
            }
            set
            {
                m_l2_nm = value;
            }
        }
        public string l3_nm
        {
            get
            {
                return m_l3_nm;
            }
            set
            {
                m_l3_nm = value;
            }
        }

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

        public string tx_yr
        {
            get
            {
                return m_tx_yr;
            }
            set
            {
                m_tx_yr = value;
            }
        }

        public string slp_cnt
        {
            get
            {
                return m_slp_cnt;
            }
            set
            {
                m_slp_cnt = value;
            }
        }

        /// <summary>
        /// Like the other string properties, this one accepts any length and characters, so any
        /// fixed format the receiver expects must be applied before the value is assigned.
        /// </summary>
        public string pprtr_1_sin
        {
            get
            {
                return m_pprtr_1_sin;
            }
            set
            {
                m_pprtr_1_sin = value;
            }
        }

        public string pprtr_2_sin
        {
            get
            {
                return m_pprtr_2_sin;
            }
            set
            {
                m_pprtr_2_sin = value;
            }
        }

        public string fyhp_ind
        {
            get
            {
                return m_fyhp_ind;
            }
            set
            {
                m_fyhp_ind = value;
            }
        }

        public string tot_empt_incamt
        {
            get
            {
                return m_tot_empt_incamt;
            }
            set
            {
                m_tot_empt_incamt = value;
            }
        }

        public string tot_empe_cpp_amt
        {
            get
            {
                return m_tot_empe_cpp_amt;
            }
            set
            {
                m_tot_empe_cpp_amt = value;
            }
        }

        public string tot_empe_eip_amt
        {
            get
            {
                return m_tot_empe_eip_amt;
            }
            set
            {
                m_tot_empe_eip_amt = value;
            }
        }

        public string tot_rpp_cntrb_amt
        {
            get
            {
                return m_tot_rpp_cntrb_amt;
            }
            set
            {
                m_tot_rpp_cntrb_amt = value;
            }
        }

        public string tot_itx_ddct_amt
        {
            get
            {
                return m_tot_itx_ddct_amt;
            }
            set
            {
                m_tot_itx_ddct_amt = value;
            }
        }

        public string tot_padj_amt
        {
            get
            {
                return m_tot_padj_amt;
            }
            set
            {
                m_tot_padj_amt = value;
            }
        }

        public string tot_empr_cpp_amt
        {
            get
            {
                return m_tot_empr_cpp_amt;
            }
            set
            {
                m_tot_empr_cpp_amt = value;
            }
        }
        public string tot_empr_eip_amt
        {
            get
            {
                return m_tot_empr_eip_amt;
            }
            set
            {
                m_tot_empr_eip_amt = value;
            }
        }

        /// <summary>
        /// rpt_tcd is declared last, so it normally serializes after the other elements. Without
        /// Order settings, XmlSerializer uses the member order that reflection reports, which in
        /// practice is declaration order.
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
    }
}
